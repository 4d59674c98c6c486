/*
 * Context menu operation kinds: Empty (0), Copy (1), Move (2).
 */
namespace TaskBuilder.view.utils
{
    public enum ContextMenuOperation
    {
        Empty,
        Copy,
        Move
    }
}
