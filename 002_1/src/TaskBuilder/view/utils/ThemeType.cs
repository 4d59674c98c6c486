/*
 * Theme choice: Light (0) or Dark (1).
 */
namespace TaskBuilder.view.utils
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
