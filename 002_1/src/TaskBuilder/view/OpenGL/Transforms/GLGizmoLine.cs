/*
 * Draws one edge of a transform gizmo as a line between two linked cubes. The line's endpoints are
 * half of each cube's Coef vector. Before every draw, the parameterless Update recomputes a
 * translation to the cubes' midpoint and a per-axis scale, so the line follows the cubes without
 * its vertex data changing. Draw uses fixed-function materials and the base class's buffers.
 * DrawShader uses the vertex array and shader built by Load1, so Load1 must run before the first
 * DrawShader call.
 */
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using System.Drawing;
using TaskBuilder.view.OpenGL.Primitives;

namespace TaskBuilder.view.OpenGL.Transforms
{
    internal class GLGizmoLine : GLLine
    {
        /// <summary>
        /// The two cubes this line joins; their positions and Coef vectors drive the scale and
        /// translation built in Update().
        /// </summary>
        private GLGizmoCube _cube1;
        private GLGizmoCube _cube2;

        public bool Visible { get; set; } = true;
        /// <summary>
        /// Alpha is taken away from the line colour when not hovered: Draw uses 255 - Transparency
        /// as alpha (default 200 gives 55), DrawShader sends Transparency / 255 (about 0.784).
        /// </summary>
        public int Transparency { get; set; } = 200;
        public Vector3 Coef { get; }
        private Vector3 lightColor;

        /// <summary>
        /// Combined as _scale * _rotation * _translation, so scaling happens first and translation
        /// last when a vertex is multiplied by this row-vector product.
        /// </summary>
        private Matrix4 _translation = Matrix4.Identity;
        private Matrix4 _rotation = Matrix4.Identity;
        private Matrix4 _scale = Matrix4.Identity;

        int _vertexBufferObject;
        int _vertexArrayObject;
        Shader _shader;

        public MatricesTransformation matricesTransformation = new MatricesTransformation();
        /// <summary>
        /// Chains to the main constructor with a zero Coef.
        /// </summary>
        public GLGizmoLine(GLGizmoCube cube1, GLGizmoCube cube2) : this(cube1, cube2, Vector3.Zero)
        {
        }
        /// <summary>
        /// Each endpoint is half its cube's Coef, e.g. Coef (1, -1, 0) gives (0.5, -0.5, 0); Width
        /// 2 is the base line width.
        /// </summary>
        public GLGizmoLine(GLGizmoCube cube1, GLGizmoCube cube2, Vector3 coef) : base(cube1.Coef * Vector3.One / 2, cube2.Coef * Vector3.One / 2)
        {
            _cube1 = cube1;
            _cube2 = cube2;
            Width = 2;
            Coef = coef;
        }
        /// <summary>
        /// Replaces the held viewport matrices with the given ones, then post-multiplies
        /// modelObject by this line's current composite transform.
        /// </summary>
        public void Update(MatricesTransformation transforms)
        {
            matricesTransformation.matrices = transforms;
            matricesTransformation.matrices.modelObject *= _scale * _rotation * _translation;
        }
        public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
        public void Translate(Vector3 translation)
        {
            // Translations accumulate: the new offset is appended to the existing one, and model
            // and modelObject are each multiplied by the whole composite again.
            _translation *= Matrix4.CreateTranslation(translation);
            matricesTransformation.matrices.model *= _scale * _rotation * _translation;
            matricesTransformation.matrices.modelObject *= _scale * _rotation * _translation;
        }
        /// <summary>
        /// Returns true when the given cube is compared equal with == to either endpoint cube.
        /// </summary>
        public bool LinkedWidth(GLGizmoCube cube) => _cube1 == cube || _cube2 == cube;
        /// <summary>
        /// Draw and DrawShader call Update(), which overwrites _translation with the cubes'
        /// midpoint, so a value set here lasts only until the next draw.
        /// </summary>
        public Vector3 Position
        {
            get { return _translation.ExtractTranslation(); }
            set
            {
                // Resetting to identity first makes the setter absolute rather than additive like
                // Translate.
                _translation = Matrix4.Identity;
                Translate(value);
            }
        }
        
