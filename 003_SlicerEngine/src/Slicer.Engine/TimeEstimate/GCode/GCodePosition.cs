namespace Slicer.Engine.TimeEstimate.GCode
{
    /// <summary>
    /// Coordinates of the head (X, Y), the bed (Z) and the filament (E), in mm.
    /// </summary>
    public class GCodePosition
    {
        public float X;
        public float Y;
        public float Z;
        public float E;

        public GCodePosition()
        {
        }

        public GCodePosition(GCodePosition other)
        {
            this.Set(other);
        }

        public void Set(GCodePosition other)
        {
            this.X = other.X;
            this.Y = other.Y;
            this.Z = other.Z;
            this.E = other.E;
        }

        public void SetXY(float x, float y)
        {
            this.X = x;
            this.Y = y;
        }

        public void SetXYE(float x, float y, float e)
        {
            this.X = x;
            this.Y = y;
            this.E = e;
        }

        public void SetE(float e)
        {
            this.E = e;
        }

        public void SetZ(float z)
        {
            this.Z = z;
        }
    }
}
