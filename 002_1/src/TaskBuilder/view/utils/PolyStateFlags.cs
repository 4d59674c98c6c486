/*
 * State bits: ready-for-print is 0x1 and preheat-enable 0x2, so they can be ORed.
 */
namespace TaskBuilder.view.utils
{
    public enum PolyStateFlags
    {
        ST_FL_READY_FOR_PRINT = 0x1,
        ST_FL_PREHEAT_ENABLE = 0x2
    }
}
