using System.Collections.Generic;

namespace TaskBuilder.model
{
    /// <summary>Orders triangles from the bed upwards: by their lowest z, then by the first vertex's z, y, x.</summary>
    public class STLTriangleComparer : IComparer<STLTriangle>
    {
        public int Compare(STLTriangle a, STLTriangle b)
        {
            int c = a.MinZ.CompareTo(b.MinZ);
            if (c != 0) return c;
            c = a.p1.Z.CompareTo(b.p1.Z);
            if (c != 0) return c;
            c = a.p1.Y.CompareTo(b.p1.Y);
            return c != 0 ? c : a.p1.X.CompareTo(b.p1.X);
        }
    }
}
