/*
 * Delegate type passing one response string to its handlers.
 */
namespace TaskBuilder.model
{
    public delegate void OnResponse(string response);
}
