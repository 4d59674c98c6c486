using OpenTK;

namespace TaskBuilder.view.OpenGL.Transforms
{
    /// <summary> A circle in 3D: its centre, the plane it lies in (through the centre) and its radius. </summary>
    public struct Circle3
    {
        public Vector3 Center;
        public Plane3 Plane;
        public float Radius;

        public Circle3(Vector3 center, Vector3 normal, float radius)
        {
            Center = center;
            Plane = new Plane3(center, normal);
            Radius = radius;
        }
    }
}
