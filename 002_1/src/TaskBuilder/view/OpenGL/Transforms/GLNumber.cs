/*
 * Renders a string of digits and the degree sign as a row of textured unit quads, one per
 * character. Each quad samples its cell from a single-row glyph atlas drawn with System.Drawing
 * and uploaded as an OpenGL texture. Render loads the atlas lazily on first use. It then takes the
 * fixed-function path in Render0, or the shader path in Render1 once SetMode1 has set mode 1. Load
 * reads that mode to decide whether to build the vertex array, buffers and shader, so SetMode1
 * must come before the first Render. The Translate, Rotate and Scale methods accumulate into three
 * matrices. Render0 uses them directly; Render1 and RenderAtlas read the MVP of
 * _viewportTransforms, which these methods also multiply into.
 */
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using System;
using System.Drawing;
using F_Data = System.Single;
using F_Vector3 = OpenTK.Vector3;
using F_GL = OpenTK.Graphics.OpenGL.GL;

namespace TaskBuilder.view.OpenGL.Transforms
{
    internal class GLNumber
    {
        /// <summary>
        /// Text to draw; Render returns at once when it is null or empty.
        /// </summary>
        public string Number = string.Empty;

        Matrix4 _translation = Matrix4.Identity;
        Matrix4 _rotation = Matrix4.Identity;
        Matrix4 _scale = Matrix4.Identity;

        /// <summary>
        /// Holds the viewport matrices whose MVP the shader path uses; UpdateViewportTransforms
        /// replaces them.
        /// </summary>
        MatricesTransformation _viewportTransforms = new MatricesTransformation();
        int _mode;

        public struct NumberParams
        {
            public static NumberParams Default
            {
                get
                {
                    // Default cells are 16 by 18 pixels with dark text on a light grey background.
                    // UnitCount 10 is overwritten by Load with the atlas string length.
                    NumberParams np = new NumberParams
                    {
                        Font = new System.Drawing.Font("Lucida Console", 20, FontStyle.Bold, GraphicsUnit.Pixel),
                        Format = new System.Drawing.StringFormat(),
                        Color = System.Drawing.Color.FromArgb(30, 30, 30),
                        BackgroundColor = System.Drawing.Color.FromArgb(220, 220, 220),
                        UnitWidth = 16,
                        UnitHeight = 18,
                        UnitCount = 10
                    };
                    return np;
                }
            }

            public System.Drawing.Font Font;
            public System.Drawing.StringFormat Format;
            public System.Drawing.Color Color;
            public System.Drawing.Color BackgroundColor;
            public int UnitWidth, UnitHeight, UnitCount;
        }
        NumberParams _np = NumberParams.Default;

        Image _image;
        int _texture;
        int _EBO;
        int _VBO;
        int _VAO;
        Shader _shader;
        public void SetMode1()
        {
            _mode = 1;
        }
        /// <summary>
        /// One unit quad centred on the origin, five floats per vertex: x, y, z, then u, v.
        /// RenderAtlas draws it as is, and its size is the capacity of the shader-path vertex
        /// buffer.
        /// </summary>
        readonly float[] _vertices =
        {
            //Position   Texture cords
             -0.5f,  0.5f, 0f,     0, 1, // top left
             0.5f,  0.5f, 0f,     1, 1, // top right
             0.5f, -0.5f, 0f,     1, 0, // bottom right
            -0.5f, -0.5f, 0f,     0, 0, // bottom left
        };

