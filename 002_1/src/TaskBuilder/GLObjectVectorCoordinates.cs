/*
 * Builds a solid triangle mesh of three coordinate-axis arrows and a flat disc at the origin. Each
 * arrow is a 1-unit-wide cylinder from 0 to 17 along its axis, a cone from a radius-1 ring at 17
 * to a tip at 20, and a fan closing that ring. Points go into the point list through AddPoint,
 * with line and ap turning an axis choice into x, y, z; the constructor then copies them into
 * _vertices at 12 floats per point and clears the list. The result is 2676 points, 892 triangles.
 */
using OpenTK;
using System;
using System.Collections.Generic;

namespace TaskBuilder
{
    class GLObjectCoordinatVectors : GLObject
    {
        enum axis
        {
            x,
            y,
            z,
        };
        List<Vector3> point = new List<Vector3>();

        private void AddPoint(double px, double py, double pz)
        {
            point.Add(new Vector3((float)px, (float)py, (float)pz));
        }

        /// <summary>
        /// Holds π/180, so the cos and sin helpers take degrees: cos(90) is Math.Cos(π/2), about 0.
        /// As a field initializer it is set before the constructor body calls line.
        /// </summary>
        double pihalf = System.Math.PI / 180;

        public GLObjectCoordinatVectors()
        {
            // 16 steps of π/8 make a full turn, so the fan is a disc of radius 2.5 in the z = 0
            // plane; row 0 gives (0, 0, 0), (0, 2.5, 0) and about (0.96, 2.31, 0).
            double piquat = System.Math.PI / 8;
            int row = 0;
            double R = 2.5f;

            for (; row < 16; row++)
            {
                AddPoint(0, 0, 0);
                AddPoint((R * System.Math.Sin(row * (piquat))), (R * System.Math.Cos(row * (piquat))), 0);
                AddPoint((R * System.Math.Sin((row + 1) * piquat)), (R * System.Math.Cos((row + 1) * piquat)), 0);
            }

            lineZ(0, 17, 1, 0, 0);

            // 5° steps with i ≤ 360 give 73 wedges; the last, 360° to 365°, overlaps the first.
            int pi_l = 5;
            double pi_piquat = System.Math.PI / 180;
            int i;
            i = 0;
            double values = 0;

            for (; i <= 360; i += pi_l)
            {
                values = pi_piquat * i;
                double values2 = pi_piquat * (i + pi_l);

                double sin1 = System.Math.Sin(values);
                double sin2 = System.Math.Sin(values2);
                double cos1 = System.Math.Cos(values);
                double cos2 = System.Math.Cos(values2);

                // Cone for the z arrow: tip at z = 20, base ring of radius 1 at z = 17.
                AddPoint(0, 0, 20);
                AddPoint(cos1, sin1, 17);
                AddPoint(cos2, sin2, 17);
            }

            for (i = 0; i <= 360; i += pi_l)
            {
                AddPoint(0, 0, 17);
                AddPoint((float)System.Math.Cos((System.Math.PI / 180) * i), (float)System.Math.Sin((System.Math.PI / 180) * i), 17);
                AddPoint((float)System.Math.Cos((System.Math.PI / 180) * (i + pi_l)), (float)System.Math.Sin((System.Math.PI / 180) * (i + pi_l)), 17);
            }

            for (i = 0; i <= 360; i += pi_l)
            {
                AddPoint(0, 20, 0);
                AddPoint((float)System.Math.Cos((System.Math.PI / 180) * i), 17, (float)System.Math.Sin((System.Math.PI / 180) * i));
                AddPoint((float)System.Math.Cos((System.Math.PI / 180) * (i + pi_l)), 17, (float)System.Math.Sin((System.Math.PI / 180) * (i + pi_l)));
            }

            lineY(0, 17, 1, 0, 0);

            for (i = 0; i <= 360; i += pi_l)
            {
                AddPoint(0, 17, 0);
                AddPoint((float)System.Math.Cos((System.Math.PI / 180) * i), 17, (float)System.Math.Sin((System.Math.PI / 180) * i));
                AddPoint((float)System.Math.Cos((System.Math.PI / 180) * (i + pi_l)), 17, (float)System.Math.Sin((System.Math.PI / 180) * (i + pi_l)));
            }

            for (i = 0; i <= 360; i += 5)
            {
                AddPoint(20, 0, 0);
                AddPoint(17, (float)System.Math.Cos((System.Math.PI / 180) * i), (float)System.Math.Sin((System.Math.PI / 180) * i));
                AddPoint(17, (float)System.Math.Cos((System.Math.PI / 180) * (i + 5)), (float)System.Math.Sin((System.Math.PI / 180) * (i + 5)));
            }

            lineX(0, 17, 1, 0, 0);

            for (i = 0; i <= 360; i += 5)
            {
                AddPoint(17, 0, 0);
                AddPoint(17, (float)System.Math.Cos((System.Math.PI / 180) * i), (float)System.Math.Sin((System.Math.PI / 180) * i));
                AddPoint(17, (float)System.Math.Cos((System.Math.PI / 180) * (i + 5)), (float)System.Math.Sin((System.Math.PI / 180) * (i + 5)));
            }


            // 2676 points / 3 = 892 triangles.
            countTriangles = point.Count / 3 /* vertexes in triangle*/;
            minZ = 0;

            lightColor = new Vector3(0.1f, 0.9f, 0.1f);
            // 12 floats per point, 32112 in all.
            _vertices = new float[point.Count * (3/* vertexes in triangle*/ + 3 /*normaliu*/ + 3/*RGB_color*/ + 3)];

            int counterVert = 0;
            for (row = 0; row < point.Count; row++)
            {
                _vertices[counterVert + 0] = point[row].X;
                _vertices[counterVert + 1] = point[row].Y;
                _vertices[counterVert + 2] = point[row].Z;

                _vertices[counterVert + 3] = 0;
                _vertices[counterVert + 4] = 0;
                _vertices[counterVert + 5] = 1;

                _vertices[counterVert + 6] = 0.1f;
                _vertices[counterVert + 7] = 0.9f;
                _vertices[counterVert + 8] = 0.1f;

                _vertices[counterVert + 9] = 1;
                _vertices[counterVert + 10] = 0;
                _vertices[counterVert + 11] = 1;

                counterVert += 12;
            }

            // The list is only scratch space; after clearing, the mesh data remains only in
            // _vertices.
            point.Clear();
        }

