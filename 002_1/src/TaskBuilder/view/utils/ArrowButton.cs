using System.Drawing;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// A flat button showing an arrow; a click raises ValueChanged with the button's Value.
    /// </summary>
    public class ArrowButton : Button
    {
        /// <summary>Direction the arrow points in</summary>
        public ArrowDirection Direction { get; set; } = ArrowDirection.Up;

        /// <summary>Value handed to ValueChanged on a click</summary>
        public string Value { get; set; } = string.Empty;

        public event ArrowValueChanged ValueChanged;

        public ArrowButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            ValueChanged?.Invoke(this, Value);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            int cx = Width / 2, cy = Height / 2, s = System.Math.Max(2, System.Math.Min(Width, Height) / 4);
            Point[] arrow;
            switch (Direction)
            {
                case ArrowDirection.Down: arrow = new[] { new Point(cx - s, cy - s / 2), new Point(cx + s, cy - s / 2), new Point(cx, cy + s / 2) }; break;
                case ArrowDirection.Left: arrow = new[] { new Point(cx + s / 2, cy - s), new Point(cx + s / 2, cy + s), new Point(cx - s / 2, cy) }; break;
                case ArrowDirection.Right: arrow = new[] { new Point(cx - s / 2, cy - s), new Point(cx - s / 2, cy + s), new Point(cx + s / 2, cy) }; break;
                default: arrow = new[] { new Point(cx - s, cy + s / 2), new Point(cx + s, cy + s / 2), new Point(cx, cy - s / 2) }; break;
            }
            using (SolidBrush b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                pevent.Graphics.FillPolygon(b, arrow);
        }
    }
}
