using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// A round dial that picks an angle (Value, degrees 0..360, counted counter-clockwise from the right, as the
    /// seam angle is): a click or a drag puts the knob (Position) where the mouse points.
    /// </summary>
    public class RoundSwitchControl : UserControl
    {
        private double value;
        private bool isMixedMode;
        private bool selected;
        private bool dragging;
        private readonly ToolTip toolTip = new ToolTip();

        public event EventHandler ValueChanged;

        public RoundSwitchControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            Size = new Size(50, 50);
        }

        /// <summary>The angle in degrees</summary>
        public double Value
        {
            get { return value; }
            set
            {
                double v = ((value % 360) + 360) % 360;
                if (this.value != v || isMixedMode)
                {
                    this.value = v;
                    isMixedMode = false;
                    UpdateToolTip();
                    Invalidate();
                    ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>The knob's centre relative to the control; setting it sets Value to the angle it points at</summary>
        public PointF Position
        {
            get
            {
                float r = Radius;
                double a = value * Math.PI / 180;
                return new PointF(Width / 2f + (float)(r * Math.Cos(a)), Height / 2f - (float)(r * Math.Sin(a)));
            }
            set
            {
                float dx = value.X - Width / 2f, dy = Height / 2f - value.Y;
                if (dx != 0 || dy != 0)
                    Value = Math.Round(Math.Atan2(dy, dx) * 180 / Math.PI);
            }
        }

        [DefaultValue(false)]
        public bool IsMixedMode
        {
            get { return isMixedMode; }
            set
            {
                isMixedMode = value;
                Invalidate();
            }
        }

        /// <summary>Drawn in the highlighted colour</summary>
        [DefaultValue(false)]
        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                Invalidate();
            }
        }

        /// <summary>Shows ToolTipHint with the angle as a tool tip</summary>
        [DefaultValue(false)]
        public bool ShowToolTip { get; set; }

        public string ToolTipHint { get; set; } = string.Empty;

        private float Radius
        {
            get { return Math.Max(1, Math.Min(Width, Height) / 2f - 6); }
        }

        private void UpdateToolTip()
        {
            if (ShowToolTip)
                toolTip.SetToolTip(this, string.Format("{0} {1}°", ToolTipHint, value).Trim());
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                Select();
                dragging = true;
                Position = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
                Position = e.Location;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float r = Radius;
            float cx = Width / 2f, cy = Height / 2f;
            Color line = !Enabled ? Color.FromArgb(205, 205, 205) : selected || Focused ? Color.FromArgb(70, 83, 160) : Color.FromArgb(120, 120, 120);
            using (Pen pen = new Pen(line, 2))
                g.DrawEllipse(pen, cx - r, cy - r, 2 * r, 2 * r);
            if (!isMixedMode)
            {
                PointF p = Position;
                using (Pen pen = new Pen(line, 2))
                    g.DrawLine(pen, cx, cy, p.X, p.Y);
                using (SolidBrush knob = new SolidBrush(line))
                    g.FillEllipse(knob, p.X - 4, p.Y - 4, 8, 8);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
