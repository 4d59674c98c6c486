/*
 * Three modes, pmModel, pmGCode and pmPrint, implicitly numbered zero to two.
 */
namespace TaskBuilder
{
    public enum TaskBuilderMode
    {
        pmModel,
        pmGCode,
        pmPrint
    }
}
