/*
 * Delegate reporting int progress with a NavigationMode, ProgressID and uuid string.
 */
namespace TaskBuilder.view.utils
{
    public delegate void SetProgressInfoDelegate(NavigationMode mode, int progress, ProgressID uid, string uuid);
}
