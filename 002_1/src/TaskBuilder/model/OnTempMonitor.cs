/*
 * Delegate type carrying uint time, float temp and target, int output.
 */
namespace TaskBuilder.model
{
    public delegate void OnTempMonitor(uint time, float temp, float target, int output);
}
