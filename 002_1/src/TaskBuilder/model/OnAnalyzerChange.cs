/*
 * Parameterless void delegate type used as an analyzer change notification.
 */
namespace TaskBuilder.model
{
    public delegate void OnAnalyzerChange();
}
