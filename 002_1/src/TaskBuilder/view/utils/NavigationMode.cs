/*
 * Three navigation modes, nmModel, nmTask and nmNet, valued zero to two.
 */
namespace TaskBuilder.view.utils
{
    public enum NavigationMode
    {
        nmModel,
        nmTask,
        nmNet
    }
}
