/*
 * Six transformation request kinds, Scale (0) through FlatRotate (5).
 */
namespace TaskBuilder.view
{
    public enum TransformationRequestType
    {
        Scale,
        Rotation,
        Copy,
        Mirror,
        ZOffset,
        FlatRotate
    }
}
