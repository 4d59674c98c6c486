using System;

using OpenTK;

namespace TaskBuilder.view.OpenGL.Transforms
{
    /// <summary> Represents an infinite, directed 3D line. </summary>
    public struct Line3
    {
        /// <summary> Point on the line. </summary>
        public Vector3 P;

        /// <summary> Direction of the line. </summary>
        public Vector3 D;

        public Line3(Vector3 p, Vector3 d)
        {
            P = p;
            D = d.Normalized();
        }
        /// <summary> Computes and returns the closest distance (gap) between two lines. </summary>
        public static float Distance(Line3 l1, Line3 l2)
        {
            var v = l2.P - l1.P;
            var c = Vector3.Cross(l1.D, l2.D);

            // Parallel lines give a zero cross product, so the gap is the distance from l2.P to
            // l1. Example: l1 along X through the origin and l2 through (0,3,0) along X gives 3.
            if (c != Vector3.Zero)
                return Math.Abs(Vector3.Dot(v, c)) / c.Length;
            else
                return Vector3.Cross(v, l1.D).Length / l1.D.Length;
        }
    }

    public struct Plane3
    {
        private Vector3 _p;
        private Vector3 _n;
        private float _d;

        public Plane3(Vector3 p, Vector3 n)
        {
            _p = p;
            _n = n.Normalized();
            // A struct constructor must assign every field before it can call an instance method
            // such as CalculateD.
            _d = 0;
            CalculateD();
        }

        public Vector3 P
        {
            get => _p;
            set { _p = value; CalculateD(); }
        }

        public Vector3 N
        {
            get => _n;
            set { _n = value.Normalized(); CalculateD(); }
        }

        public float DistanceToPoint(Vector3 point)
        {
            // The constructor and the N setter keep _n at unit length, so this divisor is 1 there.
            // Example: n=(0,0,1) and p=(0,0,5) give _d=5, and point (1,2,8) is 3 away.
            var distance = Math.Abs((Vector3.Dot(_n, point)) - _d) / Vector3.Dot(_n, _n);
            return distance;
        }

        private void CalculateD() { _d = _n.X * _p.X + _n.Y * _p.Y + _n.Z * _p.Z; }

        public static Plane3 X { get { return new Plane3(Vector3.Zero, new Vector3(1, 0, 0)); } }
        public static Plane3 Y { get { return new Plane3(Vector3.Zero, new Vector3(0, 1, 0)); } }
        public static Plane3 Z { get { return new Plane3(Vector3.Zero, new Vector3(0, 0, 1)); } }
    }

    public struct Ray3
    {
        public Vector3 Origin;
        public Vector3 Direction;

        public Ray3(Vector3 origin, Vector3 direction)
        {
            Origin = origin;
            Direction = direction.Normalized();
        }

        /// <summary> Computes and returns the distance between this ray and the specified point. </summary>
        /// <remarks> This ray is treated as an infinite line. </remarks>
        public float DistanceToPoint(Vector3 point)
        {
            return Vector3.Cross(this.Direction, point - this.Origin).Length / this.Direction.Length;
        }

        /// <summary> Computes and returns the closest distance (gap) between this ray and a line. </summary>
        /// <remarks> This ray is treated as an infinite line. </remarks>
        public float DistanceToLine(Line3 line)
        {
            var v = line.P - Origin;
            var c = Vector3.Cross(Direction, line.D);

            if (c != Vector3.Zero)
                return Math.Abs(Vector3.Dot(v, c)) / c.Length;
            else
                return Vector3.Cross(v, Direction).Length / Direction.Length;
        }

        /// <summary> Computes and returns the angle (in radians) between this ray's direction and the specified vector. </summary>
        /// <param name="v"> The second vector. </param>
        /// <returns> The computed angle in radians. </returns>
        public float AngleBetweenVector(Vector3 v)
        {
            v.Normalize();
            var dot = Vector3.Dot(Direction.Normalized(), v);
            // Rounding can push the dot product just past ±1, and Math.Acos returns NaN outside
            // [-1, 1].
            dot = dot < -1.0f ? -1.0f : (dot > 1.0f ? 1.0f : dot);
            var angle = (float)Math.Acos(dot);
            return angle;
        }

        public bool IntersectPlane(Plane3 plane, out Vector3 point)
        {
            // cosine of the angle between the plane normal and the ray direction
            point = default(Vector3);
            var angle = Vector3.Dot(plane.N.Normalized(), Direction.Normalized());
            // A direction perpendicular to the normal makes the ray parallel to the plane. Only an
            // exact zero counts.
            if (angle == 0)
            {
                return false;
            }
            else
            {
                //find the intersection point between the line and the plane
                var t = Vector3.Dot(plane.P - this.Origin, plane.N.Normalized()) / angle;
                // An origin lying on the plane reports no hit. A negative t is accepted, so a hit
                // behind the origin still returns true.
                if (t == 0)
                {
                    return false;
                }
                else
                {
                    point = this.Origin + (t * this.Direction.Normalized());
                    return true;
                }
            }
        }

        public float DistanceToCircleSurface(Circle3 circle)
        { 
            Vector3 pointHit;

            // find the intersection between the ray and the plane
            var isIntersected = this.IntersectPlane(circle.Plane, out pointHit);

            if (isIntersected)
            {
                // distance from the hit point to the circle line
                return Math.Abs((pointHit - circle.Center).Length - circle.Radius);
            }

            // otherwise, distance from the ray origin to the circle plane
            return circle.Plane.DistanceToPoint(this.Origin);
        }
    }
}
