/*
 * Network control views pncInfo, pncLists, pncTasks, pncProfiles, valued zero to three.
 */
namespace TaskBuilder.view.utils
{
    public enum PrinterNetControlMode
    {
        pncInfo,
        pncLists,
        pncTasks,
        pncProfiles
    }
}
