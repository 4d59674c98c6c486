/*
 * Preheat states: Disabled (0), On (1), Off (2).
 */
namespace TaskBuilder.view.utils
{
    public enum PreheatState
    {
        Disabled,
        On,
        Off
    }
}
