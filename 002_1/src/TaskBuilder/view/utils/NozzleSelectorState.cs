/*
 * Nozzle selector choices, nssFirst, nssSecond or nssMixed, valued zero to two.
 */
namespace TaskBuilder.view.utils
{
    public enum NozzleSelectorState
    {
        nssFirst,
        nssSecond,
        nssMixed
    }
}
