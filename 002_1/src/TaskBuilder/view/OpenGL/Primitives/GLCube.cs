/*
 * Builds an axis-aligned box as flat-shaded triangles and draws it with fixed-function lighting.
 * Construction fills the vertex, normal and index lists inherited from GLPrimitive and uploads
 * them to GPU buffers at once, so a GL context must be current when a GLCube is created. Draw sets
 * the material from Color, then renders from those buffers or, when buffers are not asked for or
 * were not created, vertex by vertex in immediate mode from the same lists. Dispose deletes the
 * buffer names, which also needs the context.
 */
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace TaskBuilder.view.OpenGL.Primitives {
    public class GLCube : GLPrimitive, IDisposable {
        /// <summary>
        /// Centres the box on the origin; the two-argument form moves the centre to positionOffset.
        /// </summary>
        public GLCube(Vector3 size) : this(size, Vector3.Zero) {
        }
        public GLCube(Vector3 size, Vector3 positionOffset) {
            Create(size, positionOffset);
        }

        /// <summary>
        /// Produces 36 vertices, six per face (two triangles of three), each with its own copy of
        /// the face normal. Corners are repeated instead of shared because a shared corner could
        /// carry only one normal, and then lighting would not stay flat per face.
        /// </summary>
        private void Create(Vector3 size, Vector3 positionOffset) {
            _vertices = new List<Vector3>();
            _normals = new List<Vector3>();
            _indices = new List<int>();
            // Each corner lies half the size away from the centre on every axis; for size (2, 4,
            // 6) the corners sit at x = ±1, y = ±2, z = ±3.
            var halfSize = size / 2;
            // Faces follow in the order -Y, +X, +Y, -X, +Z, -Z. Each block adds six positions and
            // six matching normals, so _vertices[i] and _normals[i] always describe the same
            // vertex.
            _vertices.Add(new Vector3(-halfSize.X, -halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(0.0f, -1.0f, 0.0f));
            _vertices.Add(new Vector3(-halfSize.X, -halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(0.0f, -1.0f, 0.0f));
            _vertices.Add(new Vector3(+halfSize.X, -halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(0.0f, -1.0f, 0.0f));
            _vertices.Add(new Vector3(+halfSize.X, -halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(0.0f, -1.0f, 0.0f));
            _vertices.Add(new Vector3(-halfSize.X, -halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(0.0f, -1.0f, 0.0f));
            _vertices.Add(new Vector3(+halfSize.X, -halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(0.0f, -1.0f, 0.0f));

            _vertices.Add(new Vector3(+halfSize.X, -halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(1.0f, 0.0f, 0.0f));
            _vertices.Add(new Vector3(+halfSize.X, -halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(1.0f, 0.0f, 0.0f));
            _vertices.Add(new Vector3(+halfSize.X, +halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(1.0f, 0.0f, 0.0f));
            _vertices.Add(new Vector3(+halfSize.X, +halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(1.0f, 0.0f, 0.0f));
            _vertices.Add(new Vector3(+halfSize.X, -halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(1.0f, 0.0f, 0.0f));
            _vertices.Add(new Vector3(+halfSize.X, +halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(1.0f, 0.0f, 0.0f));

            _vertices.Add(new Vector3(+halfSize.X, +halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(0.0f, 1.0f, 0.0f));
            _vertices.Add(new Vector3(+halfSize.X, +halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(0.0f, 1.0f, 0.0f));
            _vertices.Add(new Vector3(-halfSize.X, +halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(0.0f, 1.0f, 0.0f));
            _vertices.Add(new Vector3(-halfSize.X, +halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(0.0f, 1.0f, 0.0f));
            _vertices.Add(new Vector3(+halfSize.X, +halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(0.0f, 1.0f, 0.0f));
            _vertices.Add(new Vector3(-halfSize.X, +halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(0.0f, 1.0f, 0.0f));

            _vertices.Add(new Vector3(-halfSize.X, +halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(-1.0f, 0.0f, 0.0f));
            _vertices.Add(new Vector3(-halfSize.X, +halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(-1.0f, 0.0f, 0.0f));
            _vertices.Add(new Vector3(-halfSize.X, -halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(-1.0f, 0.0f, 0.0f));
            _vertices.Add(new Vector3(-halfSize.X, -halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(-1.0f, 0.0f, 0.0f));
            _vertices.Add(new Vector3(-halfSize.X, +halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(-1.0f, 0.0f, 0.0f));
            _vertices.Add(new Vector3(-halfSize.X, -halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(-1.0f, 0.0f, 0.0f));

            _vertices.Add(new Vector3(-halfSize.X, +halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(0.0f, 0.0f, 1.0f));
            _vertices.Add(new Vector3(-halfSize.X, -halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(0.0f, 0.0f, 1.0f));
            _vertices.Add(new Vector3(+halfSize.X, +halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(0.0f, 0.0f, 1.0f));
            _vertices.Add(new Vector3(+halfSize.X, +halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(0.0f, 0.0f, 1.0f));
            _vertices.Add(new Vector3(-halfSize.X, -halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(0.0f, 0.0f, 1.0f));
            _vertices.Add(new Vector3(+halfSize.X, -halfSize.Y, +halfSize.Z)); _normals.Add(new Vector3(0.0f, 0.0f, 1.0f));

            _vertices.Add(new Vector3(-halfSize.X, -halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(0.0f, 0.0f, -1.0f));
            _vertices.Add(new Vector3(-halfSize.X, +halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(0.0f, 0.0f, -1.0f));
            _vertices.Add(new Vector3(+halfSize.X, -halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(0.0f, 0.0f, -1.0f));
            _vertices.Add(new Vector3(+halfSize.X, -halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(0.0f, 0.0f, -1.0f));
            _vertices.Add(new Vector3(-halfSize.X, +halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(0.0f, 0.0f, -1.0f));
            _vertices.Add(new Vector3(+halfSize.X, +halfSize.Y, -halfSize.Z)); _normals.Add(new Vector3(0.0f, 0.0f, -1.0f));

            // The offset is added only after every position is built, so the normals stay
            // unchanged. With offset (10, 0, 0) and size (2, 4, 6), x spans 9 to 11.
            _vertices = _vertices.Select(v => v + positionOffset).ToList();
            // Vertices are already stored in triangle order, so the indices simply count 0 to 35.
            // Each triple names one triangle, twelve in all, and every index is below the 36
            // vertices.
            _indices.AddRange(new int[] { 0, 1, 2 });
            _indices.AddRange(new int[] { 3, 4, 5 });
            _indices.AddRange(new int[] { 6, 7, 8 });
            _indices.AddRange(new int[] { 9, 10, 11 });
            _indices.AddRange(new int[] { 12, 13, 14 });
            _indices.AddRange(new int[] { 15, 16, 17 });
            _indices.AddRange(new int[] { 18, 19, 20 });
            _indices.AddRange(new int[] { 21, 22, 23 });
            _indices.AddRange(new int[] { 24, 25, 26 });
            _indices.AddRange(new int[] { 27, 28, 29 });
            _indices.AddRange(new int[] { 30, 31, 32 });
            _indices.AddRange(new int[] { 33, 34, 35 });

            // Must run after the three lists are complete, because the base class copies their
            // current contents into the GPU buffers.
            CreateBuffers();
        }

        /// <summary>
        /// Material is set for front and back faces: ambient and diffuse from Color, no emission,
        /// white specular and shininess 50. isBuffers false skips the GPU buffers and sends every
        /// vertex from the CPU lists on each call.
        /// </summary>
        public void Draw(bool isBuffers = true) {
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, Color);
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Emission, new Color4(0, 0, 0, 0));
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Specular, new float[] { 1.0f, 1.0f, 1.0f, 1.0f });
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Shininess, 50.0f);
            if (isBuffers) {
                DrawBuffers();
            } else {
                DrawBeginEnd();
            }
        }

        /// <summary>
        /// Uses buffer 0 for positions, buffer 1 for normals and buffer 2 for indices, the same
        /// slots CreateBuffers filled.
        /// </summary>
        protected void DrawBuffers() {
            if (BuffersCreated) {
                GL.EnableClientState(ArrayCap.VertexArray);
                GL.BindBuffer(BufferTarget.ArrayBuffer, _buffers[0]);
                // Stride 0 means tightly packed three-float positions, and offset 0 reads from the
                // start of the bound buffer, not from client memory.
                GL.VertexPointer(3, VertexPointerType.Float, 0, 0);
                GL.EnableClientState(ArrayCap.NormalArray);
                GL.BindBuffer(BufferTarget.ArrayBuffer, _buffers[1]);
                GL.NormalPointer(NormalPointerType.Float, 0, 0);
                GL.BindBuffer(BufferTarget.ElementArrayBuffer, _buffers[2]);
                // The index count comes from the CPU list, and UnsignedInt matches the 4-byte ints
                // uploaded into buffer 2.
                GL.DrawElements(BeginMode.Triangles, _indices.Count, DrawElementsType.UnsignedInt, 0);
                GL.DisableClientState(ArrayCap.NormalArray);
                GL.DisableClientState(ArrayCap.VertexArray);
                GL.BindBuffer(BufferTarget.ArrayBuffer, 0);
            } else {
                DrawBeginEnd();
            }
        }

        /// <summary>
        /// Walks the index list and looks up the normal and position for each index. The normal is
        /// sent before its vertex because GL gives each vertex the current normal.
        /// </summary>
        protected void DrawBeginEnd() {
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
        /// Deletes only slots holding a nonzero name, so slots that were never filled are skipped.
        /// </summary>
        public void Dispose() {
            for (int idx = 0; idx < _buffers.Length; idx++) {
                if (_buffers[idx] > 0) {
                    GL.DeleteBuffer(_buffers[idx]);
                }
            }
        }
    }
}
