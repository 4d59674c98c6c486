namespace Slicer.Engine.StlFormat
{
    /// <summary>
    /// A point of a mesh in millimetres.
    /// </summary>
    public class FPoint3
    {
        public float x;
        public float y;
        public float z;

        public FPoint3()
        {
        }

        public FPoint3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }
}
