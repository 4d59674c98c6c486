/*
 * Delegate type reporting a move as float offsets dx and dy.
 */
namespace TaskBuilder.view
{
    public delegate void onObjectMoved(float dx, float dy);
}