        /// <summary>
        /// Two triangles sharing the diagonal from vertex 0 to vertex 2 cover the quad.
        /// </summary>
        readonly uint[] _indices =
        {
            0, 1, 2,    // first and second triangles, indices
            2, 3, 0
        };
        public void Load()
        {
            // Eleven characters give eleven atlas cells; a digit's cell index is its value, and
            // the degree sign is cell 10.
            var str = "0123456789°";
            _np.UnitCount = str.Length;
            _image = CreateImageOfString(str);
            _texture = LoadTexture(_image);
            if (_mode == 1)
                Load1();
        }
        /// <summary>
        /// The vertex buffer is sized for one quad (20 floats) but left empty, because Render1
        /// fills it with each glyph before drawing.
        /// </summary>
        public void Load1()
        {
            _VAO = GL.GenVertexArray();
            GL.BindVertexArray(_VAO);
            _VBO = GL.GenBuffer();
            GL.BindBuffer(BufferTarget.ArrayBuffer, _VBO);
            GL.BufferData(BufferTarget.ArrayBuffer, _vertices.Length * sizeof(float), IntPtr.Zero, BufferUsageHint.DynamicDraw);
            // The element buffer is bound while the vertex array is bound, so the array records it
            // for DrawElements.
            _EBO = GL.GenBuffer();
            GL.BindBuffer(BufferTarget.ElementArrayBuffer, _EBO);
            GL.BufferData(BufferTarget.ElementArrayBuffer, _indices.Length * sizeof(uint), _indices, BufferUsageHint.StaticDraw);

            _shader = new Shader("number_vert", "number_frag");
            _shader.Use();

            var simpleAttribute = _shader.GetAttribLocation("aPosition");
            GL.EnableVertexAttribArray(simpleAttribute);
            // Position is three floats at offset 0 and texture coordinates two floats at offset
            // 12, within a 20-byte stride.
            GL.VertexAttribPointer(simpleAttribute, 3, VertexAttribPointerType.Float, false, 5 * sizeof(float), 0);

            var modelsAttribute = _shader.GetAttribLocation("aTexCoord");
            GL.EnableVertexAttribArray(modelsAttribute);
            GL.VertexAttribPointer(modelsAttribute, 2, VertexAttribPointerType.Float, false, 5 * sizeof(float), 3 * sizeof(float));
        }
        public void Render()
        {
            if (string.IsNullOrEmpty(Number))
                return;

            // A zero texture handle means Load has not run yet.
            if (_texture == 0)
                Load();

            if (_mode == 1)
                Render1(Number);
            else
                Render0(Number);
        }
        public void Render0(string str)
        {
            var mm = _scale * _rotation * _translation;
            GL.PushMatrix();
            GL.MultMatrix(ref mm);

            GL.Enable(EnableCap.DepthTest);
            // Depth testing stays on, but with Always every digit fragment passes, so the number
            // is never hidden by the scene. The function is set back to Less at the end.
            GL.DepthFunc(DepthFunction.Always);
            GL.Disable(EnableCap.CullFace);
            GL.Enable(EnableCap.Blend);
            GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
            GL.Hint(HintTarget.PerspectiveCorrectionHint, HintMode.Nicest);
            GL.Enable(EnableCap.Texture2D);
            GL.BindTexture(TextureTarget.Texture2D, _texture);
            GL.Material(MaterialFace.Front, MaterialParameter.Emission, new Color4(220, 220, 220, 255));

            GL.Begin(PrimitiveType.Triangles);

            int num_ = 0;
            for (int i = 0; i < str.Length; i++)
            {
                // Cell index is the character minus '0'; e.g. '7' gives 7. Any other character
                // besides the degree sign gives a value outside 0..10, e.g. '-' gives -3.
                num_ = str[i] - '0';
                if (str[i].ToString() == "°")
                    num_ = 10;
                F_Data numPosX = 0;
                // Each cell spans 1/UnitCount of the texture width; with 11 cells, '1' samples u
                // from 1/11 ≈ 0.091 to 2/11 ≈ 0.182.
                F_Data unitWidthPel = (F_Data)1 / _np.UnitCount;
                GL.TexCoord2(numPosX + (F_Data)num_ * unitWidthPel, 1);
                GL.Normal3(0, 1, 0);
                // Character i occupies x from i - 0.5 to i + 0.5, so "12" draws '1' over [-0.5,
                // 0.5] and '2' over [0.5, 1.5]. The six vertices form two triangles.
                GL.Vertex3(-0.5f + i, 0.5f, 0);
                GL.TexCoord2(numPosX + (F_Data)num_ * unitWidthPel + unitWidthPel, 1);
                GL.Normal3(0, 1, 0);
                GL.Vertex3(0.5f + i, 0.5f, 0);
                GL.TexCoord2(numPosX + (F_Data)num_ * unitWidthPel + unitWidthPel, 0);
                GL.Normal3(0, 1, 0);
                GL.Vertex3(0.5f + i, -0.5f, 0);
                GL.TexCoord2(numPosX + (F_Data)num_ * unitWidthPel + unitWidthPel, 0);
                GL.Normal3(0, 1, 0);
                GL.Vertex3(0.5f + i, -0.5f, 0);
                GL.TexCoord2(numPosX + (F_Data)num_ * unitWidthPel, 0);
                GL.Normal3(0, 1, 0);
                GL.Vertex3(-0.5f + i, -0.5f, 0);
                GL.TexCoord2(numPosX + (F_Data)num_ * unitWidthPel, 1);
                GL.Normal3(0, 1, 0);
                GL.Vertex3(-0.5f + i, 0.5f, 0);
            }
            GL.End();
            GL.PopMatrix();

            GL.Disable(EnableCap.Texture2D);
            GL.DepthFunc(DepthFunction.Less);
        }
        public void Render1(string str)
        {
            GL.BindVertexArray(_VAO);

            GL.ActiveTexture(TextureUnit.Texture0);
            GL.BindTexture(TextureTarget.Texture2D, _texture);

            _shader.Use();

            _shader.SetMatrix4("mvp", _viewportTransforms.MVP);
            // The atlas background colour is sent normalized to 0..1, so the default 220 becomes
            // about 0.863 per channel.
            _shader.SetVector3("transparentColor",
                new F_Vector3(_np.BackgroundColor.R / 255f, _np.BackgroundColor.G / 255f, _np.BackgroundColor.B / 255f));
            int num_ = 0;
            for (int i = 0; i < str.Length; i++)
            {
                num_ = str[i] - '0';
                if (str[i].ToString() == "°")
                    num_ = 10;
                F_Data numPosX = 0;
                F_Data unitWidthPel = (F_Data)1 / _np.UnitCount;
                // Each glyph gets its own quad, shifted by i in x with the same u range as
                // Render0.
                float[] vertices =
                {
                    -0.5f + i,  0.5f, 0,    numPosX + num_ * unitWidthPel, 1, // top left
                    0.5f + i,  0.5f, 0,    numPosX + num_ * unitWidthPel + unitWidthPel, 1, // top right
                    0.5f + i, -0.5f, 0,    numPosX + num_ * unitWidthPel + unitWidthPel, 0, // bottom right
                    -0.5f + i, -0.5f, 0,    numPosX + num_ * unitWidthPel, 0, // bottom left
                };

                GL.BindBuffer(BufferTarget.ArrayBuffer, _VBO);
                // The buffer holds one quad, so it is overwritten and drawn once per character.
                GL.BufferSubData(BufferTarget.ArrayBuffer, IntPtr.Zero, vertices.Length * sizeof(float), vertices);
                GL.DrawElements(BeginMode.Triangles, _indices.Length, DrawElementsType.UnsignedInt, 0);
            }

            // The texture is unbound after drawing so later draws do not sample the atlas by
            // accident.
            GL.BindTexture(TextureTarget.Texture2D, 0);
        }
        /// <summary>
        /// Shows the whole atlas on one quad using the 0..1 texture coordinates in _vertices; it
        /// does nothing outside mode 1.
        /// </summary>
        public void RenderAtlas()
        {
            if (_mode != 1)
                return;
            GL.BindVertexArray(_VAO);

            GL.ActiveTexture(TextureUnit.Texture0);
            GL.BindTexture(TextureTarget.Texture2D, _texture);

            _shader.Use();

            _shader.SetMatrix4("mvp", _viewportTransforms.MVP);

            _shader.SetVector3("transparentColor",
                new F_Vector3(_np.BackgroundColor.R / 255f, _np.BackgroundColor.G / 255f, _np.BackgroundColor.B / 255f));

            GL.BindBuffer(BufferTarget.ArrayBuffer, _VBO);
            GL.BufferSubData(BufferTarget.ArrayBuffer, IntPtr.Zero, _vertices.Length * sizeof(float), _vertices);
            GL.DrawElements(BeginMode.Triangles, _indices.Length, DrawElementsType.UnsignedInt, 0);

            GL.BindTexture(TextureTarget.Texture2D, 0);
        }
        public void Translate(float x, float y, float z) => Translate(new F_Vector3(x, y, z));
        public void Translate(F_Vector3 translation)
        {
            // Each call appends to the stored transform and then multiplies modelObject by the
            // whole composite again, so modelObject accumulates across calls.
            _translation *= Matrix4.CreateTranslation(translation);
            _viewportTransforms.matrices.modelObject *= _scale * _rotation * _translation;
        }
        public void Rotate(float x, float y, float z) => Rotate(new F_Vector3(x, y, z));
        public void Rotate(F_Vector3 eulers) => Rotate(Quaternion.FromEulerAngles(eulers));
        public void Rotate(Quaternion rotation)
        {
            _rotation *= Matrix4.CreateFromQuaternion(rotation);
            _viewportTransforms.matrices.modelObject *= _scale * _rotation * _translation;
        }

