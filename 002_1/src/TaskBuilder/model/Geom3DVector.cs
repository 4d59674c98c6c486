namespace TaskBuilder.model
{
    /// <summary>A direction or point in the scene.</summary>
    public class Geom3DVector
    {
        public float x, y, z;

        public Geom3DVector(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }
}
