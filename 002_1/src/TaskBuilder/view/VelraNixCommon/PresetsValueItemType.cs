/*
 * Value type tags for preset items; itUndefined is the zero default.
 */
namespace TaskBuilder.view.VelraNixCommon
{
    public enum PresetsValueItemType
    {
        itUndefined = 0,
        itString,
        itBool,
        itInteger,
        itFloat,
        itIntArray
    }
}
