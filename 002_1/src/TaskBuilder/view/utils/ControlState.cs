/*
 * Control display states: csNormal (0), csError (1), csWarning (2).
 */
namespace TaskBuilder.view.utils
{
    public enum ControlState
    {
        csNormal,
        csError,
        csWarning
    }
}
