using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// A two-position switch with the positions labelled 1 and 2 (the nozzle that prints a part). A click on a half
    /// selects it, the mouse wheel and arrow keys toggle. In mixed mode (the selected models disagree) no half is marked.
    /// </summary>
    public class LargeCustomSwitch : UserControl
    {
        private SwitchPos switchPosition = SwitchPos.spLeft;
        private bool isMixedMode;

        public event EventHandler ValueChanged;

        public LargeCustomSwitch()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            Size = new Size(91, 34);
        }

        public SwitchPos SwitchPosition
        {
            get { return switchPosition; }
            set
            {
                if (switchPosition != value || isMixedMode)
                {
                    switchPosition = value;
                    isMixedMode = false;
                    Invalidate();
                    ValueChanged?.Invoke(this, EventArgs.Empty);
                }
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

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                Select();
                SwitchPosition = e.X < Width / 2 ? SwitchPos.spLeft : SwitchPos.spRight;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            SwitchPosition = (SwitchPos)(1 - (int)switchPosition);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Left)
                SwitchPosition = SwitchPos.spLeft;
            else if (e.KeyCode == Keys.Right)
                SwitchPosition = SwitchPos.spRight;
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                SwitchPosition = (SwitchPos)(1 - (int)switchPosition);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle left = new Rectangle(0, 0, Width / 2, Height - 1);
            Rectangle right = new Rectangle(Width / 2, 0, Width - Width / 2 - 1, Height - 1);
            Color active = Color.FromArgb(70, 83, 160);
            Color passive = Color.FromArgb(235, 235, 235);
            using (SolidBrush l = new SolidBrush(!isMixedMode && switchPosition == SwitchPos.spLeft ? active : passive))
                g.FillRectangle(l, left);
            using (SolidBrush r = new SolidBrush(!isMixedMode && switchPosition == SwitchPos.spRight ? active : passive))
                g.FillRectangle(r, right);
            Color text = Enabled ? ForeColor : SystemColors.GrayText;
            TextRenderer.DrawText(g, "1", Font, left, !isMixedMode && switchPosition == SwitchPos.spLeft ? Color.White : text,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(g, "2", Font, right, !isMixedMode && switchPosition == SwitchPos.spRight ? Color.White : text,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            using (Pen frame = new Pen(Focused ? active : Color.FromArgb(190, 190, 190)))
                g.DrawRectangle(frame, 0, 0, Width - 1, Height - 1);
        }
    }
}
