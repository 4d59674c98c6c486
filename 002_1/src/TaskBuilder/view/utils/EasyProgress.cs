using System;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.ViewResources;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// A flat progress bar of a printer task, coloured by the printer's Status (SkinParams.PrinterStateColorSchemes):
    /// a frame, the filled part Progress/Maximum, and for pulsing states a fill that fades in and out.
    /// </summary>
    public class EasyProgress : Control
    {
        private int maximum = 100;
        private int progress;
        private NetPrinterStatus status = NetPrinterStatus.npsInitialState;
        private readonly Timer pulseTimer = new Timer { Interval = 100 };
        private int pulseAlpha = 255;
        private int pulseStep = -25;

        public EasyProgress()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            pulseTimer.Tick += (s, e) =>
            {
                pulseAlpha += pulseStep;
                if (pulseAlpha <= 80 || pulseAlpha >= 255)
                {
                    pulseAlpha = Math.Max(80, Math.Min(255, pulseAlpha));
                    pulseStep = -pulseStep;
                }
                Invalidate();
            };
        }

        public int Maximum
        {
            get { return maximum; }
            set
            {
                maximum = Math.Max(1, value);
                Invalidate();
            }
        }

        public int Progress
        {
            get { return progress; }
            set
            {
                progress = Math.Max(0, Math.Min(maximum, value));
                Invalidate();
            }
        }

        public NetPrinterStatus Status
        {
            get { return status; }
            set
            {
                status = value;
                pulseAlpha = 255;
                pulseTimer.Enabled = Scheme.Pulsing;
                Invalidate();
            }
        }

        /// <summary>The colours of the status; connection errors and unknown states take the connection error's</summary>
        private PrinterStatusColorScheme Scheme
        {
            get
            {
                PrinterStatusColorScheme scheme;
                bool isError = (status & NetPrinterStatus.npsConnectionError) == NetPrinterStatus.npsConnectionError;
                if (isError || !SkinParams.PrinterStateColorSchemes.TryGetValue(status & ~NetPrinterStatus.npsReady, out scheme))
                    scheme = SkinParams.PrinterStateColorSchemes[NetPrinterStatus.npsConnectionError];
                return scheme;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PrinterStatusColorScheme scheme = Scheme;
            e.Graphics.Clear(BackColor == Color.Transparent && Parent != null ? Parent.BackColor : BackColor);
            Rectangle frame = new Rectangle(0, 0, Width - 1, Height - 1);
            int filled = (int)((long)(Width - 2) * progress / maximum);
            int alpha = scheme.Pulsing ? pulseAlpha : 255;
            using (SolidBrush fill = new SolidBrush(Color.FromArgb(alpha, scheme.ProgressColor)))
                e.Graphics.FillRectangle(fill, 1, 1, filled, Height - 2);
            using (Pen pen = new Pen(scheme.FrameColor == Color.FromArgb(255, 255, 255) ? scheme.IconColor : scheme.FrameColor))
                e.Graphics.DrawRectangle(pen, frame);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                pulseTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
