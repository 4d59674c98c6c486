using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using TaskBuilder.model;
using TaskBuilder.view.OpenGL.Transforms;
using TaskBuilder.view.TransformationForms;
using TaskBuilder.view.utils;

namespace TaskBuilder.view
{
    /// <summary>
    /// The 3D view of the main window: an OpenGL control that draws the printer's bed and the models of a ThreeDView.
    /// The left mouse button turns the view (or picks a model, or drags a gizmo handle), the right one moves it, the
    /// wheel zooms. The rotate and scale gizmos pass their values to the open transformation form.
    /// </summary>
    public partial class ThreeDControl : UserControl
    {
        private readonly GLControl gl;
        private ThreeDView view;
        private bool loaded;

        /// <summary>The printer's print area the bed is drawn from.</summary>
        public PrinterSettings ps = new PrinterSettings();

        /// <summary>Set when the models must rebuild their meshes (colours, cuts) on the next paint.</summary>
        public bool updateCuts;

        public Color backgroundColor = Color.FromArgb(54, 57, 63);
        public Color bedColor = Color.FromArgb(96, 100, 108);
        public Color gridColor = Color.FromArgb(130, 134, 142);

        private Rotator rotator;
        private RotateControl rotateControl;
        private Scaler scaler;
        private ScaleControl scaleControl;

        private Point lastMouse;
        private Vector3 moveStartPoint;
        private List<STL> draggedModels;
        private List<Coord3D> dragStartPositions;
        private Vector3 dragLastPoint;
        private MouseButtons pressedButton = MouseButtons.None;
        private bool mouseMoved;

        public event EventHandler<TransformationRequestType> OpenTransformFormRequest;
        public event Action<Bitmap> onScreenShotReady;

        public ThreeDControl()
        {
            gl = new GLControl();
            gl.Dock = DockStyle.Fill;
            gl.Paint += gl_Paint;
            gl.Resize += (s, e) => gl.Invalidate();
            gl.MouseDown += gl_MouseDown;
            gl.MouseMove += gl_MouseMove;
            gl.MouseUp += gl_MouseUp;
            gl.MouseWheel += gl_MouseWheel;
            gl.KeyDown += ThreeDControl_KeyDown;
            Controls.Add(gl);
        }

        public ThreeDView View { get { return view; } }

        public void SetView(ThreeDView view)
        {
            this.view = view;
            rotator = null;
            scaler = null;
            UpdateChanges();
        }

        /// <summary>Draws the view again.</summary>
        public void UpdateChanges()
        {
            gl.Invalidate();
        }

        public void SetTopView()
        {
            if (view == null) return;
            view.Reset(ps);
            view.rotX = 90;
            view.rotZ = 0;
            UpdateChanges();
        }

        public void SetFrontView()
        {
            if (view == null) return;
            view.Reset(ps);
            view.rotX = 0;
            view.rotZ = 0;
            UpdateChanges();
        }

        /// <summary>True while a gizmo handle is dragged.</summary>
        public bool IsCurrentlyEditingModelPlacement()
        {
            return pressedButton == MouseButtons.Left && (draggedModels != null || (rotator != null && rotator.AxisActivated) || (scaler != null && scaler.AxisActivated));
        }

        private List<STL> SelectedModels()
        {
            return view == null ? new List<STL>() : view.models.OfType<STL>().Where(m => m.Selected).ToList();
        }

        /// <summary>Shows (true) or hides the rotate gizmo on the selected models; its turns go to the rotate form.</summary>
        public void ActivateRotator(bool activate, RotateControl control)
        {
            rotateControl = control;
            if (!activate || view == null)
            {
                rotator?.Deactivate();
                UpdateChanges();
                return;
            }
            if (gl.Context != null) gl.MakeCurrent();
            if (rotator == null) rotator = new Rotator(view);
            rotator.Activate();
            rotator.SetTarget(SelectedModels());
            rotator.AdjustToTarget();
            UpdateChanges();
        }

        /// <summary>Shows (true) or hides the scale gizmo on the selected models; its changes go to the scale form.</summary>
        public void ActivateScaler(bool activate, ScaleControl control)
        {
            scaleControl = control;
            if (!activate || view == null)
            {
                scaler?.Deactivate();
                UpdateChanges();
                return;
            }
            if (gl.Context == null) return;
            gl.MakeCurrent();
            if (scaler == null) scaler = new Scaler(view);
            scaler.Activate();
            scaler.SetTargets(SelectedModels());
            UpdateChanges();
        }