        double cos(float pangle)
        {
            return System.Math.Cos(pihalf*pangle);
        }

        double sin(float pangle)
        {
            return System.Math.Sin(pihalf*pangle);
        }

        /// <summary>
        /// Places a point for the chosen axis: v1 is the position along the axis, and v2 and v3 are
        /// the cross-section offsets, shifted by xyz1 and xyz2; for axis.y, v1 = 17, v2 = 0.5, v3 =
        /// 0 gives (0.5, 17, 0).
        /// </summary>
        private void ap(axis paxis, double v1, double v2, double v3, double xyz1, double xyz2)
        {
            switch (paxis)
            {
                case axis.x:
                    AddPoint(v1, v2 + xyz1, v3 + xyz2);
                    break;

                case axis.y:
                    AddPoint(v2 + xyz1, v1, v3 + xyz2);
                    break;

                case axis.z:
                    AddPoint(v2 + xyz1, v3 + xyz2, v1);
                    break;
            }
        }

        /// <summary>
        /// Builds the side of a cylinder of radius pdiametr / 2 between v1 and v2 along paxis, two
        /// triangles per 5° step, 73 steps and 438 points, with no end caps; for axis z with v1 =
        /// 0, v2 = 17 and r = 0.5, the first triangle is (0.5, 0, 17), (0.5, 0, 0) and about
        /// (0.498, 0.044, 0).
        /// </summary>
        void line(float v1, float v2, float pdiametr, axis paxis, double v3, double v4)
        {
            float r = pdiametr / 2;

            for (float w = 0; w <= 360; w += 5)
            {
                ap(paxis, v2, r * cos(w), r * sin(w), v3, v4);
                ap(paxis, v1, r * cos(w), r * sin(w), v3, v4);
                ap(paxis, v1, r * cos(w + 5), r * sin(w + 5), v3, v4);

                ap(paxis, v1, r * cos(w + 5), r * sin(w + 5), v3, v4);
                ap(paxis, v2, r * cos(w + 5), r * sin(w + 5), v3, v4);
                ap(paxis, v2, r * cos(w), r * sin(w), v3, v4);
            }
        }

        void lineX(float v1, float v2, float pdiametr, double v3, double v4)
        {
            line(v1, v2, pdiametr, axis.x, v3, v4);
        }

        void lineY(float v1, float v2, float pdiametr, double v3, double v4)
        {
            line(v1, v2, pdiametr, axis.y, v3, v4);
        }

        void lineZ(float v1, float v2, float pdiametr, double v3, double v4)
        {
            line(v1, v2, pdiametr, axis.z, v3, v4);
        }
    }
}
