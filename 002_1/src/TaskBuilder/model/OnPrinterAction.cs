/*
 * Delegate type passing a single action string to its handlers.
 */
namespace TaskBuilder.model
{
    public delegate void OnPrinterAction(string action);
}
