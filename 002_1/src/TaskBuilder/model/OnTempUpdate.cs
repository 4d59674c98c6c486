/*
 * Delegate type carrying two float temperatures, extruder and printbed.
 */
namespace TaskBuilder.model
{
    public delegate void OnTempUpdate(float extruder, float printbed);
}
