/*
 * Axis bits X 1, Y 2, Z 4; AllAxis 7 is all three combined.
 */
namespace TaskBuilder.view.utils
{
    public enum TransformationAxis
    {
        None = 0x00,
        XAxis = 0x01,
        YAxis = 0x02,
        ZAxis = 0x04,
        AllAxis = 0x07
    }
}
