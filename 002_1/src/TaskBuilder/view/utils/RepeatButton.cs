using System;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// A Button that, held down with the left mouse button, raises MouseClick (and Click) again and again:
    /// after InitialDelay, then every RepeatInterval milliseconds, until it is released.
    /// </summary>
    public class RepeatButton : Button
    {
        private readonly Timer timer = new Timer();
        private MouseEventArgs pressArgs;

        public int InitialDelay { get; set; } = 400;
        public int RepeatInterval { get; set; } = 60;

        public RepeatButton()
        {
            timer.Tick += Timer_Tick;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            timer.Interval = RepeatInterval;
            if (!Enabled || !ClientRectangle.Contains(PointToClient(MousePosition)))
                return;
            OnClick(EventArgs.Empty);
            OnMouseClick(pressArgs);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            if (mevent.Button == MouseButtons.Left)
            {
                pressArgs = mevent;
                timer.Interval = InitialDelay;
                timer.Start();
            }
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            timer.Stop();
            base.OnMouseUp(mevent);
        }

        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            if (!Capture)
                timer.Stop();
            base.OnMouseCaptureChanged(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (!Enabled)
                timer.Stop();
            base.OnEnabledChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
