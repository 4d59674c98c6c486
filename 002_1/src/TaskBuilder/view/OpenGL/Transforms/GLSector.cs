/*
 * Draws a flat circular sector (a pie slice) whose sweep in degrees follows Angle. It uses either
 * fixed-function immediate mode (mode 0, the default) or a vertex array and shader (mode 1). The
 * constructor builds one triangle fan of a centre plus 360 rim points, and both render paths draw
 * a prefix of it. Scale, rotation and translation are kept as separate matrices and composed as
 * scale * rotation * translation into the shared matricesTransformation. Call SetMode1 before
 * Load, since Load and Render both branch on the mode, and call Render only after Load.
 */
using System;
using System.Drawing;

using OpenTK;
using OpenTK.Graphics.OpenGL;

using Color = OpenTK.Graphics.Color4;


namespace TaskBuilder.view.OpenGL.Transforms
{
    class GLSector
    {

        /// <summary>
        /// One degree per segment; with 360 segments, rim vertex i sits at (i - 1) degrees.
        /// </summary>
        private int _segmentCount = 360; // количество сегментов на круг

        private int _mode; // 0 - fix, 1 - real;
        private Matrix4 _translation;
        private Matrix4 _rotation;
        private Matrix4 _initRotation;
        private Matrix4 _scale;
        private float _radius;
        /// <summary>
        /// Six floats per vertex: position xyz, then normal xyz. Vertex 0 is the centre.
        /// </summary>
        private float[] _vertices;


        // Render1
        private int _elementBufferObject;
        private int _vertexBufferObject;
        private int _vertexArrayObject;

        private Shader _shader;

        public MatricesTransformation matricesTransformation = new MatricesTransformation();

        protected Vector3 lightColor;

        /// <summary>
        /// Sweep of the sector in degrees. Both render paths clamp it when it is too large.
        /// </summary>
        public float Angle = 0;

        public GLSector()
        {
            _translation = Matrix4.Identity;
            _rotation = Matrix4.Identity;
            _scale = Matrix4.Identity;
            _radius = 1.0f;
            // With 360 segments this is exactly one degree in radians.
            float stepRad = ((2 * (float)Math.PI) / _segmentCount);
            int n = _segmentCount + 1;
            _vertices = new float[n * 6];
            _vertices[0] = 0.0f;
            _vertices[1] = 0.0f;
            _vertices[2] = 0.0f;
            _vertices[3] = 0.0f;
            _vertices[4] = 0.0f;
            // Every vertex gets the +Z normal because the sector lies flat in the XY plane.
            _vertices[5] = 1.0f;
            for (int i = 1; i <= _segmentCount; i++)
            {
                // x = r sin, y = -r cos puts rim vertex 1 at (0, -r); at i = 91 (90 degrees) it
                // reaches (r, 0), so the fan sweeps from -Y toward +X.
                _vertices[i * 6 + 0] = _radius * (float)(Math.Sin(stepRad * (i - 1)));
                _vertices[i * 6 + 1] = -_radius * (float)(Math.Cos(stepRad * (i - 1)));
                _vertices[i * 6 + 2] = 0.0f;
                _vertices[i * 6 + 3] = 0.0f;
                _vertices[i * 6 + 4] = 0.0f;
                _vertices[i * 6 + 5] = 1.0f;
            }
        }

        public void SetMode1()
        {
            _mode = 1;
        }

        public float Radius
        {
            get => _radius;
            set
            {
                // The vertices keep their unit radius. Size changes only through _scale, which is
                // reset first so that the radius is absolute and not compounded.
                _radius = value;
                _scale = Matrix4.Identity;
                Scale(_radius);
            }
        }

        public Vector3 Position
        {
            get => _translation.ExtractTranslation();
            set
            {
                // Resetting to identity before Translate makes Position an absolute placement, not
                // an offset.
                _translation = Matrix4.Identity;
                Translate(value);
            }
        }

        #region Transformations

        public void Translate(float x, float y, float z)
        {
            Translate(new Vector3(x, y, z));
        }

        public void Translate(Vector3 translation)
        {
            // Translations accumulate. Each call composes with the previous translation and then
            // multiplies the result into modelObject.
            _translation = _translation * Matrix4.CreateTranslation(translation);

            matricesTransformation.matrices.modelObject *= _scale * _rotation * _translation;
        }

