using OpenTK;

namespace TaskBuilder.model
{
    /// <summary>
    /// A point or a triple of values (position, rotation angles, scale factors) of a model.
    /// dx, dy, dz hold the change made by the last assignment of x, y, z; the model's bounding box follows it.
    /// </summary>
    public class Coord3D
    {
        private float _x, _y, _z;

        public float dx, dy, dz;

        public float x { get { return _x; } set { dx = value - _x; _x = value; } }
        public float y { get { return _y; } set { dy = value - _y; _y = value; } }
        public float z { get { return _z; } set { dz = value - _z; _z = value; } }

        public Coord3D()
        {
        }

        public Coord3D(float x, float y, float z)
        {
            _x = x;
            _y = y;
            _z = z;
        }

        public Coord3D(Vector3 v) : this(v.X, v.Y, v.Z)
        {
        }

        public override bool Equals(object obj)
        {
            Coord3D c = obj as Coord3D;
            return c != null && c._x == _x && c._y == _y && c._z == _z;
        }

        public override int GetHashCode()
        {
            return _x.GetHashCode() ^ (_y.GetHashCode() << 7) ^ (_z.GetHashCode() << 14);
        }

        public override string ToString()
        {
            return _x + " " + _y + " " + _z;
        }
    }
}
