/*
 * Builds a sphere, or an ellipsoid when the size differs per axis, as a latitude and longitude
 * grid of vertices joined into triangles, and draws it with lighting. The constructor only
 * computes the CPU lists; GPU buffers are made on the first buffered draw or by an explicit
 * CreateBuffers call. _buffersCreated records whether the three buffer names are live:
 * CreateBuffers and Free keep it in step with _buffers, and Draw falls back to immediate mode
 * whenever it is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using System.Drawing;

namespace TaskBuilder.view.OpenGL.Primitives {
    public class GLSphere : IDisposable {

        private List<Vector3> _vertices;
        private List<Vector3> _normals;
        private List<int> _indices;

        private bool _buffersCreated = false;

        public System.Drawing.Color Color { get; set; } = Color.Blue;
        private int[] _buffers = new int[]{ 0, 0, 0 };


        /// <summary>
        /// A radius r becomes size 2r on every axis, because Create scales a unit sphere by half
        /// the size.
        /// </summary>
        public GLSphere(float radius, int stackCount, int sectorCount) : this(Vector3.One * radius * 2.0f, stackCount, sectorCount, Vector3.Zero) {
        }
        public GLSphere(float radius, int stackCount, int sectorCount, Vector3 positionOffset) : this(Vector3.One * radius * 2.0f, stackCount, sectorCount, positionOffset) {
        }
        public GLSphere(Vector3 size, int stackCount, int sectorCount, Vector3 positionOffset) {
            Create(size, stackCount, sectorCount, positionOffset);
        }

        private void Create(Vector3 size, int stackCount, int sectorCount, Vector3 positionOffset) {
            // The grid is built on a unit sphere and then stretched to half of size on each axis;
            // radius 2 passes size (4, 4, 4), which scales each point by 2.
            float radius = 1.0f;
            _vertices = new List<Vector3>();
            _normals = new List<Vector3>();
            _indices = new List<int>();
            float x, y, z, xy;
            float nx, ny, nz;

            // With sectorCount 4 each step around is π/2; with stackCount 2 each step from pole to
            // pole is π/2.
            float sectorStep = 2 * (float)Math.PI / sectorCount;
            float stackStep = (float)Math.PI / stackCount;
            float sectorAngle, stackAngle;

            for (int i = 0; i <= stackCount; ++i) {
                // Stacks go from the +z pole (angle π/2) down to the -z pole (angle -π/2), giving
                // stackCount + 1 rings. Each ring holds sectorCount + 1 vertices because the
                // angles 0 and 2π both get a vertex at the same spot. For stackCount 2 and
                // sectorCount 4 that is 3 × 5 = 15 vertices.
                stackAngle = (float)Math.PI / 2 - i * stackStep;
                xy = radius * (float)Math.Cos(stackAngle);            // r * cos(u)
                z = radius * (float)Math.Sin(stackAngle);              // r * sin(u)

                // add (sectorCount+1) vertices per stack
                for (int j = 0; j <= sectorCount; ++j) {
                    sectorAngle = j * sectorStep;           // starting from 0 to 2pi

                    // vertex position (x, y, z)
                    x = xy * (float)Math.Cos(sectorAngle);  // r * cos(u) * cos(v)
                    y = xy * (float)Math.Sin(sectorAngle);  // r * cos(u) * sin(v)
                    // Ring i, sector j is stored at index i × (sectorCount + 1) + j, which the
                    // index loop below relies on. The offset moves positions only.
                    _vertices.Add(positionOffset + new Vector3((x * size.X) / 2.0f, (y * size.Y) / 2.0f, (z * size.Z) / 2.0f));

                    // normalized vertex normal (nx, ny, nz)
                    nx = (x * size.X) / 2.0f;
                    ny = (y * size.Y) / 2.0f;
                    nz = (z * size.Z) / 2.0f;
                    _normals.Add(new Vector3(nx, ny, nz).Normalized());
                }
            }

            // indices
            //  k1--k1+1
            //  |  / |
            //  | /  |
            //  k2--k2+1
            int k1, k2;
            for (int i = 1; i <= stackCount; ++i) {
                // The first band has its top ring at the pole, so it adds one triangle per sector
                // from pole vertex j down to ring 1. The last band does the same towards the
                // bottom pole, and bands in between add two triangles per sector. With stackCount
                // 2 and sectorCount 4 that is 4 + 4 = 8 triangles, 24 indices. When stackCount is
                // 1 the first-band branch wins and it alone runs.
                for (int j = 0; j < sectorCount; ++j) {
                    // 2 triangles per sector excluding first and last stacks
                    if (i == 1)
                    {
                        // k1 => k2 => k2+1
                        _indices.Add(i+j - 1);
                        _indices.Add(i+j+sectorCount+1 - 1);
                        _indices.Add(i+j+sectorCount+2 - 1);
                    } else if (i == stackCount)
                    {
                        // k1 => k2 => k1+1
                        _indices.Add((i-1) * (sectorCount + 1) + j + 1 - 1);
                        _indices.Add((i) * (sectorCount + 1) + j + 1 - 1);
                        _indices.Add((i - 1) * (sectorCount + 1) + j + 2 - 1);
                    } else {
                        // k1 is the vertex on the ring above and k2 the one straight below it; the
                        // "+ 1 - 1" terms cancel out. For i = 2, j = 0, sectorCount 4 this gives
                        // k1 = 5 and k2 = 10.
                        k1 = (i - 1) * (sectorCount + 1) + j + 1 - 1;
                        k2 = (i) * (sectorCount + 1) + j + 1 - 1;
                        // k1 => k2 => k2+1
                        _indices.Add(k1);
                        _indices.Add(k2);
                        _indices.Add(k2 + 1);
                        // k2+1 => k1+1 => k1
                        _indices.Add(k2 + 1);
                        _indices.Add(k1 + 1);
                        _indices.Add(k1);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes any buffers made earlier before making new ones, so calling it again rebuilds
        /// them instead of leaking names. It returns false and leaves _buffersCreated false if GL
        /// gave any zero name.
        /// </summary>
        public bool CreateBuffers() {
            if (_buffersCreated) {
                Free();
            }
            GL.GenBuffers(_buffers.Length, _buffers);
            for (int i = 0; i < _buffers.Length; i++) {
                if (_buffers[i] <= 0) {
                    _buffersCreated = false;
                    return false;
                }
            }
            var vertices = _vertices.SelectMany(slct => new float[] { slct.X, slct.Y, slct.Z }).ToArray();
            var normals = _normals.SelectMany(slct => new float[] { slct.X, slct.Y, slct.Z }).ToArray();
            var indices = _indices.ToArray();

            GL.BindBuffer(BufferTarget.ArrayBuffer, _buffers[0]);
            GL.BufferData(
                BufferTarget.ArrayBuffer,
                (IntPtr)(vertices.Length * sizeof(float)),
                vertices,
                BufferUsageHint.StaticDraw);
            GL.BindBuffer(BufferTarget.ArrayBuffer, _buffers[1]);
            GL.BufferData(
                BufferTarget.ArrayBuffer,
                (IntPtr)(normals.Length * sizeof(float)),
                normals,
                BufferUsageHint.StaticDraw);
            GL.BindBuffer(BufferTarget.ElementArrayBuffer, _buffers[2]);
            GL.BufferData(
                BufferTarget.ElementArrayBuffer,
                (IntPtr)(indices.Length * sizeof(int)),
                indices,
                BufferUsageHint.StaticDraw);

            // Only set once all three uploads have been issued, so DrawBuffers never binds a
            // partly filled set.
            _buffersCreated = true;
            return _buffersCreated;
        }

        public void Draw(bool isBuffers = true) {
            // Only ambient and diffuse are set here; emission, specular and shininess keep
            // whatever the last draw left in GL.
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, Color);
            if (isBuffers) {
                DrawBuffers();
            } else {
                DrawBeginEnd();
            }
        }

        private void DrawBuffers() {
            // Buffers are made lazily here. If creation fails, this draw falls back to immediate
            // mode and the next buffered draw tries again.
            if (!_buffersCreated) {
                CreateBuffers();
            }
            if (_buffersCreated) {
                GL.EnableClientState(ArrayCap.VertexArray);
                GL.BindBuffer(BufferTarget.ArrayBuffer, _buffers[0]);
                GL.VertexPointer(3, VertexPointerType.Float, 0, 0);
                GL.EnableClientState(ArrayCap.NormalArray);
                GL.BindBuffer(BufferTarget.ArrayBuffer, _buffers[1]);
                GL.NormalPointer(NormalPointerType.Float, 0, 0);
                GL.BindBuffer(BufferTarget.ElementArrayBuffer, _buffers[2]);
                GL.DrawElements(BeginMode.Triangles, _indices.Count, DrawElementsType.UnsignedInt, 0);
                GL.DisableClientState(ArrayCap.NormalArray);
                GL.DisableClientState(ArrayCap.VertexArray);
                GL.BindBuffer(BufferTarget.ArrayBuffer, 0);
            } else {
                DrawBeginEnd();
            }
        }

        private void DrawBeginEnd() {
            GL.Begin(PrimitiveType.Triangles);
            for (int idx = 0; idx < _indices.Count; idx++) {
                var index = _indices[idx];
                var vertex = _vertices[index];
                var normal = _normals[index];
                GL.Normal3(normal.X, normal.Y, normal.Z);
                GL.Vertex3(vertex.X, vertex.Y, vertex.Z);
            }
            GL.End();
        }

        /// <summary>
        /// Zeroes the names and clears the flag after deleting, so a second call, or Dispose after
        /// Free, does nothing.
        /// </summary>
        public void Free() {
            if (_buffersCreated) {
                GL.DeleteBuffers(_buffers.Length, _buffers);
                for (int i = 0; i < _buffers.Length; i++) {
                    _buffers[i] = 0;
                }
                _buffersCreated = false;
            }
        }

        public void Dispose() {
            Free();
        }
    }
}
