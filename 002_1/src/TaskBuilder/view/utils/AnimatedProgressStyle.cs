/*
 * Progress display styles with explicit values: Progress 0, Animated 1, None 2.
 */
namespace TaskBuilder.view.utils
{
    public enum AnimatedProgressStyle
    {
        Progress = 0,
        Animated = 1,
        None = 2
    }
}
