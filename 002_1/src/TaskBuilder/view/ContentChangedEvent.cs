/*
 * Parameterless void delegate type used for content-change notifications.
 */
namespace TaskBuilder.view
{
    public delegate void ContentChangedEvent();
}
