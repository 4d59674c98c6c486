/*
 * Two modes with explicit values: NozzlesMode is 0, MotionsMode 1.
 */
namespace TaskBuilder.model
{
    public enum MotionsModeTypes
    {
        NozzlesMode = 0,
        MotionsMode = 1
    }
}
