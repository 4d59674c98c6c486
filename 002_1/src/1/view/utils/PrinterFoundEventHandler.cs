/*
 * Declares a delegate type for handlers that receive the sending object and a Printer instance.
 */
namespace TaskBuilder.view.utils
{
    public delegate void PrinterFoundHandler(object sender, Printer printer);
}
