/*
 * Delegate type carrying x, y, z, layerHeight, e and a VelraNixMotionTypes value.
 */
namespace TaskBuilder.model
{
    public delegate void OnPosChangeFast(float x, float y, float z, float layerHeight, double e, VelraNixMotionTypes motionType);
}
