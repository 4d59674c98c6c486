/*
 * Ushort task kinds GCodeType through PLGXPXCoreType, valued zero to three.
 */
namespace TaskBuilder.view.utils
{
    public enum PrintListTaskType : ushort
    {
        GCodeType,
        PLGType,
        PLGXKissType,
        PLGXPXCoreType
    }
}
