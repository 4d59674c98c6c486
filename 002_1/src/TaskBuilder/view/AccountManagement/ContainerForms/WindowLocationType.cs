/*
 * Window placement options from None (0) through Floating (6).
 */
namespace TaskBuilder.view.AccountManagement.ContainerForms
{
    public enum WindowLocationType
    {
        None,
        Center,
        Left,
        Right,
        Top,
        Bottom,
        Floating
    }
}
