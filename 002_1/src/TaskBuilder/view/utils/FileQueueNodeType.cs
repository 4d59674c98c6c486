/*
 * Tree node kinds for print lists, task files, folders and items.
 */
namespace TaskBuilder.view.utils
{
    public enum FileQueueNodeType
    {
        PrintListNode,
        TaskFileNode,
        PrintListItemNode,
        FolderNode,
        FolderItemNode
    }
}
