/*
 * A flow layout panel that can take focus and handle mouse input itself, paints through a back
 * buffer and repaints fully on each scroll. After every resize it reads the native window style to
 * see which scroll bars are shown, and raises VisibleScrollbarsChanged only when that set differs
 * from the last one seen.
 */
using System;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    public class MyFlowLayoutPanel : FlowLayoutPanel
    {
        public MyFlowLayoutPanel() : base()
        {
            // Selectable lets the panel take focus, and UserMouse makes the control process mouse
            // events itself.
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.UserMouse, true);
            this.DoubleBuffered = true;
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            // The whole client area is invalidated before base scroll handling, so content moved
            // by the scroll is drawn again rather than left partly stale.
            Invalidate();
            base.OnScroll(se);
        }


        protected static ScrollBars GetVisibleScrollbars(Control ctl)
        {
            // Reading Handle creates the native window if it does not exist yet. The WS_HSCROLL
            // and WS_VSCROLL style bits are set while the bars are shown.
            int wndStyle = Win32.GetWindowLong(ctl.Handle, Win32.GWL_STYLE);
            bool hsvisible = (wndStyle & Win32.WS_HSCROLL) != 0;
            bool vsvisible = (wndStyle & Win32.WS_VSCROLL) != 0;

            if (hsvisible)
            {
                if (!vsvisible)
                    return ScrollBars.Horizontal;
                else
                    return ScrollBars.Both;
            }
            else
            {
                if (!vsvisible)
                    return ScrollBars.None;
                else
                    return ScrollBars.Vertical;

            }
        }

        private ScrollBars _visibleScrollbars;

        public ScrollBars VisibleScrollbars
        {
            get { return _visibleScrollbars; }

            private set
            {
                // The event fires only on a real change, so repeated resizes that keep the same
                // bars stay silent.
                if (_visibleScrollbars != value)
                {
                    _visibleScrollbars = value;
                    OnVisibleScrollbarsChanged(EventArgs.Empty);
                }
            }
        }

        public event EventHandler VisibleScrollbarsChanged;

        protected virtual void OnVisibleScrollbarsChanged(EventArgs e)
        {
            if (VisibleScrollbarsChanged != null)
                VisibleScrollbarsChanged(this, e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Visibility is checked after the base resize has laid out the panel, so the style
            // bits reflect the new size.
            VisibleScrollbars = GetVisibleScrollbars(this);
        }
    }
}
