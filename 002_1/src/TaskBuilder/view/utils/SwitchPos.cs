/*
 * Two-position switch state: spLeft (0) or spRight (1).
 */
namespace TaskBuilder.view.utils
{
    public enum SwitchPos
    {
        spLeft,
        spRight
    }
}