        /// <summary>The point of the bed under the mouse becomes where a support blocker is put.</summary>
        public void UpdateMoveStartPoint()
        {
            if (view == null) return;
            Point p = gl.PointToClient(Cursor.Position);
            if (BedPoint(MouseRay(p.X, p.Y), 0, out Vector3 point)) moveStartPoint = point;
        }

        /// <summary>
        /// A menu of the support blockers (the primitives in data/primitives); the one picked is added as a support
        /// volume standing at the point UpdateMoveStartPoint took.
        /// </summary>
        public void OpenAddSupportBlockerMenu()
        {
            string dir = Path.Combine(Main.polygonPath, "primitives");
            STLComposer composer = Main.main?.stlComposer1;
            if (composer == null || !Directory.Exists(dir)) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (string file in Directory.GetFiles(dir, "*.stl").OrderBy(f => f))
            {
                string primitive = file;
                menu.Items.Add(Trans.T("CM_ADD_SUPPORT_BLOCKER") + ": " + Path.GetFileNameWithoutExtension(file), null, (s, e) => AddSupportBlocker(composer, primitive));
            }
            if (menu.Items.Count > 0)
                menu.Show(gl, gl.PointToClient(Cursor.Position));
        }

        private void AddSupportBlocker(STLComposer composer, string file)
        {
            int before = composer.ModelsCount;
            composer.openAndAddVolumeObject(file);
            STL blocker = composer.SelectedSTL;
            if (composer.ModelsCount == before || blocker == null) return;
            Vector3 center = blocker.getCenter();
            blocker.Position.x += moveStartPoint.X - center.X;
            blocker.Position.y += moveStartPoint.Y - center.Y;
            composer.updateSTLState(blocker, true);
        }

        public void ThreeDControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (view == null) return;
            switch (e.KeyCode)
            {
                case Keys.Left: view.rotZ -= 5; break;
                case Keys.Right: view.rotZ += 5; break;
                case Keys.Up: view.rotX = Math.Min(90, view.rotX + 5); break;
                case Keys.Down: view.rotX = Math.Max(-90, view.rotX - 5); break;
                case Keys.Add:
                case Keys.Oemplus: view.zoom = Math.Max(ThreeDView.MinZoom, view.zoom / 1.1f); break;
                case Keys.Subtract:
                case Keys.OemMinus: view.zoom = Math.Min(ThreeDView.MaxZoom, view.zoom * 1.1f); break;
                default: return;
            }
            e.Handled = true;
            UpdateChanges();
        }

        #region Drawing

        private MatricesTransformation Transforms()
        {
            MatricesTransformation t = new MatricesTransformation();
            t.view = view.ViewMatrix;
            t.projection = view.ProjectionMatrix(gl.Height == 0 ? 1 : (float)gl.Width / gl.Height);
            return t;
        }

        private void gl_Paint(object sender, PaintEventArgs e)
        {
            if (gl.Context == null) return;
            gl.MakeCurrent();
            Bitmap shot = Render(gl.Width, gl.Height, onScreenShotReady != null);
            gl.SwapBuffers();
            if (shot != null) onScreenShotReady?.Invoke(shot);
        }

        /// <summary>Another printer's bed (the printer was changed) moves the view's centre as much.</summary>
        private void FollowBed()
        {
            Vector3 bed = new Vector3(ps.BedLeft + ps.PrintAreaWidth / 2, ps.BedFront + ps.PrintAreaDepth / 2, 0);
            view.viewCenter += bed - view.bedCenter;
            view.bedCenter = bed;
        }

        /// <summary>Draws the bed and the models; returns the picture when asked.</summary>
        private Bitmap Render(int width, int height, bool readPixels)
        {
            if (!loaded)
            {
                GL.ShadeModel(ShadingModel.Smooth);
                GL.Enable(EnableCap.DepthTest);
                loaded = true;
            }
            GL.Viewport(0, 0, Math.Max(1, width), Math.Max(1, height));
            GL.ClearColor(backgroundColor);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            if (view == null) return readPixels ? ReadPixels(width, height) : null;
            FollowBed();

            MatricesTransformation t = Transforms();
            Matrix4 projection = t.projection;
            Matrix4 modelview = t.view;
            GL.MatrixMode(MatrixMode.Projection);
            GL.LoadMatrix(ref projection);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref modelview);

