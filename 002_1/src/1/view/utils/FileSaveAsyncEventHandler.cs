/*
 * Declares a delegate type for handlers that receive the sending object and an integer argument.
 */
namespace TaskBuilder.view.utils
{
    public delegate void FileSaveAsyncEventHandler(object sender, int e);
}
