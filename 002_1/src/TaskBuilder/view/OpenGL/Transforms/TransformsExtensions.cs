/*
 * Extension helpers used by the transform gizmos. They convert the model's geometry types to
 * OpenTK vectors, lines and rays, convert angles between degrees and radians, and turn a
 * quaternion into Euler angles. They also give the centre and half-diagonal of an STL model's
 * axis-aligned bounding box.
 */
using TaskBuilder.model;
using OpenTK;
using System;

namespace TaskBuilder.view.OpenGL.Transforms
{
    public static class TransformsExtensions
    {
        public static Vector3 ToVector3(this Geom3DVector geom3DVector)
        {
            return new Vector3(geom3DVector.x, geom3DVector.y, geom3DVector.z);
        }

        public static Line3 ToLine3(this Geom3DLine geom3DLine)
        {
            return new Line3(geom3DLine.point.ToVector3(), geom3DLine.dir.ToVector3());
        }

        public static Ray3 ToRay3(this Geom3DLine geom3DLine)
        {
            return new Ray3(geom3DLine.point.ToVector3(), geom3DLine.dir.ToVector3());
        }

        public static Vector3 ToVector3(this Coord3D coord3D)
        {
            return new Vector3(coord3D.x, coord3D.y, coord3D.z);
        }

        /// <summary>
        /// Treats the coordinate as angles in degrees and returns them in radians.
        /// </summary>
        public static Vector3 ToEulers(this Coord3D coord3D)
        {
            return ToRadians(coord3D.ToVector3());
        }

        public static Vector3 ToDegrees(this Vector3 v)
        {
            return new Vector3(MathHelper.RadiansToDegrees(v.X), MathHelper.RadiansToDegrees(v.Y), MathHelper.RadiansToDegrees(v.Z));
        }

        public static Vector3 ToRadians(this Vector3 v)
        {
            return new Vector3(MathHelper.DegreesToRadians(v.X), MathHelper.DegreesToRadians(v.Y), MathHelper.DegreesToRadians(v.Z));
        }

        /// <summary>
        /// Returns (attitude, heading, bank) as X, Y, Z in radians.
        /// </summary>
        public static Vector3 ToEulers(this Quaternion q)
        {
            double heading, attitude, bank;
            double sqw = q.W * q.W;
            double sqx = q.X * q.X;
            double sqy = q.Y * q.Y;
            double sqz = q.Z * q.Z;
            // The squared norm is used instead of assuming a unit quaternion, so unnormalized
            // input gives the same angles.
            double unit = sqx + sqy + sqz + sqw;
            double test = q.X * q.Y + q.Z * q.W;
            // When test is beyond ±0.499 of the norm, bank is near ±90° and the general formulas
            // degenerate. Heading then comes from X and W alone, and attitude is fixed at 0.
            if (test > 0.499 * unit)
            {
                heading = 2 * Math.Atan2(q.X, q.W);
                bank = Math.PI / 2;
                attitude = 0;

                return new Vector3((Single)attitude, (Single)heading, (Single)bank);
            }
            if (test < -0.499 * unit)
            {
                heading = -2 * Math.Atan2(q.X, q.W);
                bank = -Math.PI / 2;
                attitude = 0;

                return new Vector3((Single)attitude, (Single)heading, (Single)bank);
            }
            heading = Math.Atan2(2 * q.Y * q.W - 2 * q.X * q.Z, sqx - sqy - sqz + sqw);
            bank = Math.Asin(2 * test / unit);
            attitude = Math.Atan2(2 * q.X * q.W - 2 * q.Y * q.Z, -sqx + sqy - sqz + sqw);

            return new Vector3((Single)attitude, (Single)heading, (Single)bank);
        }

        /// <summary>
        /// The result equals the box midpoint. For example, min (0,0,0) and max (4,2,4) give a
        /// diagonal of length 6, so the method steps 3 along it to (2,1,2).
        /// </summary>
        public static Vector3 GetAabbCenter(this STL stl)
        {
            var max = new Vector3((Single)stl.xMax, (Single)stl.yMax, (Single)stl.zMax);
            var min = new Vector3((Single)stl.xMin, (Single)stl.yMin, (Single)stl.zMin);
            var length = (max - min).Length / 2;

            return min + (max - min).Normalized() * length;
        }

        /// <summary>
        /// Half the box diagonal; the same example box gives 3.
        /// </summary>
        public static float GetAabbRadius(this STL stl)
        {
            var max = new Vector3((Single)stl.xMax, (Single)stl.yMax, (Single)stl.zMax);
            var min = new Vector3((Single)stl.xMin, (Single)stl.yMin, (Single)stl.zMin);

            return (max - min).Length / 2;
        }
    }
}
