/*
 * Draws a line-segment mesh with OpenGL from an interleaved float array, which is either filled in
 * by a subclass constructor or copied from a binary STL reader when its end-of-load event fires.
 * The first RenderObjectGL call, while _vaoModel is still -1, uploads _vertices into a buffer,
 * creates the shader and records the attribute layout in a vertex array; later calls only bind,
 * set uniforms and draw. DeleteBuffersAndArrays frees those GL objects and resets the handles to
 * -1, so the next render uploads again. GL calls need a current GL context, and _vertices must be
 * set before the first render.
 */
using OpenTK;
using OpenTK.Graphics.OpenGL;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using TaskBuilder.view.AccountManagement.Common;

namespace TaskBuilder
{
    class GLObjectLine
    {
        public float[] _vertices;
        protected const int trSizeGl = 10; // floats a vertex in _vertices: position, normal, colour RGBA
        public int countLines;
        public bool isLoadFigureInBuffer;
        public int _vertexBufferObject = -1;
        /// <summary>
        /// Forwards the reader's load progress; objects built without a file name keep the reader
        /// from the field initializer, which never reads anything.
        /// </summary>
        public float processLoadingFile { get { return stlObject._processLoading; } }
        public bool isLoadFigure;
        private STLBinary stlObject = new STLBinary();

        public Shader _shader;
        public int _vaoModel = -1;
        public int colorOff;

        public int isSelect = 0;
        public Vector3 selectColor = new Vector3(255.0f);
        public Vector3 selectColorPlane = new Vector3(255.0f);

        public float angleX;
        public float angleZ;

        public float transX;
        public float transY;

        public float minZ;
       
        public Matrix4 matrixProj;

        protected Vector3 lightColor;

        public Color simpleColorObject = Color.White;
        public float scale = 1.0f;
        public int indexObject = 1;
        public int extruder_index = 1;

        public Matrix4 matrixPVM = Matrix4.Identity;

        public string pathApp = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";
        public Vector2 _WidthHeigh = new Vector2(800.0f, 600.0f);
        public Matrix4 matrixModel = Matrix4.Identity;
        public Matrix4 matrixView = Matrix4.Identity;
        public MatricesTransformation matricesTransformation = new MatricesTransformation();

        public GLObjectLine()
        {
            // Projection with a 90° field of view, aspect 800/600 ≈ 1.33 and depth range 0.01 to
            // 10.
            matrixProj = Matrix4.CreatePerspectiveFieldOfView(MathHelper.PiOver2, _WidthHeigh.X / _WidthHeigh.Y, 0.01f, 10.0f); 
            lightColor = new Vector3(0.9f,0.1f,0.9f);
        }

        public GLObjectLine(string pFileName):this()
        {
            stlObject = new STLBinary();
            stlObject.OnEndLoadFile += OnEndLoadFile;
            // The handler is attached before reading starts, so it is in place even if the event
            // is raised during this call.
            stlObject.ReadBinaryFile(pFileName);
        }

        private void OnEndLoadFile(object sender, EventArgs e)
        {
            countLines = stlObject.countTriangles;
            _vertices = stlObject._vertices;

            // Stored just below the loaded minimum, e.g. a minimum of 0 gives -0.001.
            minZ = stlObject.minZ - 0.001f;
          
            // Set only after countLines and _vertices have been copied from the reader.
            isLoadFigure = true;
        }

        public void LoadObjectGL()
        {
            _vertexBufferObject = GL.GenBuffer();
            GL.BindBuffer(BufferTarget.ArrayBuffer, _vertexBufferObject);
            // Size is in bytes, 4 per float: 2 segments give 4 vertices, 40 floats, 160 bytes.
            GL.BufferData(BufferTarget.ArrayBuffer, _vertices.Length*4, _vertices, BufferUsageHint.StaticDraw);

            _shader = new Shader("shader_lines", "lighting_lines");

            int sizeBlockInBytes = 10 * sizeof(float); //10 - количество координат float в массиве _vertices за одну вершину
            int aPos_CountValuesFloat = 3; //количество координат чисел float для вершины
            int aNorm_CountValuesFloat = 3;
            int aColor_CountValuesFloat = 4;

            int offsetValues = 0;

            // The vertex array is bound while the buffer from above is still bound to ArrayBuffer,
            // so each attribute pointer below is recorded in it against that buffer.
            _vaoModel = GL.GenVertexArray();
            GL.BindVertexArray(_vaoModel);

            /// Закрепляет переменные атрибутов шейдера на уже загруженных координатах вершин и цветах. 
            CommonLoadGL("aPos", aPos_CountValuesFloat, ref offsetValues);
            CommonLoadGL("aNormal", aNorm_CountValuesFloat, ref offsetValues);
            CommonLoadGL("aColor", aColor_CountValuesFloat, ref offsetValues);

            // Enables one shader attribute and points it at the next slice of each 40-byte vertex,
            // then advances offset: aPos reads bytes 0–11, aNormal 12–23, aColor 24–39, leaving
            // offset at 40, equal to the stride.
            void CommonLoadGL(string nameAttribShader, int countValuesFloat, ref int offset)
            {
                int attrib = _shader.GetAttribLocation(nameAttribShader);

                GL.EnableVertexAttribArray(attrib);
                GL.VertexAttribPointer(attrib, countValuesFloat, VertexAttribPointerType.Float, false, sizeBlockInBytes, offset);
                offset += (countValuesFloat * sizeof(float));
            }
        }

