/*
 * Two heater variants, ht250 and ht400, valued zero and one.
 */
namespace TaskBuilder.view
{
    public enum HeaterType
    {
        ht250,
        ht400
    }
}
