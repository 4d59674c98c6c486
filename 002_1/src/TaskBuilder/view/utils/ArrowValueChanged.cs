/*
 * Delegate type passing the ArrowButton sender and a string value.
 */
namespace TaskBuilder.view.utils
{
    public delegate void ArrowValueChanged(ArrowButton sender, string value);
}
