/*
 * Draws a 36-segment circle outline in the XY plane in one of two ways: the fixed-function OpenGL
 * pipeline (mode 0), or the inherited shader and vertex array (mode 1, after SetMode1). Scale,
 * rotation and translation are kept as three separate matrices, and each call builds on earlier
 * calls of its own kind. Every change is written into matricesTransformation.matrices.modelObject
 * on top of a base model matrix, taken from the first transform or from Update. GetCircle3 turns
 * the current matrix into a center and an axis for a Circle3. Every render method sets the depth
 * function to Always for its draw and restores Lequal afterwards.
 */
using OpenTK;
using OpenTK.Graphics.OpenGL;
using System;
using System.Windows.Forms;
using TaskBuilder.view.OpenGL.Transforms;
using Color = OpenTK.Graphics.Color4;

namespace TaskBuilder
{
    internal class GLCircle : GLObjectLine
    {
        /// <summary>
        /// Set from outside; when true, every render method multiplies the line width or point size
        /// by _hoveredWidthCoef.
        /// </summary>
        public bool Hovered;

        /// <summary>
        /// Kept apart so each kind builds on its own. With OpenTK's row-vector convention, _scale *
        /// _rotation * _translation scales first, then rotates, then moves, whatever order
        /// Translate, Rotate and Scale were called in.
        /// </summary>
        private Matrix4 _translation = Matrix4.Identity;
        private Matrix4 _rotation = Matrix4.Identity;
        private Matrix4 _scale = Matrix4.Identity;

        private float _radius;
        /// <summary>
        /// The radius the vertices were built with; the Radius setter rescales relative to it.
        /// </summary>
        private readonly float _baseRadius;
        /// <summary>
        /// Null until the first local transform or Update; after that it holds the model matrix
        /// that the local transforms are multiplied onto.
        /// </summary>
        private Matrix4? _baseModelObject;
        private Color _color;
        private readonly float _width;
        private readonly float _hoveredWidthCoef = 2;
        /// <summary>
        /// 0 selects the immediate-mode paths and 1 the shader paths; only SetMode1 changes it, and
        /// nothing sets it back.
        /// </summary>
        int _mode = 0;

        public GLCircle(float radius) : this(radius, Color.White, 1f)
        {
        }

        public GLCircle(float radius, Color color, float width)
        {
            _radius = radius;
            _baseRadius = radius;
            _color = color;
            _width = width;

            int nSegment = 36;
            float deltaAngle = (float)(2 * Math.PI) / nSegment;
            // The render loops read a position every 10 floats, matching the ten values written
            // per vertex below.
            int countV = nSegment * trSizeGl;
            _vertices = new float[countV];

            // The angle steps by 10 degrees. Vertex 0 is (0, -r, 0) and vertex 9 is (r, 0, 0), so
            // the points run counterclockwise seen from +Z, starting at the bottom. Each vertex
            // also gets a +Z normal and an opaque red RGBA.
            for (int i = 0; i < nSegment; i++)
            {
                _vertices[i * trSizeGl + 0] = radius * (float)Math.Sin(deltaAngle * i);
                _vertices[i * trSizeGl + 1] = -radius * (float)Math.Cos(deltaAngle * i);
                _vertices[i * trSizeGl + 2] = 0;

                _vertices[i * trSizeGl + 3] = 0f;
                _vertices[i * trSizeGl + 4] = 0f;
                _vertices[i * trSizeGl + 5] = 1f;

                _vertices[i * trSizeGl + 6] = 1.0f;
                _vertices[i * trSizeGl + 7] = 0.0f;
                _vertices[i * trSizeGl + 8] = 0.0f;
                _vertices[i * trSizeGl + 9] = 1.0f;
            }
            // The shader paths pass this count to DrawArrays, one vertex per segment.
            countLines = nSegment;
            minZ = 0;
            this.lightColor = new Vector3(0.1f, 0.9f, 0.1f);

            // Scales each 0..1 channel of _color to 0..255; the default white gives (255, 255,
            // 255). Render1 also sends it as indexColorObject.
            this.selectColor = new Vector3((float)(this._color.R * 255), (float)(this._color.G * 255), (float)(this._color.B * 255));
            colorOff = 1;
        }

        /// <summary>
        /// Switches GetCircle3 and the render methods over to the paths based on
        /// matricesTransformation.
        /// </summary>
        public void SetMode1()
        {
            _mode = 1;
        }