            DrawBed();
            SetLights();

            foreach (ThreeDModel model in view.models)
            {
                STL stl = model as STL;
                GL.PushMatrix();
                if (stl != null)
                {
                    stl.UpdateMatrix();
                    Matrix4 trans = stl.trans;
                    GL.MultMatrix(ref trans);
                }
                model.Paint();
                GL.PopMatrix();
            }
            updateCuts = false;

            GL.Disable(EnableCap.Lighting);
            if (rotator != null && rotator.Activated)
            {
                rotator.Update(t);
                rotator.Render();
            }
            if (scaler != null && scaler.Activated)
            {
                scaler.Update(t);
                scaler.Draw();
            }
            return readPixels ? ReadPixels(width, height) : null;
        }

        private void SetLights()
        {
            GL.Enable(EnableCap.Lighting);
            GL.Enable(EnableCap.Light0);
            GL.PushMatrix();
            GL.LoadIdentity();
            // a light from the viewer, a little above
            GL.Light(LightName.Light0, LightParameter.Position, new float[] { 0.2f, 0.5f, 1f, 0f });
            GL.PopMatrix();
            GL.Light(LightName.Light0, LightParameter.Ambient, new float[] { 0.3f, 0.3f, 0.3f, 1f });
            GL.Light(LightName.Light0, LightParameter.Diffuse, new float[] { 0.8f, 0.8f, 0.8f, 1f });
            GL.Light(LightName.Light0, LightParameter.Specular, new float[] { 0.2f, 0.2f, 0.2f, 1f });
        }

        private void DrawBed()
        {
            GL.Disable(EnableCap.Lighting);
            float x0 = ps.BedLeft, y0 = ps.BedFront, x1 = ps.BedLeft + ps.PrintAreaWidth, y1 = ps.BedFront + ps.PrintAreaDepth;
            GL.Color4(bedColor);
            GL.Begin(PrimitiveType.Quads);
            GL.Vertex3(x0, y0, -0.05f);
            GL.Vertex3(x1, y0, -0.05f);
            GL.Vertex3(x1, y1, -0.05f);
            GL.Vertex3(x0, y1, -0.05f);
            GL.End();
            GL.Color4(gridColor);
            GL.Begin(PrimitiveType.Lines);
            for (float x = x0; x <= x1 + 0.01f; x += 10)
            {
                GL.Vertex3(x, y0, 0);
                GL.Vertex3(x, y1, 0);
            }
            for (float y = y0; y <= y1 + 0.01f; y += 10)
            {
                GL.Vertex3(x0, y, 0);
                GL.Vertex3(x1, y, 0);
            }
            GL.End();
        }

        private static Bitmap ReadPixels(int width, int height)
        {
            width = Math.Max(1, width);
            height = Math.Max(1, height);
            Bitmap bmp = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            GL.PixelStore(PixelStoreParameter.PackAlignment, 4);
            GL.ReadPixels(0, 0, width, height, OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, data.Scan0);
            bmp.UnlockBits(data);
            bmp.RotateFlip(RotateFlipType.RotateNoneFlipY);
            return bmp;
        }

        /// <summary>
        /// A picture of the models in bounds, seen from the front and above, for the task's icon; the view is left as it was.
        /// </summary>
        public Task<Bitmap> PrepareScreenShotView(STLInfo bounds)
        {
            if (gl.Context == null || view == null) return Task.FromResult<Bitmap>(null);
            FollowBed();
            Vector3 center = view.viewCenter, user = view.userPosition;
            float rotX = view.rotX, rotZ = view.rotZ, zoom = view.zoom;
            try
            {
                view.viewCenter = new Vector3((bounds.xMin + bounds.xMax) / 2, (bounds.yMin + bounds.yMax) / 2, (bounds.zMin + bounds.zMax) / 2);
                float size = Math.Max(1, new Vector3(bounds.xMax - bounds.xMin, bounds.yMax - bounds.yMin, bounds.zMax - bounds.zMin).Length);
                view.userPosition = new Vector3(0, -1.6f * size, 0);
                view.rotX = 30;
                view.rotZ = 0;
                view.zoom = 1;
                gl.MakeCurrent();
                return Task.FromResult(Render(gl.Width, gl.Height, true));
            }
            finally
            {
                view.viewCenter = center;
                view.userPosition = user;
                view.rotX = rotX;
                view.rotZ = rotZ;
                view.zoom = zoom;
                UpdateChanges();
            }
        }

        #endregion

        #region Mouse

        /// <summary>The view ray under a point of the control.</summary>
        private Ray3 MouseRay(int x, int y)
        {
            Matrix4 vp = view.ViewMatrix * view.ProjectionMatrix(gl.Height == 0 ? 1 : (float)gl.Width / gl.Height);
            Matrix4 inv = vp.Inverted();
            float nx = 2f * x / Math.Max(1, gl.Width) - 1, ny = 1 - 2f * y / Math.Max(1, gl.Height);
            Vector4 near = new Vector4(nx, ny, -1, 1) * inv;
            Vector4 far = new Vector4(nx, ny, 1, 1) * inv;
            Vector3 n = near.Xyz / near.W, f = far.Xyz / far.W;
            return new Ray3(n, f - n);
        }

        /// <summary>Where the ray meets the horizontal plane at height z.</summary>
        private static bool BedPoint(Ray3 ray, float z, out Vector3 point)
        {
            point = Vector3.Zero;
            if (Math.Abs(ray.Direction.Z) < 1e-9f) return false;
            float t = (z - ray.Origin.Z) / ray.Direction.Z;
            if (t < 0) return false;
            point = ray.Origin + t * ray.Direction;
            return true;
        }

        /// <summary>The nearest model whose bounds the ray passes through.</summary>
        private ThreeDModel PickModel(Ray3 ray)
        {
            ThreeDModel best = null;
            float bestT = float.MaxValue;
            foreach (ThreeDModel m in view.models)
            {
                if (HitBox(ray, new Vector3(m.xMin, m.yMin, m.zMin), new Vector3(m.xMax, m.yMax, m.zMax), out float t) && t < bestT)
                {
                    bestT = t;
                    best = m;
                }
            }
            return best;
        }

        private static bool HitBox(Ray3 ray, Vector3 min, Vector3 max, out float tNear)
        {
            tNear = float.MinValue;
            float tFar = float.MaxValue;
            for (int i = 0; i < 3; i++)
            {
                float o = ray.Origin[i], d = ray.Direction[i];
                if (Math.Abs(d) < 1e-9f)
                {
                    if (o < min[i] || o > max[i]) return false;
                    continue;
                }
                float t1 = (min[i] - o) / d, t2 = (max[i] - o) / d;
                if (t1 > t2) { float s = t1; t1 = t2; t2 = s; }
                tNear = Math.Max(tNear, t1);
                tFar = Math.Min(tFar, t2);
                if (tNear > tFar || tFar < 0) return false;
            }
            return true;
        }

        /// <summary>The number of the flat face of the model the ray meets first (0: none).</summary>
        private static int PickPlane(STL stl, Ray3 ray)
        {
            float best = float.MaxValue;
            int plane = 0;
            stl.UpdateMatrix();
            foreach (STLTriangle t in stl.list)
            {
                Vector3 a = ToVector(stl.TransformPoint(t.p1)), b = ToVector(stl.TransformPoint(t.p2)), c = ToVector(stl.TransformPoint(t.p3));
                Vector3 e1 = b - a, e2 = c - a, p = Vector3.Cross(ray.Direction, e2);
                float det = Vector3.Dot(e1, p);
                if (Math.Abs(det) < 1e-12f) continue;
                Vector3 s = ray.Origin - a;
                float u = Vector3.Dot(s, p) / det;
                if (u < 0 || u > 1) continue;
                Vector3 q = Vector3.Cross(s, e1);
                float v = Vector3.Dot(ray.Direction, q) / det;
                if (v < 0 || u + v > 1) continue;
                float dist = Vector3.Dot(e2, q) / det;
                if (dist > 0 && dist < best)
                {
                    best = dist;
                    plane = t.numberPlane;
                }
            }
            return plane;
        }

        private static Vector3 ToVector(Slicer.Engine.StlFormat.FPoint3 p)
        {
            return new Vector3(p.x, p.y, p.z);
        }

        /// <summary>
        /// Lays a model on its flat face numberPlane (as numbered by find_planes): turns it about its centre so that
        /// the face looks down, and sets it on the bed. Undoable; false when the model has no such face.
        /// </summary>
        public bool LayFlat(STL stl, int numberPlane)
        {
            STLTriangle face = numberPlane > 0 ? stl.list.FirstOrDefault(t => t.numberPlane == numberPlane) : null;
            if (face == null) return false;
            stl.UpdateMatrix();
            Vector3 a = ToVector(stl.TransformPoint(face.p1)), b = ToVector(stl.TransformPoint(face.p2)), c = ToVector(stl.TransformPoint(face.p3));
            Vector3 normal = Vector3.Cross(b - a, c - a);
            if (normal.LengthSquared == 0) return false;
            normal.Normalize();
            Vector3 down = -Vector3.UnitZ;
            Vector3 axis = Vector3.Cross(normal, down);
            float angle = (float)Math.Acos(Math.Max(-1, Math.Min(1, Vector3.Dot(normal, down))));
            if (axis.LengthSquared < 1e-10f)
            {
                if (Vector3.Dot(normal, down) > 0) return true; // it lies on that face already
                axis = Vector3.UnitX;
            }
            Coord3D prevPosition = new Coord3D(stl.Position.x, stl.Position.y, stl.Position.z);
            Matrix4 prevTrans = stl.trans;

            stl.ForceUpdateBoundingBox();
            Vector3 center = stl.GetAabbCenter();
            Matrix4 turned = stl.trans * Matrix4.CreateTranslation(-center) * Matrix4.CreateFromAxisAngle(axis.Normalized(), angle) * Matrix4.CreateTranslation(center);
            Vector3 position = turned.ExtractTranslation();
            stl.Position = new Coord3D(position);
            stl.trans = turned;
            stl.Land();
            stl.ForceUpdateBoundingBox();
            stl.ForceViewRegeneration();

            if (stl.node != null && stl.node.Index >= 0)
                Main.main?.history?.Do(new TaskBuilder.view.utils.RotationSTLMemento(stl.node.Index, prevPosition, prevTrans));
            Main.main?.stlComposer1?.updateSTLState(stl, true);
            UpdateChanges();
            return true;
        }

        private void gl_MouseDown(object sender, MouseEventArgs e)
        {
            gl.Focus();
            lastMouse = e.Location;
            pressedButton = e.Button;
            mouseMoved = false;
            if (view == null || e.Button != MouseButtons.Left) return;
            Ray3 ray = MouseRay(e.X, e.Y);
            if (rotator != null && rotator.Activated)
                rotator.ActivateAxis(ray);
            if (scaler != null && scaler.Activated)
                scaler.MouseDown(ray);
            bool gizmo = (rotator != null && rotator.AxisActivated) || (scaler != null && scaler.AxisActivated);
            if (!gizmo && view.editor && !Global.modeFlateRotate && PickModel(ray) is STL picked && picked.Selected && BedPoint(ray, picked.zMin, out dragLastPoint))
            {
                draggedModels = SelectedModels();
                dragStartPositions = draggedModels.Select(m => new Coord3D(m.Position.x, m.Position.y, m.Position.z)).ToList();
            }
        }

        private void gl_MouseMove(object sender, MouseEventArgs e)
        {
            if (view == null) return;
            int dx = e.X - lastMouse.X, dy = e.Y - lastMouse.Y;
            lastMouse = e.Location;
            if (dx != 0 || dy != 0) mouseMoved = true;
            Ray3 ray = MouseRay(e.X, e.Y);

            if (rotator != null && rotator.Activated)
            {
                if (rotator.AxisActivated && pressedButton == MouseButtons.Left)
                {
                    Vector3 angles = rotator.MouseMove(ray);
                    rotateControl?.Rotate(angles);
                    UpdateChanges();
                    return;
                }
                rotator.HoverAxis(rotator.CheckAxisSelection(ray));
            }
            if (scaler != null && scaler.Activated)
            {
                if (scaler.AxisActivated && pressedButton == MouseButtons.Left)
                {
                    Vector3 change = scaler.MouseMove(ray, e.X, e.Y);
                    scaleControl?.Scale(change);
                    UpdateChanges();
                    return;
                }
                scaler.MouseHover(ray);
            }

            if (draggedModels != null && pressedButton == MouseButtons.Left)
            {
                if (BedPoint(ray, dragLastPoint.Z, out Vector3 point))
                {
                    Vector3 delta = point - dragLastPoint;
                    dragLastPoint = point;
                    foreach (STL m in draggedModels)
                    {
                        m.Position.x += delta.X;
                        m.Position.y += delta.Y;
                        m.ForceUpdateBoundingBox();
                    }
                }
            }
            else if (pressedButton == MouseButtons.Left)
            {
                view.rotZ -= dx * 0.5f;
                view.rotX = Math.Max(-90, Math.Min(90, view.rotX + dy * 0.5f));
            }
            else if (pressedButton == MouseButtons.Right || pressedButton == MouseButtons.Middle)
            {
                float scale = view.userPosition.Length * view.zoom / Math.Max(1, gl.Height);
                Matrix4 turn = Matrix4.CreateRotationZ(MathHelper.DegreesToRadians(view.rotZ));
                view.viewCenter -= Vector3.TransformVector(new Vector3(dx * scale, 0, 0), turn);
                view.viewCenter.Z += dy * scale;
            }
            UpdateChanges();
        }

        private void gl_MouseUp(object sender, MouseEventArgs e)
        {
            if (draggedModels != null)
            {
                bool moved = false;
                for (int i = 0; i < draggedModels.Count; i++)
                    moved |= !draggedModels[i].Position.Equals(dragStartPositions[i]);
                if (moved)
                {
                    Main.main?.history?.BeginCompoundDo();
                    for (int i = 0; i < draggedModels.Count; i++)
                    {
                        STL m = draggedModels[i];
                        if (m.node != null && m.node.Index >= 0)
                            Main.main?.history?.Do(new TaskBuilder.view.utils.MoveSTLMemento(m.node.Index, dragStartPositions[i]));
                        Main.main?.stlComposer1?.updateSTLState(m, true);
                    }
                    Main.main?.history?.EndCompoundDo();
                }
                draggedModels = null;
                dragStartPositions = null;
            }
            if (view != null && e.Button == MouseButtons.Left)
            {
                bool gizmo = false;
                if (rotator != null && rotator.AxisActivated)
                {
                    rotator.DeactivateAxis();
                    gizmo = true;
                }
                if (scaler != null && scaler.AxisActivated)
                {
                    scaler.MouseUp();
                    gizmo = true;
                }
                if (!gizmo && !mouseMoved && view.editor)
                {
                    Ray3 ray = MouseRay(e.X, e.Y);
                    ThreeDModel picked = PickModel(ray);
                    if (Global.modeFlateRotate && picked is STL stl && stl.Selected)
                    {
                        int plane = PickPlane(stl, ray);
                        if (plane > 0) LayFlat(stl, plane);
                    }
                    else
                        view.SelectObject(picked);
                }
            }
            if (view != null && e.Button == MouseButtons.Right && !mouseMoved && view.editor && PickModel(MouseRay(e.X, e.Y)) is STL clicked && clicked.Selected)
                ShowTransformMenu(e.Location);
            pressedButton = MouseButtons.None;
            UpdateChanges();
        }

        /// <summary>The menu of a selected model: each entry asks the main window for its transformation form.</summary>
        private void ShowTransformMenu(Point location)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            AddRequest(menu, "CM_MODEL_SCALE", TransformationRequestType.Scale);
            AddRequest(menu, "CM_MODEL_ROTATE", TransformationRequestType.Rotation);
            AddRequest(menu, "CM_MODEL_MIRROR", TransformationRequestType.Mirror);
            AddRequest(menu, "CM_MODEL_COPY", TransformationRequestType.Copy);
            AddRequest(menu, "CM_MODEL_ZOFFSET", TransformationRequestType.ZOffset);
            AddRequest(menu, "CM_MODEL_LAY_FLAT", TransformationRequestType.FlatRotate);
            menu.Show(gl, location);
        }

        private void AddRequest(ContextMenuStrip menu, string key, TransformationRequestType request)
        {
            menu.Items.Add(Trans.T(key), null, (s, e) => OpenTransformFormRequest?.Invoke(this, request));
        }

        private void gl_MouseWheel(object sender, MouseEventArgs e)
        {
            if (view == null) return;
            view.zoom = e.Delta > 0 ? Math.Max(ThreeDView.MinZoom, view.zoom / 1.1f) : Math.Min(ThreeDView.MaxZoom, view.zoom * 1.1f);
            UpdateChanges();
        }

        #endregion
    }
}
