/*
 * Kinds of named items: task, print list, profile, printer.
 */
namespace TaskBuilder.view.utils
{
    public enum StringNameTypes
    {
        TaskName,
        PrintListName,
        ProfileName,
        PrinterName
    }
}
