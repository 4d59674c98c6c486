/*
 * Preheat control subcommand codes: disable is 0x00, enable follows as 1.
 */
namespace TaskBuilder.view.utils
{
    public enum PolyConnPreheatSubcmd
    {
        POLYCONN_PREHEAT_CONTROL_DISABLE = 0x00,
        POLYCONN_PREHEAT_CONTROL_ENABLE
    }
}
