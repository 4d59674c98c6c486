namespace TaskBuilder.model
{
    /// <summary>A line through point along dir, e.g. the view ray under the mouse.</summary>
    public class Geom3DLine
    {
        public Geom3DVector point;
        public Geom3DVector dir;

        public Geom3DLine(Geom3DVector point, Geom3DVector dir)
        {
            this.point = point;
            this.dir = dir;
        }
    }
}
