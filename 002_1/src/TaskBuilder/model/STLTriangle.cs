using System;
using System.Drawing;
using OpenTK;

namespace TaskBuilder.model
{
    /// <summary>One triangle of a model: three vertices, its normal, and the number and colour of the flat face it belongs to.</summary>
    public class STLTriangle
    {
        public Vector3 p1, p2, p3, normal;
        public int numberPlane;
        public Color colorPlane;

        public STLTriangle()
        {
        }

        public STLTriangle(STLTriangle t)
        {
            p1 = t.p1;
            p2 = t.p2;
            p3 = t.p3;
            normal = t.normal;
            numberPlane = t.numberPlane;
            colorPlane = t.colorPlane;
        }

        public STLTriangle(Vector3 p1, Vector3 p2, Vector3 p3)
        {
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;
            normal = Vector3.Cross(p2 - p1, p3 - p1);
            if (normal.LengthSquared > 0) normal.Normalize();
        }

        public STLTriangle(Vector3 p1, Vector3 p2, Vector3 p3, Vector3 normal, int numberPlane, Color colorPlane)
        {
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;
            this.normal = normal;
            this.numberPlane = numberPlane;
            this.colorPlane = colorPlane;
        }

        /// <summary>Vertex 1, 2 or 3.</summary>
        public Vector3 this[int i]
        {
            get
            {
                switch (i)
                {
                    case 1: return p1;
                    case 2: return p2;
                    case 3: return p3;
                }
                throw new IndexOutOfRangeException();
            }
        }

        internal float MinZ { get { return Math.Min(p1.Z, Math.Min(p2.Z, p3.Z)); } }
    }
}
