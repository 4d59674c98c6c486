using System;
using System.Collections.Generic;
using OpenTK;
using TaskBuilder.model;

namespace TaskBuilder.view
{
    /// <summary>
    /// What the 3D control shows: a list of models (the plate's models or the G-code preview) and the camera on them.
    /// The camera looks at viewCenter from userPosition (its offset from viewCenter when not turned) turned up by rotX
    /// and around the z axis by rotZ degrees; zoom widens the field of view (1: as set up, smaller: closer).
    /// </summary>
    public class ThreeDView
    {
        public const float MinZoom = 0.05f;
        public const float MaxZoom = 10f;

        public LinkedList<ThreeDModel> models = new LinkedList<ThreeDModel>();

        public Vector3 userPosition = new Vector3(0, -400, 0);
        public Vector3 viewCenter = new Vector3(100, 100, 0);
        /// <summary>The centre of the bed viewCenter was last set for: another printer's bed moves it as much.</summary>
        public Vector3 bedCenter = new Vector3(100, 100, 0);
        public float rotX = 25;
        public float rotZ = 0;
        public float zoom = 1.0f;

        /// <summary>The models can be picked, moved and transformed (the plate); false: a preview only.</summary>
        public bool editor;

        /// <summary>A click in the 3D view picked a model (null: a click beside every model).</summary>
        public event onObjectSelected eventObjectSelected;

        public ThreeDView(bool editor)
        {
            this.editor = editor;
        }

        public void SetEditor(bool editor)
        {
            this.editor = editor;
        }

        /// <summary>Tells the listeners (the model list) that a model was picked in the view.</summary>
        public void SelectObject(ThreeDModel model)
        {
            eventObjectSelected?.Invoke(model);
        }

        /// <summary>Where the camera stands.</summary>
        public Vector3 CameraPosition
        {
            get
            {
                // turned up (towards +z) by rotX, then around the z axis by rotZ
                double a = MathHelper.DegreesToRadians(rotX), b = MathHelper.DegreesToRadians(rotZ);
                Vector3 u = userPosition;
                float y1 = (float)(u.Y * Math.Cos(a) - u.Z * Math.Sin(a));
                float z1 = (float)(-u.Y * Math.Sin(a) + u.Z * Math.Cos(a));
                float x2 = (float)(u.X * Math.Cos(b) - y1 * Math.Sin(b));
                float y2 = (float)(u.X * Math.Sin(b) + y1 * Math.Cos(b));
                return viewCenter + new Vector3(x2, y2, z1);
            }
        }

        /// <summary>Vertical field of view in radians.</summary>
        public float FieldOfView
        {
            get { return 2f * (float)Math.Atan(0.4f * zoom); }
        }

        public Matrix4 ViewMatrix
        {
            get
            {
                Vector3 up = Math.Abs(rotX) > 89.5f ? Vector3.TransformVector(Vector3.UnitY, Matrix4.CreateRotationZ(MathHelper.DegreesToRadians(rotZ))) : Vector3.UnitZ;
                return Matrix4.LookAt(CameraPosition, viewCenter, up);
            }
        }

        public Matrix4 ProjectionMatrix(float aspect)
        {
            float distance = Math.Max(1f, userPosition.Length);
            return Matrix4.CreatePerspectiveFieldOfView(FieldOfView, Math.Max(0.01f, aspect), distance * 0.01f, distance * 20f);
        }

        /// <summary>Looks at the centre of the print area from the front, from a distance that takes all of it in.</summary>
        public void Reset(PrinterSettings ps)
        {
            viewCenter = bedCenter = new Vector3(ps.BedLeft + ps.PrintAreaWidth / 2, ps.BedFront + ps.PrintAreaDepth / 2, 0);
            userPosition = new Vector3(0, -1.6f * (float)Math.Sqrt(ps.PrintAreaDepth * ps.PrintAreaDepth + ps.PrintAreaWidth * ps.PrintAreaWidth + ps.PrintAreaHeight * ps.PrintAreaHeight), 0);
            zoom = 1;
        }
    }
}
