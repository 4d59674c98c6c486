/*
 * Draws one line segment between two fixed points in a chosen colour and width, on top of the
 * scene. The constructor uploads the six endpoint floats into a single GPU buffer right away. Draw
 * sets the material, turns depth testing off for the draw, and then renders from that buffer or,
 * as a fallback, in immediate mode.
 */
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using System;
using System.Drawing;
using System.Linq;

namespace TaskBuilder.view.OpenGL.Primitives {
    public class GLLine : IDisposable {
        public System.Drawing.Color Color { get; set; } = Color.Blue;
        public float Width { get; set; } = 1.0f;
        protected Vector3 _p1, _p2;

        protected int _bufferCount = 1;
        protected int[] _buffers = new int[1];

        public GLLine(Vector3 p1, Vector3 p2) {
            _p1 = p1;
            _p2 = p2;
            CreateBuffers();
        }

        /// <summary>
        /// True only when no slot in _buffers is still 0, which is the value left when GL gave no
        /// name.
        /// </summary>
        protected bool BuffersCreated { get => _buffers.Where(w => w == 0).Count() == 0; }

        protected bool CreateBuffers() {
            GL.GenBuffers(_bufferCount, _buffers);
            if (!BuffersCreated) {
                return false;
            }

            // Packs both endpoints as x, y, z floats: six floats, 24 bytes.
            var vertices = new float[] { _p1.X, _p1.Y, _p1.Z, _p2.X, _p2.Y, _p2.Z };

            GL.BindBuffer(BufferTarget.ArrayBuffer, _buffers[0]);
            GL.BufferData(
                BufferTarget.ArrayBuffer,
                (IntPtr)(vertices.Length * sizeof(float)),
                vertices,
                BufferUsageHint.StaticDraw);

            return true;
        }

        public void Draw(bool isBuffers = true) {
            // With depth testing off, the line is drawn over everything already in the frame.
            // Depth testing is enabled again afterwards, so it is on after Draw whatever it was
            // before.
            GL.Disable(EnableCap.DepthTest);
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, Color);
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Emission, new Color4(0, 0, 0, 0));
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Specular, new float[] { 1.0f, 1.0f, 1.0f, 1.0f });
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Shininess, 50.0f);
            // Front faces get Color as emission, which overrides the zero emission set just above,
            // so the line shows its colour whatever the lighting. Back faces keep zero emission.
            GL.Material(MaterialFace.Front, MaterialParameter.Emission, Color);

            if (isBuffers) {
                DrawBuffers();
            } else {
                DrawBeginEnd();
            }
            GL.Enable(EnableCap.DepthTest);
        }

        protected void DrawBuffers() {
            if (BuffersCreated) {
                GL.EnableClientState(ArrayCap.VertexArray);
                GL.BindBuffer(BufferTarget.ArrayBuffer, _buffers[0]);
                GL.VertexPointer(3, VertexPointerType.Float, 0, 0);
                // Width applies only to this draw and is set back to 1 afterwards, so later lines
                // drawn through GL keep the default width.
                GL.LineWidth(Width);
                GL.DrawArrays(PrimitiveType.Lines, 0, 2);
                GL.LineWidth(1);
                GL.DisableClientState(ArrayCap.VertexArray);
                GL.BindBuffer(BufferTarget.ArrayBuffer, 0);
            } else {
                DrawBeginEnd();
            }
        }

        protected void DrawBeginEnd() {
            GL.LineWidth(Width);
            GL.Begin(PrimitiveType.Lines);
            GL.Vertex3(_p1.X, _p1.Y, _p1.Z);
            GL.Vertex3(_p2.X, _p2.Y, _p2.Z);
            GL.End();
            GL.LineWidth(1);
        }

        /// <summary>
        /// Deletes the single buffer if one was created; a zero name is skipped.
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
