/*
 * Delegate type for handlers that receive a single GCode value.
 */
using TaskBuilder.model;

namespace TaskBuilder
{
    public delegate void executeHostCommandDelegate(GCode code);
}