        public void RenderObjectGL()
        {
            // Lazy upload on the first draw, or after DeleteBuffersAndArrays has reset the
            // handles.
            if (_vaoModel == -1)
            {
                LoadObjectGL();
            }

            GL.BindVertexArray(_vaoModel);
            _shader.Use();

            matrixModel = Matrix4.CreateTranslation(transX, transY, -minZ) * Matrix4.CreateScale(scale);

            matrixView = Matrix4.CreateFromAxisAngle(new Vector3(0, 0, 1), angleZ) * Matrix4.CreateFromAxisAngle(new Vector3(1, 0, 0), -angleX) * Matrix4.CreateTranslation(0.0f, 0.0f, -2);

            _shader.SetMatrix4("model", matricesTransformation.model);
            _shader.SetMatrix4("view", matricesTransformation.view);
            _shader.SetMatrix4("projection", matricesTransformation.projection);

            _shader.SetMatrix4("pvm_matrix", matricesTransformation.MVP);

            _shader.SetVector3("viewPos", new Vector3(0.0f, 0.0f, 2.0f));

            _shader.SetVector3("material.ambient", new Vector3(1.0f, 0.5f, 0.31f));
            _shader.SetVector3("material.specular", new Vector3(0.5f, 0.5f, 0.5f));
            _shader.SetFloat("material.shininess", 32.0f);

            // With the default light colour (0.9, 0.1, 0.9), ambient is (0.18, 0.02, 0.18) and
            // diffuse is (0.45, 0.05, 0.45).
            Vector3 ambientColor = lightColor * new Vector3(0.2f) /*light.ambient*/;
            Vector3 diffuseColor = lightColor * new Vector3(0.5f) /*light.diffuse*/;
            
            _shader.SetVector3("light.position", new Vector3(0.0f, -2.0f, -2.0f));
            _shader.SetVector3("light.ambient", ambientColor);
            _shader.SetVector3("light.diffuse", diffuseColor);
      
            _shader.SetVector3("light.specular", new Vector3(1.0f, 1.0f, 1.0f));

            _shader.SetInt("colorOff", colorOff);
            _shader.SetInt("isSelect", isSelect);
            _shader.SetInt("modeFlatRotate", (Global.modeFlateRotate) ? 1 : 0);

            _shader.SetVector3("selectColor", selectColor);
            _shader.SetVector3("selectColorPlane", selectColorPlane);
            _shader.SetVector3("indexColorObject", selectColor);
            // Colour channels go as raw 0–255 values, not normalised: white gives (255, 255, 255,
            // 255).
            _shader.SetVector4("simpleColorObj", new Vector4((float)simpleColorObject.R, (float)simpleColorObject.G, (float)simpleColorObject.B, simpleColorObject.A));
            _shader.SetInt("extrIndex", extruder_index);
            _shader.SetInt("isModelsOpacity", GlobalAccountManager.Instance.AllowModelsOpacity ? 1 : 0);

            GL.Enable(EnableCap.Blend);
            GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);

            GL.Enable(EnableCap.LineSmooth);
            GL.Hint(HintTarget.LineSmoothHint, HintMode.Nicest);
            GL.LineWidth(0.5f);
            // Each Lines primitive takes two vertices, so countLines segments need countLines × 2
            // vertices from index 0, and the buffer must hold at least that many.
            GL.DrawArrays(PrimitiveType.Lines, 0, countLines * 2);
        }

        public void DeleteBuffersAndArrays()
        {
            // Guarded on the buffer handle, so a second call, or one before any upload, does
            // nothing.
            if (_vertexBufferObject != -1)
            {
                // Dropping the shader reference lets LoadObjectGL create a new one on the next
                // render.
                _shader = null;
                
                GL.DeleteBuffer(_vertexBufferObject);
                GL.DeleteVertexArray(_vaoModel);

                _vertexBufferObject = -1;
                _vaoModel = -1;
            }
        }
    }
}