        public void Rotate(float x, float y, float z)
        {
            Rotate(new Vector3(x, y, z));
        }

        public void Rotate(Vector3 eulers)
        {
            Rotate(Quaternion.FromEulerAngles(eulers));
        }

        public void Rotate(Quaternion rotation)
        {
            // Rotations accumulate on top of the current _rotation, including any start rotation
            // set by InitRotate.
            _rotation = _rotation * Matrix4.CreateFromQuaternion(rotation);

            matricesTransformation.model = _scale * _rotation * _translation;
            matricesTransformation.matrices.modelObject *= _scale * _rotation * _translation;
        }

        public void InitRotate(float x, float y, float z)
        {
            // This is saved as the rotation that ResetRotation returns to.
            _initRotation = Matrix4.CreateFromQuaternion(Quaternion.FromEulerAngles(new Vector3(x, y, z)));
            _rotation = _initRotation;

            matricesTransformation.model *= _scale * _rotation * _translation;
            matricesTransformation.matrices.modelObject *= _scale * _rotation * _translation;
        }

        public void Scale(float value)
        {
            // Multiplies into the current scale, so repeated calls compound: Scale(2) twice gives
            // 4.
            _scale *= Matrix4.CreateScale(new Vector3(value, value, value));
            matricesTransformation.matrices.modelObject *= _scale * _rotation * _translation;
        }

        public void Update(MatricesTransformation transforms)
        {
            // Takes on the caller's matrices first, then applies this sector's own scale, rotation
            // and translation on top.
            matricesTransformation.matrices = transforms;
            matricesTransformation.matrices.modelObject *= _scale * _rotation * _translation;
        }

        public void ResetRotation()
        {
            _rotation = _initRotation;

            matricesTransformation.model = _scale * _rotation * _translation;
            matricesTransformation.matrices.modelObject *= _scale * _rotation * _translation;
        }
        #endregion

        #region Rendering

        public void Render()
        {
            switch (_mode)
            {
                case 0: Render0(); break;
                default: Render1(); break;
            };
        }

        public void Load()
        {
            switch (_mode)
            {
                case 0: Load0(); break;
                default: Load1(); break;
            };
        }

        public void Load0()
        {

        }

        public void Load1()
        {
            // Create VAO
            _vertexArrayObject = GL.GenVertexArray();
            // A current GL context is required for all of the calls below.
            GL.BindVertexArray(_vertexArrayObject);

            // Create VBO
            _vertexBufferObject = GL.GenBuffer();
            GL.BindBuffer(BufferTarget.ArrayBuffer, _vertexBufferObject);
            // StaticDraw fits here because the fan geometry is built once in the constructor and
            // never rewritten.
            GL.BufferData(BufferTarget.ArrayBuffer, _vertices.Length * sizeof(float), _vertices, BufferUsageHint.StaticDraw);

            // Initialize our shader
            _shader = new Shader("shader_lines", "rotator_sector");
            _shader.Use();

            // Three position floats plus three normal floats, giving a 24-byte stride.
            int sizeBlock = 3 + 3;

            int sizeBlockInBytes = sizeBlock * sizeof(float);

            int countVal;
            int offsetVal;

            // Create VAO
            _vertexArrayObject = GL.GenVertexArray();
            GL.BindVertexArray(_vertexArrayObject);

            // aPos starts at byte 0. lr then advances the offset to 12, which is where aNormal
            // begins.
            countVal = 3; offsetVal = 0;
            lr("aPos", countVal, ref offsetVal);
            countVal = 3;
            lr("aNormal", countVal, ref offsetVal);

            // Gets the attribute's location, enables it, and points it at the interleaved buffer.
            // It then moves offsetValues past the floats just described.
            void lr(string nameAttribShader, int countValuesFloat, ref int offsetValues)
            {
                var positionAttrib = _shader.GetAttribLocation(nameAttribShader);
                GL.EnableVertexAttribArray(positionAttrib);
                GL.VertexAttribPointer(positionAttrib, countValuesFloat, VertexAttribPointerType.Float, false, sizeBlockInBytes, offsetValues);

                offsetValues += countValuesFloat * sizeof(float);
            }
        }

