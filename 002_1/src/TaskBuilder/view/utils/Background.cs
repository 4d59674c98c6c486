using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// A rounded group box: a 5-pixel rounded edge above and below a WorkingArea panel that holds the controls
    /// and gives the colour.
    /// </summary>
    public class Background : UserControl
    {
        private const int Edge = 5;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PanelWithDoubleBuffer WorkingArea { get; }

        public Background()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            WorkingArea = new PanelWithDoubleBuffer();
            WorkingArea.Name = "WorkingArea";
            WorkingArea.Dock = DockStyle.Fill;
            WorkingArea.BackColor = Color.FromArgb(235, 235, 235);
            WorkingArea.BackColorChanged += (s, e) => Invalidate();
            Padding = new Padding(0, Edge, 0, Edge);
            Controls.Add(WorkingArea);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = new GraphicsPath())
            using (SolidBrush sb = new SolidBrush(WorkingArea.BackColor))
            {
                int d = Edge * 2;
                Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
                path.AddArc(r.Left, r.Top, d, d, 180, 90);
                path.AddArc(r.Right - d, r.Top, d, d, 270, 90);
                path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
                path.AddArc(r.Left, r.Bottom - d, d, d, 90, 90);
                path.CloseFigure();
                e.Graphics.FillPath(sb, path);
            }
        }
    }
}