        public void Scale(float scale) => Scale(new F_Vector3(scale, scale, scale));
        public void Scale(float x, float y, float z) => Scale(new F_Vector3(x, y, z));
        public void Scale(F_Vector3 scale)
        {
            _scale *= Matrix4.CreateScale(scale);
            _viewportTransforms.matrices.modelObject *= _scale * _rotation * _translation;
        }
        public void ResetTransforms()
        {
            // With all three matrices at identity, the following multiply leaves modelObject
            // unchanged; only the matrix used by Render0 is reset.
            _scale = _rotation = _translation = Matrix4.Identity;
            _viewportTransforms.matrices.modelObject *= _scale * _rotation * _translation;
        }
        public void UpdateViewportTransforms(MatricesTransformation viewportTransforms)
        {
            // Replaces the held viewport matrices, then applies this object's composite transform
            // to their modelObject.
            _viewportTransforms.matrices = viewportTransforms;
            _viewportTransforms.matrices.modelObject *= _scale * _rotation * _translation;
        }
        Bitmap CreateImageOfString(string str)
        {
            // Atlas size is one cell per character; 11 characters give 176 by 18 pixels.
            int texWidthPix = str.Length * _np.UnitWidth;
            int texHeightPix = _np.UnitHeight;
            var bitmap = new Bitmap(texWidthPix, texHeightPix);
            var rect = new RectangleF(0, 0, texWidthPix, texHeightPix);
            var brush = new SolidBrush(_np.Color);

            using (var graph = Graphics.FromImage(bitmap))
            {
                for (int i = 0; i < str.Length; i++)
                {
                    // Each character is drawn into its own cell-sized bitmap cleared to the
                    // background colour, then copied to x = i * UnitWidth. The layout rectangle
                    // spans the whole atlas, so the text is clipped to one cell.
                    Bitmap temp = new Bitmap(_np.UnitWidth, _np.UnitHeight);
                    using (var g = Graphics.FromImage(temp))
                    {
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                        g.Clear(_np.BackgroundColor);
                        g.DrawString(str[i].ToString(), _np.Font, brush, rect, _np.Format);
                        g.Flush();
                    }
                    graph.DrawImage(temp, i * _np.UnitWidth, 0);
                }
            }

            // Rotating 180 degrees and mirroring in X amounts to a vertical flip. The bottom image
            // row then comes first in memory, and OpenGL maps that first row to v = 0, so glyphs
            // appear upright on the quads whose v = 1 edge is at the top.
            bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
            return bitmap;
        }
        int LoadTexture(Image image)
        {
            int texture = F_GL.GenTexture();

            F_GL.ActiveTexture(TextureUnit.Texture0);
            F_GL.BindTexture(TextureTarget.Texture2D, texture);

            // The image must be a Bitmap for this cast. Locked 32bpp ARGB pixels sit in memory as
            // blue, green, red, alpha bytes, which is why the upload uses Bgra.
            var data = ((Bitmap)image).LockBits(new Rectangle(0, 0, image.Width, image.Height),
                System.Drawing.Imaging.ImageLockMode.ReadOnly,
                System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            F_GL.TexImage2D(TextureTarget.Texture2D, 0,
                PixelInternalFormat.Rgba,
                data.Width, data.Height,
                0,
                OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, data.Scan0);
            ((Bitmap)image).UnlockBits(data);

            F_GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Linear);
            F_GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Linear);

            // Repeat wrapping means u values outside 0..1 sample the atlas again from the other
            // end.
            F_GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapS, (int)TextureWrapMode.Repeat);
            F_GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapT, (int)TextureWrapMode.Repeat);

            F_GL.GenerateMipmap(GenerateMipmapTarget.Texture2D);

            // The texture is unbound after setup; the handle is returned for Render0, Render1 and
            // RenderAtlas to bind.
            GL.BindTexture(TextureTarget.Texture2D, 0);
            return texture;
        }
    }
}
