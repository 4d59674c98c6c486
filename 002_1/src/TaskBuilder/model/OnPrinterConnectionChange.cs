/*
 * Delegate type passing one message string on connection changes.
 */
namespace TaskBuilder.model
{
    public delegate void OnPrinterConnectionChange(string msg);
}