        public void Render0()
        {
            // Same composition order as the transformation methods: scale first, then rotation,
            // then translation.
            Matrix4 modelview = _scale * _rotation * _translation;

            // The push/pop pair leaves the caller's modelview matrix unchanged after drawing.
            GL.PushMatrix();
            GL.MultMatrix(ref modelview);

            GL.Enable(EnableCap.DepthTest);

            GL.DepthFunc(DepthFunction.Always);

            // smooth lines with no jaggies or stairstepping
            GL.Enable(EnableCap.Blend);
			// Source alpha with destination One adds the sector's colour onto what is already
			// drawn.
			GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.One);
            GL.Hint(HintTarget.LineSmoothHint, HintMode.Nicest);

            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Emission, new Color(50, 50, 50, 0));


            GL.Begin(PrimitiveType.TriangleFan);

            GL.Vertex3(_vertices[0], _vertices[1], _vertices[2]);


            // The loop bound uses the unclamped integer, but Math.Min caps it at 360 rim vertices.
            // For example, Angle = 90 gives rim vertices 1..91, which span 0 to 90 degrees.
            int angl = (int)Angle;
            if (angl > 360)
                Angle = 360;
            for (int i = 1; i <= Math.Min(angl + 1, _segmentCount); i++)
                GL.Vertex3(_vertices[i * 6 + 0], _vertices[i * 6 + 1], _vertices[i * 6 + 2]);

            GL.End();

            GL.PopMatrix();

            GL.DepthFunc(DepthFunction.Less);
        }

        public void Render1()
        {
            GL.Enable(EnableCap.DepthTest);
            GL.DepthFunc(DepthFunction.Always);

            // Culling is turned off so the flat sector shows from both sides.
            GL.Disable(EnableCap.CullFace);

            // smooth lines with no jaggies or stairstepping
            GL.Enable(EnableCap.Blend);
            GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);



            _shader.Use();

            _shader.SetMatrix4("model", matricesTransformation.model);
            _shader.SetMatrix4("view", matricesTransformation.view);
            _shader.SetMatrix4("projection", matricesTransformation.projection);

            _shader.SetMatrix4("pvm_matrix", matricesTransformation.MVP);

            // These products are held in locals only; the shader receives its matrices through the
            // SetMatrix4 calls above.
            var modelmatrix = matricesTransformation.modelObject * matricesTransformation.model * matricesTransformation.view * matricesTransformation.projection;

            var MVP = matricesTransformation.MVP;

            _shader.SetVector3("viewPos", new Vector3(0, 0, 2));

            _shader.SetVector3("material.ambient", new Vector3(1.0f, 0.5f, 0.31f));
            _shader.SetVector3("material.specular", new Vector3(0.5f, 0.5f, 0.5f));
            _shader.SetFloat("material.shininess", 32f);

            // Ambient uses 20% of lightColor and diffuse uses 50%.
            Vector3 ambientColor = lightColor * new Vector3(0.2f);
            Vector3 diffuseColor = lightColor * new Vector3(0.5f); // decrease the influence

            _shader.SetVector3("light.position", new Vector3(0f, -2, -2));
            _shader.SetVector3("light.ambient", ambientColor);
            _shader.SetVector3("light.diffuse", diffuseColor);
            _shader.SetVector3("light.specular", new Vector3(1.0f, 1.0f, 1.0f)); // full intensity

            _shader.SetInt("colorOff", 0);
            _shader.SetInt("isSelect", 0);
            // The value comes from the global flat-rotate flag, so every sector follows the same
            // setting.
            _shader.SetInt("modeFlatRotate", Global.modeFlateRotate ? 1 : 0);

            _shader.SetVector3("selectColor", new Vector3(255));
            _shader.SetVector3("selectColorPlane", new Vector3(255));
            _shader.SetVector3("indexColorObject", new Vector3(255));
            _shader.SetVector4("simpleColorObj", new Vector4(255));

            _shader.SetInt("extrIndex", 1);
            _shader.SetInt("isModelsOpacity", 0);


            GL.BindVertexArray(_vertexArrayObject);

            // The clamp keeps the vertex count within the buffer. At 359, Angle + 2 = 361
            // vertices, which is the whole array.
            if (Angle > 359) Angle = 359;

            // Count is the centre plus Angle + 1 rim points. For example, Angle = 90 draws 92
            // vertices covering 0 to 90 degrees.
            GL.DrawArrays(PrimitiveType.TriangleFan, 0, (int)Angle + 2);
        }

        #endregion
    }
}
