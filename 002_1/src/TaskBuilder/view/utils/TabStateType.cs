/*
 * Tab state: Selected (0) or Unselected (1).
 */
namespace TaskBuilder.view.utils
{
    public enum TabStateType
    {
        Selected,
        Unselected
    }
}
