/*
 * Delegate type passing a sender and a bool dropped-down flag.
 */
namespace TaskBuilder.view.utils
{
    public delegate void BNDroppedDownEventHandler(object sender, bool e);
}
