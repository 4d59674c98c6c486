/*
 * Base class for primitives kept as CPU lists of positions, normals and triangle indices that can
 * be copied into three GPU buffers. A subclass fills _vertices, _normals and _indices and then
 * calls CreateBuffers, which is the order needed for the upload to see any data.
 */
using OpenTK;
using OpenTK.Graphics.OpenGL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace TaskBuilder.view.OpenGL.Primitives {
    public abstract class GLPrimitive {
        public System.Drawing.Color Color { get; set; } = Color.Blue;
        protected List<Vector3> _vertices;
        protected List<Vector3> _normals;
        protected List<int> _indices;
        /// <summary>
        /// Slot 0 holds positions, slot 1 normals, slot 2 triangle indices; 0 means no buffer.
        /// </summary>
        protected int[] _buffers = new int[3];
        protected GLPrimitive() {
        }

        /// <summary>
        /// True only when all three slots hold a nonzero name.
        /// </summary>
        protected bool BuffersCreated { get => _buffers.Where(w => w == 0).Count() == 0; }

        protected bool CreateBuffers() {
            GL.GenBuffers(3, _buffers);
            if (!BuffersCreated) {
                return false;
            }

            // Flattens each Vector3 into three floats; for the 36 vertices of a cube that is 108
            // floats, or 432 bytes.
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

            return true;
        }
    }

    class GLPrimitiveMaterial {
        Shader _shader;
        public GLPrimitiveMaterial() {
        }
    }
}
