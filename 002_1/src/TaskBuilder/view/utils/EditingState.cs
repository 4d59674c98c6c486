/*
 * Edit modes: ReadOnly (0), Creating (1), Renaming (2).
 */
namespace TaskBuilder.view.utils
{
    public enum EditingState
    {
        ReadOnly,
        Creating,
        Renaming
    }
}