        protected bool RecreateBuffers()
        {
            // Buffer handles are deleted and regenerated before the check, so they are recreated
            // even when the method then returns false.
            GL.DeleteBuffers(_bufferCount, _buffers);
            GL.GenBuffers(_bufferCount, _buffers);

            if (!BuffersCreated) 
                return false;

            // The two endpoints are packed as six floats, three per point, and uploaded to the
            // first buffer.
            float[] vertices = new float[]
            {
                _p1.X, _p1.Y, _p1.Z,
                _p2.X, _p2.Y, _p2.Z
            };
            GL.BindBuffer(BufferTarget.ArrayBuffer, _buffers[0]);
            GL.BufferData(BufferTarget.ArrayBuffer, vertices.Length * sizeof(float), vertices, BufferUsageHint.StaticDraw);
            return true;
        }

        public void Update()
        {
            // Scale per axis is the Coef-weighted sum of both cube positions; e.g. cube1 at (-1,
            // 2) with Coef (-1, 1) and cube2 at (1, 2) with Coef (1, 1) give X = 1 + 1 = 2 and Y =
            // 2 + 2 = 4.
            Vector3 scalePosition = _cube2.Position * _cube2.Coef + _cube1.Position * _cube1.Coef;
            // Midpoint of the two cubes; for (-1, 2) and (1, 2) this is (0, 2).
            var s1 = _cube1.Position + (_cube2.Position - _cube1.Position) / 2;
            // Opposite X signs force the Y scale to 1, so the example above ends as (2, 1). Equal
            // X signs force the X scale to 1 instead.
            if (_cube1.Coef.X == -1 && _cube2.Coef.X == 1)
                scalePosition.Y = 1;
            if (_cube1.Coef.X == 1 && _cube2.Coef.X == 1)
                scalePosition.X = 1;
            if (_cube1.Coef.X == 1 && _cube2.Coef.X == -1)
                scalePosition.Y = 1;
            if (_cube1.Coef.X == -1 && _cube2.Coef.X == -1)
                scalePosition.X = 1;
            _translation = Matrix4.CreateTranslation(s1);
            _scale = Matrix4.CreateScale(scalePosition);
        }
        public void Draw(bool isHovered = false)
        {
            if (!Visible)
                return;

            // Depth testing is off so the line draws over scene geometry; it is switched back on
            // at the end.
            GL.Disable(EnableCap.DepthTest);

            // Hovered lines use the colour's own alpha, others the reduced alpha from
            // Transparency.
            if (isHovered)
                GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, (Color4)Color);
            else
                GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, (Color4)System.Drawing.Color.FromArgb(255 - Transparency, Color));

            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Emission, new Color4(0, 0, 0, 0));
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Specular, new float[] { 1, 1, 1, 1 });
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Shininess, 50);

            // Recomputing here keeps the fixed-function matrix in step with the cubes' current
            // positions.
            Update();
            var mm = _scale * _rotation * _translation;
            // The push/pop pair keeps this line's transform off the matrix stack for later
            // drawing.
            GL.PushMatrix();
            GL.MultMatrix(ref mm);

            DrawBuffers();
            GL.PopMatrix();
            GL.Enable(EnableCap.DepthTest);
        }
        /// <summary>
        /// Builds the shader path's resources. The local helper enables one float attribute with a
        /// stride of three floats and advances the running byte offset for the next attribute.
        /// </summary>
        public void Load1()
        {
            float[] vertices = new float[]
            {
                _p1.X, _p1.Y, _p1.Z,
                _p2.X, _p2.Y, _p2.Z
            };
            _vertexArrayObject = GL.GenVertexArray();
            GL.BindVertexArray(_vertexArrayObject);
            _vertexBufferObject = GL.GenBuffer();
            GL.BindBuffer(BufferTarget.ArrayBuffer, _vertexBufferObject);
            GL.BufferData(BufferTarget.ArrayBuffer, vertices.Length * sizeof(float), vertices, BufferUsageHint.StaticDraw);

            _shader = new Shader("primitives_vert", "primitives_frag");
            _shader.Use();

            int size = 3;
            int sizeBlockInBytes = size * sizeof(float);

            void attribFloat(string nameAttribShader, int countValuesFloat, ref int offsetValues)
            {
                var shaderAttribute = _shader.GetAttribLocation(nameAttribShader);
                GL.EnableVertexAttribArray(shaderAttribute);
                GL.VertexAttribPointer(shaderAttribute, countValuesFloat, VertexAttribPointerType.Float, false, sizeBlockInBytes, offsetValues);
                offsetValues += countValuesFloat * sizeof(float);
            };
            int countValuesAttrib = 3;
            int offsetValues = 0;
            // The aPos layout is recorded in the vertex array bound here. The array buffer bound
            // above is still current, so aPos reads the two endpoints uploaded to
            // _vertexBufferObject.
            _vertexArrayObject = GL.GenVertexArray();
            GL.BindVertexArray(_vertexArrayObject);
            attribFloat("aPos", countValuesAttrib, ref offsetValues);
        }
        public void DrawShader(bool isHovered = false)
        {
            if (!Visible)
                return;

            Update();

            _shader.Use();
            _shader.SetVector3("objectColor", new Vector3(Color.R / 255.0f, Color.G / 255.0f, Color.B / 255.0f));
            // A hovered line gets transparency 0; others get Transparency / 255.
            if (isHovered)
                _shader.SetFloat("transparency", 0);
            else
                _shader.SetFloat("transparency", Transparency / 255.0f);
            _shader.SetVector3("lightColor", new Vector3(1, 1, 1));
            _shader.SetVector3("lightPos", new Vector3(1.2f, 1.0f, 2.0f));
            _shader.SetInt("noNormal", 1);

            // The model uniform combines the object transform with the viewport model matrix; view
            // and projection come from the same transformation set.
            _shader.SetMatrix4("model", matricesTransformation.modelObject * matricesTransformation.model);
            _shader.SetMatrix4("view", matricesTransformation.view);
            _shader.SetMatrix4("projection", matricesTransformation.projection);
            _shader.SetMatrix4("pvm_matrix", matricesTransformation.MVP);

            Matrix4 _MVP = matricesTransformation.modelObject * matricesTransformation.model * matricesTransformation.view * matricesTransformation.projection;
            Matrix4 mvp = matricesTransformation.MVP;
            _shader.SetVector3("viewPos", new Vector3(0, 0, 2f));
            _shader.SetVector3("material.ambient", new Vector3(1.0f, 0.5f, 0.31f));
            _shader.SetVector3("material.specular", new Vector3(0.5f, 0.5f, 0.5f));
            _shader.SetFloat("material.shininess", 32.0f);

            Vector3 ambientColor = lightColor * new Vector3(0.2f);
            Vector3 diffuseColor = lightColor * new Vector3(0.5f);
            _shader.SetVector3("light.position", new Vector3(0, -2, -2));  // положение
            _shader.SetVector3("light.ambient", ambientColor);   // затеняющий цвет   
            _shader.SetVector3("light.diffuse", diffuseColor);   // диффузный цвет   
            _shader.SetVector3("light.specular", new Vector3(1f, 1f, 1f)); // зеркальный цвет   
            _shader.SetInt("colorOff", 0);
            _shader.SetInt("isSelect", 0);
            _shader.SetInt("modeFlatRotate", Global.modeFlateRotate ? 1 : 0);
            _shader.SetVector3("selectColor", new Vector3(255));
            _shader.SetVector3("selectColorPlane", new Vector3(255));
            _shader.SetVector3("indexColorObject", new Vector3(255));
            _shader.SetVector4("simpleColorObj", new Vector4(255));
            _shader.SetInt("extrIndex", 1);
            _shader.SetInt("isModelsOpacity", 0);

            GL.BindVertexArray(_vertexArrayObject);

            // Lines are drawn 4 pixels wide, and the width is reset to 1 so later line drawing is
            // unaffected.
            GL.LineWidth(4);
            
            GL.DrawArrays(PrimitiveType.Lines, 0, 2);
            GL.LineWidth(1);

            // Depth testing is left enabled after the shader draw.
            GL.Enable(EnableCap.DepthTest);
        }
    }
}
