using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// A tab header of a panel (Manage / Print lists / Profiles): its text in the colour of its State, in the hovered
    /// colour under the mouse, and a line under the selected tab.
    /// </summary>
    public class TabButton : Control
    {
        private TabStateType state = TabStateType.Unselected;
        private bool hovered;

        public TabButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        [DefaultValue(TabStateType.Unselected)]
        public TabStateType State
        {
            get { return state; }
            set
            {
                state = value;
                Invalidate();
            }
        }

        public Color HoveredTextColor { get; set; }

        public Color SelectedTextColor { get; set; }

        public Color UnselectedTextColor { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hovered = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hovered = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color back = state == TabStateType.Selected ? Color.FromArgb(0x83, 0x93, 0xCA) : (Parent != null ? Parent.BackColor : BackColor);
            e.Graphics.Clear(back);
            Color text = state == TabStateType.Selected ? SelectedTextColor : (hovered ? HoveredTextColor : UnselectedTextColor);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, text,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
