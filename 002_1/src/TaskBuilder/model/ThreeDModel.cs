using OpenTK;

namespace TaskBuilder.model
{
    /// <summary>
    /// An object of the 3D scene (a model, the G-code preview): its placement and its axis-aligned bounds.
    /// The ...NegativeZ bounds leave out what lies below the bed (z &lt; 0).
    /// </summary>
    public abstract class ThreeDModel
    {
        public Coord3D Position = new Coord3D();
        public Coord3D Rotation = new Coord3D();
        public Coord3D Scale = new Coord3D(1, 1, 1);

        public float xMin, xMax, yMin, yMax, zMin, zMax;
        public float xMinNegativeZ, xMaxNegativeZ, yMinNegativeZ, yMaxNegativeZ, zMinNegativeZ, zMaxNegativeZ;

        public bool Selected = false;

        public virtual void Paint()
        {
        }

        public virtual void Paint_BmpBuffer(int bmpBufferType = 0)
        {
        }

        public virtual Vector3 getCenter()
        {
            return new Vector3(0.5f * (xMin + xMax), 0.5f * (yMin + yMax), 0.5f * (zMin + zMax));
        }

        public virtual void Clear()
        {
        }
    }
}
