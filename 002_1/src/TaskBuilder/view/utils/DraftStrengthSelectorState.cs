/*
 * Selector state: -1 when nothing is selected, then left 0, right 1.
 */
namespace TaskBuilder.view.utils
{
    public enum DraftStrengthSelectorState
    {
        NonSelected = -1,
        LeftSelected,
        RightSelected
    }
}
