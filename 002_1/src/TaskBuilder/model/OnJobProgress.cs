/*
 * Delegate type reporting job progress as a single float percent.
 */
namespace TaskBuilder.model
{
    public delegate void OnJobProgress(float percent);
}