        public float Radius
        {
            get
            {
                return _radius;
            }

            set
            {
                // Resets the scale and applies the ratio to the build radius: built with 2 and set
                // to 3, the uniform scale becomes 1.5. Any earlier Scale calls are discarded.
                _radius = value;
                _scale = Matrix4.Identity;
                Scale(_radius / _baseRadius);
            }
        }

        public Vector3 Position
        {
            get
            {
                return _translation.ExtractTranslation();
            }

            set
            {
                // Replaces the translation instead of adding to it.
                _translation = Matrix4.Identity;
                Translate(value);
            }
        }

        public Circle3 GetCircle3()
        {
            // Mode 0 uses only the local scale, rotation and translation. Mode 1 uses modelObject,
            // which also carries the base matrix.
            if(_mode == 0)
                return GetCircle3(_scale * _rotation * _translation);
            else
                return GetCircle3(matricesTransformation.matrices.modelObject);
        }

        public Circle3 GetCircle3(Matrix4 model)
        {
            // Transforms the local origin and the point (0, 0, 1) with w = 1 and divides each by
            // W. Because the circle lies in the XY plane, their difference is its axis. The axis
            // length follows the scale, so after Scale(2) it is 2.
            var centr = new Vector4(0, 0, 0, 1) * model;
            var direct = new Vector4(0, 0, 1, 1) * model;

            var dir = new Vector3(direct.X / direct.W, direct.Y / direct.W, direct.Z / direct.W) -
                      new Vector3(centr.X / centr.W, centr.Y / centr.W, centr.Z / centr.W);
            var cent = new Vector3(centr.X / centr.W, centr.Y / centr.W, centr.Z / centr.W);

            // The radius passed on is _radius as stored, not one read from the matrix.
            return new Circle3(cent, dir, _radius);
        }

        public void Translate(float x, float y, float z)
        {
            Translate(new Vector3(x, y, z));
        }

        public void Translate(Vector3 translation)
        {
            // Right-multiplied, so successive translations add up.
            _translation *= Matrix4.CreateTranslation(translation);
            ApplyLocalTransform();
        }

        public void Rotate(float x, float y, float z)
        {
            Rotate(new Vector3(x, y, z));
        }

        public void Rotate(Vector3 eulers)
        {
            // Converts the Euler angles with OpenTK's FromEulerAngles and composes the result onto
            // the current rotation.
            Rotate(Quaternion.FromEulerAngles(eulers));
        }

        public void Rotate(Quaternion rotation)
        {
            _rotation *= Matrix4.CreateFromQuaternion(rotation);
            ApplyLocalTransform();
        }

        public void Scale(float value)
        {
            _scale *= Matrix4.CreateScale(new Vector3(value, value, value));
            ApplyLocalTransform();
        }

        public void Update(MatricesTransformation transforms)
        {
            // Treats the new modelObject as the base and reapplies the local transforms, so
            // earlier Translate, Rotate and Scale calls survive an Update.
            matricesTransformation.matrices = transforms;
            _baseModelObject = matricesTransformation.matrices.modelObject;
            ApplyLocalTransform();
        }

        /// <summary>
        /// Called after every local change. The base is captured only once, while modelObject is
        /// still untouched. If it were read again on each call, local transforms would be
        /// multiplied onto an already transformed matrix and compound.
        /// </summary>
        private void ApplyLocalTransform()
        {
            if (_baseModelObject == null)
                _baseModelObject = matricesTransformation.matrices.modelObject;
            matricesTransformation.matrices.modelObject = _baseModelObject.Value * _scale * _rotation * _translation;
        }

        #region Render

        public void Render()
        {
            if (_mode == 0)
                Render0();
            else
                Render1();
        }

        public void RenderWithPoints()
        {
            if (_mode == 0)
            {
                Render0();
                Render0Points();
            }
            else
            {
                Render1();
                Render1Points();
            }
        }

        /// <summary>
        /// Immediate-mode path. The materials are zeroed and the emission is set to _color, so the
        /// line shows in its own color whatever the lighting.
        /// </summary>
        public void Render0()
        {
            GL.Enable(EnableCap.Blend);
            GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);

            GL.Enable(EnableCap.LineSmooth);
            GL.Hint(HintTarget.LineSmoothHint, HintMode.Nicest);

            // Always lets the outline draw over whatever is already in the depth buffer; Lequal is
            // restored at the end.
            GL.DepthFunc(DepthFunction.Always);

            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, new Color(0, 0, 0, 255));
            GL.Material(MaterialFace.Front, MaterialParameter.Emission, new Color(0, 0, 0, 0));
            GL.Material(MaterialFace.Front, MaterialParameter.Specular, new float[] { 0.0f, 0.0f, 0.0f, 1.0f });

