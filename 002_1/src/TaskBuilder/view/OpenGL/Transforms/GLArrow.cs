using System;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;

namespace TaskBuilder.view.OpenGL.Transforms
{
    /// <summary>
    /// The arrowhead the rotate gizmo draws on the rim of the active circle: a flat triangle at (0, -1, 0) of its own
    /// space, pointing along +x (the circle's direction there); the rotator scales it to the circle's radius.
    /// </summary>
    internal class GLArrow
    {
        private const float HeadLength = 0.12f;
        private const float HeadWidth = 0.07f;

        private int _mode; // 0 - fixed pipeline, 1 - shader
        private Matrix4 _translation = Matrix4.Identity;
        private Matrix4 _rotation = Matrix4.Identity;
        private Matrix4 _scale = Matrix4.Identity;
        private readonly float[] _vertices;

        private int _vertexArrayObject = -1;
        private int _vertexBufferObject = -1;
        private Shader _shader;

        public MatricesTransformation matricesTransformation = new MatricesTransformation();

        public Color4 Color = Color4.White;

        public GLArrow()
        {
            _vertices = new float[]
            {
                HeadLength, -1, 0, 0, 0, 1,
                0, -1 - HeadWidth, 0, 0, 0, 1,
                0, -1 + HeadWidth, 0, 0, 0, 1,
            };
        }

        public void SetMode1()
        {
            _mode = 1;
        }

        public Vector3 Position
        {
            get { return _translation.ExtractTranslation(); }
            set
            {
                _translation = Matrix4.Identity;
                Translate(value);
            }
        }

        public void Translate(Vector3 translation)
        {
            _translation *= Matrix4.CreateTranslation(translation);
        }

        public void Rotate(Quaternion rotation)
        {
            _rotation *= Matrix4.CreateFromQuaternion(rotation);
        }

        public void Scale(float value)
        {
            _scale *= Matrix4.CreateScale(value);
        }

        public void ResetRotation()
        {
            _rotation = Matrix4.Identity;
        }

        public void ResetScale()
        {
            _scale = Matrix4.Identity;
        }

        public void Update(MatricesTransformation transforms)
        {
            matricesTransformation.matrices = transforms;
        }

        public void Render()
        {
            Matrix4 local = _scale * _rotation * _translation;
            GL.Disable(EnableCap.CullFace);
            GL.DepthFunc(DepthFunction.Always);
            if (_mode == 0)
            {
                GL.PushMatrix();
                GL.MultMatrix(ref local);
                GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, Color);
                GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Emission, Color);
                GL.Begin(PrimitiveType.Triangles);
                for (int i = 0; i < 3; i++)
                {
                    GL.Normal3(_vertices[i * 6 + 3], _vertices[i * 6 + 4], _vertices[i * 6 + 5]);
                    GL.Vertex3(_vertices[i * 6], _vertices[i * 6 + 1], _vertices[i * 6 + 2]);
                }
                GL.End();
                GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Emission, new Color4(0, 0, 0, 0));
                GL.PopMatrix();
            }
            else
            {
                if (_shader == null) Load1();
                _shader.Use();
                _shader.SetVector3("objectColor", new Vector3(Color.R, Color.G, Color.B));
                _shader.SetFloat("transparency", 0);
                _shader.SetVector3("lightColor", new Vector3(1, 1, 1));
                _shader.SetVector3("lightPos", new Vector3(1.2f, 1.0f, 2.0f));
                _shader.SetInt("noNormal", 1);
                _shader.SetMatrix4("model", local * matricesTransformation.model);
                _shader.SetMatrix4("view", matricesTransformation.view);
                _shader.SetMatrix4("projection", matricesTransformation.projection);
                GL.BindVertexArray(_vertexArrayObject);
                GL.DrawArrays(PrimitiveType.Triangles, 0, 3);
                GL.BindVertexArray(0);
            }
            GL.DepthFunc(DepthFunction.Less);
        }

        private void Load1()
        {
            _vertexArrayObject = GL.GenVertexArray();
            GL.BindVertexArray(_vertexArrayObject);
            _vertexBufferObject = GL.GenBuffer();
            GL.BindBuffer(BufferTarget.ArrayBuffer, _vertexBufferObject);
            GL.BufferData(BufferTarget.ArrayBuffer, _vertices.Length * sizeof(float), _vertices, BufferUsageHint.StaticDraw);
            _shader = new Shader("primitives_vert", "primitives_frag");
            int aPos = _shader.GetAttribLocation("aPos");
            GL.EnableVertexAttribArray(aPos);
            GL.VertexAttribPointer(aPos, 3, VertexAttribPointerType.Float, false, 6 * sizeof(float), 0);
            GL.BindVertexArray(0);
        }
    }
}
