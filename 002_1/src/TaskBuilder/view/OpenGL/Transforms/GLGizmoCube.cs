using System.Collections.Generic;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using TaskBuilder.view.OpenGL.Primitives;

namespace TaskBuilder.view.OpenGL.Transforms
{
    /// <summary>
    /// A handle of the scale gizmo: a small cube at a side (Coef: the side's direction, e.g. (-1,0,0) or (1,1,0)) of
    /// the model's bounds. Linked cubes (the opposite side) light up with it.
    /// </summary>
    internal class GLGizmoCube : GLCube
    {
        private Matrix4 _translation = Matrix4.Identity;
        private Matrix4 _scale = Matrix4.Identity;
        private readonly float _size;

        private int _vertexArrayObject = -1;
        private int _vertexBufferObject = -1;
        private Shader _shader;

        public MatricesTransformation matricesTransformation = new MatricesTransformation();

        public Vector3 Coef { get; }
        public System.Drawing.Color HoveredColor { get; set; } = System.Drawing.Color.White;
        /// <summary>0 opaque .. 255 invisible, when not hovered</summary>
        public int Transparency { get; set; } = 0;
        public List<GLGizmoCube> LinkedCubes { get; } = new List<GLGizmoCube>();

        public GLGizmoCube(float size, Vector3 coef) : base(new Vector3(size, size, size))
        {
            _size = size;
            Coef = coef;
        }

        /// <summary>Links two cubes both ways.</summary>
        public void Link(GLGizmoCube cube)
        {
            if (!LinkedCubes.Contains(cube)) LinkedCubes.Add(cube);
            if (!cube.LinkedCubes.Contains(this)) cube.LinkedCubes.Add(this);
        }

        public Vector3 Position
        {
            get { return _translation.ExtractTranslation(); }
            set { _translation = Matrix4.CreateTranslation(value); }
        }

        public void Translate(Vector3 translation)
        {
            _translation *= Matrix4.CreateTranslation(translation);
        }

        /// <summary>Sets the cube's scale (1: its own size).</summary>
        public void Scale(float value)
        {
            _scale = Matrix4.CreateScale(value);
        }

        public void Update(MatricesTransformation transforms)
        {
            matricesTransformation.matrices = transforms;
            matricesTransformation.matrices.modelObject *= _scale * _translation;
        }

        private System.Drawing.Color CurrentColor(bool isHovered)
        {
            return isHovered ? HoveredColor : System.Drawing.Color.FromArgb(255 - Transparency, Color);
        }

        public new void Draw(bool isHovered = false)
        {
            GL.Disable(EnableCap.DepthTest);
            GL.Enable(EnableCap.Blend);
            GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, (Color4)CurrentColor(isHovered));
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Emission, new Color4(0, 0, 0, 0));
            Matrix4 m = _scale * _translation;
            GL.PushMatrix();
            GL.MultMatrix(ref m);
            DrawBuffers();
            GL.PopMatrix();
            GL.Enable(EnableCap.DepthTest);
        }

        public void Load1()
        {
            List<float> data = new List<float>();
            foreach (int index in _indices)
            {
                data.Add(_vertices[index].X); data.Add(_vertices[index].Y); data.Add(_vertices[index].Z);
                data.Add(_normals[index].X); data.Add(_normals[index].Y); data.Add(_normals[index].Z);
            }
            float[] vertices = data.ToArray();
            _vertexArrayObject = GL.GenVertexArray();
            GL.BindVertexArray(_vertexArrayObject);
            _vertexBufferObject = GL.GenBuffer();
            GL.BindBuffer(BufferTarget.ArrayBuffer, _vertexBufferObject);
            GL.BufferData(BufferTarget.ArrayBuffer, vertices.Length * sizeof(float), vertices, BufferUsageHint.StaticDraw);

            _shader = new Shader("primitives_vert", "primitives_frag");
            int aPos = _shader.GetAttribLocation("aPos");
            GL.EnableVertexAttribArray(aPos);
            GL.VertexAttribPointer(aPos, 3, VertexAttribPointerType.Float, false, 6 * sizeof(float), 0);
            int aNormal = _shader.GetAttribLocation("aNormal");
            if (aNormal >= 0)
            {
                GL.EnableVertexAttribArray(aNormal);
                GL.VertexAttribPointer(aNormal, 3, VertexAttribPointerType.Float, false, 6 * sizeof(float), 3 * sizeof(float));
            }
            GL.BindVertexArray(0);
        }

        public void DrawShader(bool isHovered = false)
        {
            if (_shader == null) Load1();
            System.Drawing.Color c = CurrentColor(isHovered);
            GL.Disable(EnableCap.DepthTest);
            GL.Enable(EnableCap.Blend);
            GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
            _shader.Use();
            _shader.SetVector3("objectColor", new Vector3(c.R / 255f, c.G / 255f, c.B / 255f));
            _shader.SetFloat("transparency", isHovered ? 0 : Transparency / 255.0f);
            _shader.SetVector3("lightColor", new Vector3(1, 1, 1));
            _shader.SetVector3("lightPos", new Vector3(1.2f, 1.0f, 2.0f));
            _shader.SetInt("noNormal", 0);
            _shader.SetMatrix4("model", matricesTransformation.modelObject * matricesTransformation.model);
            _shader.SetMatrix4("view", matricesTransformation.view);
            _shader.SetMatrix4("projection", matricesTransformation.projection);
            GL.BindVertexArray(_vertexArrayObject);
            GL.DrawArrays(PrimitiveType.Triangles, 0, _indices.Count);
            GL.BindVertexArray(0);
            GL.Enable(EnableCap.DepthTest);
        }
    }
}