            var _model = _scale * _rotation * _translation;
            // Push and Pop leave the caller's current matrix unchanged. Only the local transform
            // is applied here, not the base model matrix.
            GL.PushMatrix();
            GL.MultMatrix(ref _model);
            GL.Material(MaterialFace.Front, MaterialParameter.Emission, _color);

            // For example, width 1.5 draws at 3 while hovered.
            GL.LineWidth(Hovered ? _width * _hoveredWidthCoef : _width);

            GL.Begin(PrimitiveType.LineLoop);
            // Steps 10 floats per vertex and reads only the position.
            for (int i = 0; i < _vertices.Length; i += 10)
            {
                GL.Vertex3(_vertices[i + 0], _vertices[i + 1], _vertices[i + 2]);
            }
            GL.End();
            // Returns the width to 1 for later drawing.
            GL.LineWidth(1);
            GL.PopMatrix();

            GL.DepthFunc(DepthFunction.Lequal);
        }

        /// <summary>
        /// Same setup as Render0, but draws the 36 vertices as points twice as large as the line
        /// width: width 1.5 gives size 3, or 6 when hovered.
        /// </summary>
        public void Render0Points()
        {
            GL.Enable(EnableCap.Blend);
            GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);

            GL.Enable(EnableCap.PointSmooth);
            GL.Hint(HintTarget.PointSmoothHint, HintMode.Nicest);

            GL.DepthFunc(DepthFunction.Always);

            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, new Color(0, 0, 0, 255));
            GL.Material(MaterialFace.Front, MaterialParameter.Emission, new Color(0, 0, 0, 0));
            GL.Material(MaterialFace.Front, MaterialParameter.Specular, new float[] { 0.0f, 0.0f, 0.0f, 1.0f });

            var _model = _scale * _rotation * _translation;
            GL.PushMatrix();
            GL.MultMatrix(ref _model);
            GL.Material(MaterialFace.Front, MaterialParameter.Emission, _color);

            GL.PointSize(Hovered ? _width * _hoveredWidthCoef * 2 : _width * 2);

            GL.Begin(PrimitiveType.Points);
            for (int i = 0; i < _vertices.Length; i += 10)
            {
                GL.Vertex3(_vertices[i + 0], _vertices[i + 1], _vertices[i + 2]);
            }
            GL.End();
            GL.PointSize(1);
            GL.PopMatrix();

            GL.DepthFunc(DepthFunction.Lequal);
        }

        public void Render1()
        {
            // The vertex array is loaded through LoadObjectGL only while _vaoModel is still -1, so
            // the first call pays for the upload.
            if (_vaoModel == -1) LoadObjectGL();

            GL.BindVertexArray(_vaoModel);
            _shader.Use();

            // Every matrix comes from matricesTransformation, which Update and ApplyLocalTransform
            // keep current.
            _shader.SetMatrix4("model", matricesTransformation.model);
            _shader.SetMatrix4("view", matricesTransformation.view);
            _shader.SetMatrix4("projection", matricesTransformation.projection);
            _shader.SetMatrix4("pvm_matrix", matricesTransformation.MVP);

            Matrix4 m = matricesTransformation.modelObject * matricesTransformation.model * matricesTransformation.view * matricesTransformation.projection;
            Matrix4 n = matricesTransformation.MVP;

            _shader.SetVector3("viewPos", new Vector3(0, 0, 2));

            _shader.SetVector3("material.ambient", new Vector3(1.0f, 0.5f, 0.31f));
            _shader.SetVector3("material.specular", new Vector3(0.5f, 0.5f, 0.5f));
            _shader.SetFloat("material.shininess", 32.0f);

            Vector3 ambientColor = lightColor * new Vector3(0.2f);   // уменьшили, чтобы в тени объект выглядел очень темным
            // With the light color set in the constructor, ambient is (0.02, 0.18, 0.02) and
            // diffuse is (0.05, 0.45, 0.05).
            Vector3 diffuseColor = lightColor * new Vector3(0.5f);

            _shader.SetVector3("light.position", new Vector3(0, -2.0f, -2));
            _shader.SetVector3("light.ambient", ambientColor);
            _shader.SetVector3("light.diffuse", diffuseColor);
            _shader.SetVector3("light.specular", new Vector3(1f, 1f, 1f));

            // colorOff is 1, as set in the constructor.
            _shader.SetInt("colorOff", colorOff);
            _shader.SetInt("isSelect", isSelect);

            _shader.SetInt("modeFlatRotate", Global.modeFlateRotate ? 1 : 0);

            _shader.SetVector3("selectColor", selectColor);
            _shader.SetVector3("selectColorPlane", selectColorPlane);
            _shader.SetVector3("indexColorObject", selectColor);
            _shader.SetVector4("simpleColorObj", new Vector4((float)simpleColorObject.R, (float)simpleColorObject.G,
                (float)simpleColorObject.B, (float)simpleColorObject.A));

            _shader.SetInt("extrIndex", extruder_index);
            _shader.SetInt("isModelsOpacity",  TaskBuilder.view.AccountManagement.Common.GlobalAccountManager.Instance.AllowModelsOpacity? 1 : 0);

            GL.Enable(EnableCap.Blend);
            GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);

            GL.Enable(EnableCap.LineSmooth);
            GL.Hint(HintTarget.LineSmoothHint, HintMode.Nicest);

            // As in Render0, the loop is drawn over existing depth, and Lequal is restored once it
            // is drawn.
            GL.DepthFunc(DepthFunction.Always);

            GL.LineWidth(Hovered ? _width * _hoveredWidthCoef : _width);
            // Draws countLines vertices, 36, as a closed loop that joins the last vertex back to
            // the first.
            GL.DrawArrays(PrimitiveType.LineLoop, 0, countLines);

            GL.DepthFunc(DepthFunction.Lequal);
        }

        public void Render1Points()
        {
            // Same uniforms and state as Render1, but the vertices are drawn as points.
            if (_vaoModel == -1) LoadObjectGL();

            GL.BindVertexArray(_vaoModel);
            _shader.Use();

            _shader.SetMatrix4("model", matricesTransformation.model);
            _shader.SetMatrix4("view", matricesTransformation.view);
            _shader.SetMatrix4("projection", matricesTransformation.projection);
            _shader.SetMatrix4("pvm_matrix", matricesTransformation.MVP);

            Matrix4 m = matricesTransformation.modelObject * matricesTransformation.model * matricesTransformation.view * matricesTransformation.projection;
            Matrix4 n = matricesTransformation.MVP;

            _shader.SetVector3("viewPos", new Vector3(0, 0, 2));

            _shader.SetVector3("material.ambient", new Vector3(1.0f, 0.5f, 0.31f));
            _shader.SetVector3("material.specular", new Vector3(0.5f, 0.5f, 0.5f));
            _shader.SetFloat("material.shininess", 32.0f);

            Vector3 ambientColor = lightColor * new Vector3(0.2f);   // уменьшили, чтобы в тени объект выглядел очень темным
            Vector3 diffuseColor = lightColor * new Vector3(0.5f);

            _shader.SetVector3("light.position", new Vector3(0, -2.0f, -2));
            _shader.SetVector3("light.ambient", ambientColor);
            _shader.SetVector3("light.diffuse", diffuseColor);
            _shader.SetVector3("light.specular", new Vector3(1f, 1f, 1f));

            _shader.SetInt("colorOff", colorOff);
            _shader.SetInt("isSelect", isSelect);

            _shader.SetInt("modeFlatRotate", Global.modeFlateRotate ? 1 : 0);

            _shader.SetVector3("selectColor", selectColor);
            _shader.SetVector3("selectColorPlane", selectColorPlane);
            _shader.SetVector3("indexColorObject", selectColor);
            _shader.SetVector4("simpleColorObj", new Vector4((float)simpleColorObject.R, (float)simpleColorObject.G,
                (float)simpleColorObject.B, (float)simpleColorObject.A));
            _shader.SetInt("extrIndex", extruder_index);
            _shader.SetInt("isModelsOpacity",  TaskBuilder.view.AccountManagement.Common.GlobalAccountManager.Instance.AllowModelsOpacity? 1 : 0);

            GL.Enable(EnableCap.Blend);
            GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);

            GL.Enable(EnableCap.LineSmooth);
            GL.Hint(HintTarget.LineSmoothHint, HintMode.Nicest);

            GL.DepthFunc(DepthFunction.Always);

            // Point size follows the same rule as Render0Points: twice the width, doubled again
            // while hovered.
            GL.PointSize(Hovered ? _width * _hoveredWidthCoef * 2 : _width * 2);

            GL.DrawArrays(PrimitiveType.Points, 0, countLines);

            GL.DepthFunc(DepthFunction.Lequal);
        }

        #endregion

    }
}
