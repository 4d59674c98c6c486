using OpenTK;
using OpenTK.Graphics.OpenGL;
using TaskBuilder.model;

namespace TaskBuilder
{
    /// <summary>
    /// A triangle mesh drawn by a shader program, the sibling of GLObjectLine for the models: 12 floats a vertex
    /// (position, normal, colour RGBA, nozzle index, shell index), three vertices a triangle. It is drawn with the
    /// current modelview and projection matrices, so the view places it as it places a model of the fixed pipeline.
    /// </summary>
    public class GLObject
    {
        private const int FloatsPerVertex = 12;

        public float[] _vertices;
        public int countTriangles;
        public int _vertexBufferObject = -1;
        public int _vaoModel = -1;
        public Shader _shader;

        public float minZ;
        public Vector3 lightColor = new Vector3(1f, 1f, 1f);
        public int indexObject = 1;
        public int extruder_index = 1;
        /// <summary>The model this mesh draws, if any (its selection is shown).</summary>
        public STL stl;
        public float ZMin;
        public float ZOffset;

        public MatricesTransformation matricesTransformation = new MatricesTransformation();

        public void LoadObjectGL()
        {
            _vertexBufferObject = GL.GenBuffer();
            GL.BindBuffer(BufferTarget.ArrayBuffer, _vertexBufferObject);
            GL.BufferData(BufferTarget.ArrayBuffer, _vertices.Length * sizeof(float), _vertices, BufferUsageHint.StaticDraw);

            if (_shader == null) _shader = new Shader("shader_mesh", "lighting_mesh");

            if (_vaoModel != -1) GL.DeleteVertexArray(_vaoModel);
            _vaoModel = GL.GenVertexArray();
            GL.BindVertexArray(_vaoModel);
            int offset = 0;
            Attrib("aPos", 3, ref offset);
            Attrib("aNormal", 3, ref offset);
            Attrib("aColor", 4, ref offset);
            Attrib("aNozzle", 1, ref offset);
            Attrib("aShell", 1, ref offset);
            GL.BindVertexArray(0);

            void Attrib(string name, int count, ref int off)
            {
                int location = _shader.GetAttribLocation(name);
                if (location >= 0)
                {
                    GL.EnableVertexAttribArray(location);
                    GL.VertexAttribPointer(location, count, VertexAttribPointerType.Float, false, FloatsPerVertex * sizeof(float), off);
                }
                off += count * sizeof(float);
            }
        }

        /// <summary>Draws the mesh; a support volume (isVolume) is drawn see-through.</summary>
        public void RenderObjectGL(bool isVolume)
        {
            if (_vertices == null) return;
            if (_vertexBufferObject == -1 || _vaoModel == -1) LoadObjectGL();

            GL.GetFloat(GetPName.ModelviewMatrix, out Matrix4 modelview);
            GL.GetFloat(GetPName.ProjectionMatrix, out Matrix4 projection);
            matricesTransformation.model = Matrix4.Identity;
            matricesTransformation.view = modelview;
            matricesTransformation.projection = projection;
            matricesTransformation.modelObject = Matrix4.Identity;

            _shader.Use();
            _shader.SetMatrix4("model", matricesTransformation.model);
            _shader.SetMatrix4("view", matricesTransformation.view);
            _shader.SetMatrix4("projection", matricesTransformation.projection);
            _shader.SetVector3("lightColor", lightColor);
            _shader.SetInt("extrIndex", extruder_index);
            _shader.SetInt("isSelect", stl != null && stl.Selected ? 1 : 0);
            _shader.SetInt("isVolume", isVolume ? 1 : 0);
            _shader.SetInt("modeFlatRotate", Global.modeFlateRotate ? 1 : 0);
            System.Drawing.Color n1 = MotionColors.GetInstance().ColorsByNozzle[0];
            System.Drawing.Color n2 = MotionColors.GetInstance().ColorsByNozzle[1];
            _shader.SetVector3("nozzleColor1", new Vector3(n1.R / 255f, n1.G / 255f, n1.B / 255f));
            _shader.SetVector3("nozzleColor2", new Vector3(n2.R / 255f, n2.G / 255f, n2.B / 255f));

            if (isVolume)
            {
                GL.Enable(EnableCap.Blend);
                GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
                GL.DepthMask(false);
            }
            GL.BindVertexArray(_vaoModel);
            GL.DrawArrays(PrimitiveType.Triangles, 0, countTriangles * 3);
            GL.BindVertexArray(0);
            GL.UseProgram(0);
            if (isVolume) GL.DepthMask(true);
        }

        /// <summary>Takes another mesh's vertices; its buffers are made again when it is drawn.</summary>
        public void LoadFromGLObject(GLObject other)
        {
            _vertices = other._vertices == null ? null : (float[])other._vertices.Clone();
            countTriangles = other.countTriangles;
            minZ = other.minZ;
            lightColor = other.lightColor;
            extruder_index = other.extruder_index;
            ZMin = other.ZMin;
            ZOffset = other.ZOffset;
            DeleteBuffersAndArrays();
        }

        public void DeleteBuffersAndArrays()
        {
            if (_vertexBufferObject != -1) GL.DeleteBuffer(_vertexBufferObject);
            if (_vaoModel != -1) GL.DeleteVertexArray(_vaoModel);
            _vertexBufferObject = -1;
            _vaoModel = -1;
        }
    }
}
