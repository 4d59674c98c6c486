/*
 * Draws a square printer status icon: a status image recoloured with the colour of the current
 * status's scheme, with a printer-type logo centred on top. All instances share one static timer
 * that grows and shrinks a shared square size. On each tick, every instance whose Active flag is
 * set is invalidated, so their icons pulse together. Status takes Active and the colour from
 * SkinParams.PrinterStateColorSchemes, while IsLive can force Active off. Instances join a static
 * list when constructed and leave it on Dispose; the timer stops when the list empties and
 * restarts when a new instance appears.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.ViewResources;

namespace TaskBuilder.view.utils
{
    public partial class NetPrinterStatusBox : UserControl
    {
        private static List<NetPrinterStatusBox> instanceList;
        private static readonly System.Timers.Timer mainTimer;
        private static int maxSizeValue;
        private static int minSizeValue;
        /// <summary>
        /// Current pulse size in pixels, kept between minSizeValue and maxSizeValue by the timer
        /// and shared by every active instance.
        /// </summary>
        private static int rectSize;
        private static bool isIncrease;
        private Image logo;
        private bool isLive = true;
        private Color colorBackground = Color.Black;
        private NetPrinterStatus status = NetPrinterStatus.npsInitialState;
        private bool active = false;
        private PrinterType type;

        public bool Active
        {
            get => active;
            // When the box is not live, any assignment forces Active to false and repaints, so a
            // non-live box never pulses; the Status setter also assigns through here.
            set
            {
                if (IsLive)
                {
                    if (active != value)
                    {
                        active = value;
                        Invalidate();
                    }
                }
                else
                {
                    active = false;
                    Invalidate();
                }
            }
        }

        public bool IsLive
        {
            get { return isLive; }
            set
            {
                if (isLive != value)
                {
                    isLive = value;
                    Invalidate();
                }
            }
        }

        public NetPrinterStatus Status
        {
            get { return status; }
            set
            {
                if (status != value)
                {
                    status = value;

                    // The connection-error scheme is used when the error flag is set or when the
                    // remaining bits have no scheme. For example, the error flag combined with any
                    // other status still shows the error colour and pulsing setting.
                    bool isError = (status & NetPrinterStatus.npsConnectionError) == NetPrinterStatus.npsConnectionError;
                    NetPrinterStatus non_error_status = status & ~NetPrinterStatus.npsConnectionError;

                    if (isError || !SkinParams.PrinterStateColorSchemes.ContainsKey(non_error_status))
                    {
                        Active = SkinParams.PrinterStateColorSchemes[NetPrinterStatus.npsConnectionError].Pulsing;
                        colorBackground = SkinParams.PrinterStateColorSchemes[NetPrinterStatus.npsConnectionError].ProgressColor;
                    }
                    else
                    {
                        Active = SkinParams.PrinterStateColorSchemes[non_error_status].Pulsing;
                        colorBackground = SkinParams.PrinterStateColorSchemes[non_error_status].ProgressColor;
                    }

                    // Recolouring always starts from the same resource image. Its top-left pixel
                    // is taken as the background colour, and every other pixel is painted in the
                    // scheme colour.
                    BackgroundImage = Properties.Resources._5_black;
                    var bmp = new Bitmap(BackgroundImage);
                    Color transparentColor = bmp.GetPixel(0, 0);
                    for (int i = 0; i < bmp.Width; i++)
                        for (int j = 0; j < bmp.Height; j++)
                            if (bmp.GetPixel(i, j) != transparentColor) bmp.SetPixel(i, j, colorBackground);
                    BackgroundImage = bmp;
                    Invalidate();
                }
            }
        }

        public PrinterType Type
        {
            get => type;
            set
            {
                if (type != value)
                {
                    type = value;

                    // Types not listed keep the previous logo. Assigning the value the field
                    // already holds also leaves the logo set by the constructor.
                    switch (type)
                    {
                        case PrinterType.DesignerX:
                        case PrinterType.DesignerX2:
                            logo = Properties.Resources._8_X;
                            break;
                        case PrinterType.DesignerXL:
                        case PrinterType.DesignerXL2:
                            logo = Properties.Resources._10_XL;
                            break;
                        case PrinterType.DesignerXLPro:
                        case PrinterType.DesignerXLPro2:
                            logo = Properties.Resources._11_XLpro;
                            break;
                        case PrinterType.DesignerXPro:
                        case PrinterType.DesignerXPro2:
                            logo = Properties.Resources._9_Xpro;
                            break;
                        case PrinterType.DesignerClassic:
                            logo = Properties.Resources.SmallClassicIcon;
                            break;
                        case PrinterType.DesignerClassicAdv:
                            logo = Properties.Resources.SmallClassicAdvIcon;
                            break;
                        case PrinterType.Optimum:
                            logo = Properties.Resources.SmallOptimumIcon;
                            break;
                    }
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// The timer is already subscribed and started here, so the first instance constructor
        /// finds it enabled and does not subscribe again.
        /// </summary>
        static NetPrinterStatusBox()
        {
            instanceList = new List<NetPrinterStatusBox>();
            maxSizeValue = 51;
            minSizeValue = 43;
            rectSize = minSizeValue;
            isIncrease = true;
            mainTimer = new System.Timers.Timer();
            mainTimer.Elapsed += MainTimer_Elapsed;
            mainTimer.Interval = 100;
            mainTimer.Start();
        }

        public NetPrinterStatusBox()
        {
            InitializeComponent();
            logo = Properties.Resources._9_Xpro;
            Status = NetPrinterStatus.npsWaitNewTask;
            // The timer is restarted only after Dispose has emptied the list and unsubscribed the
            // handler, which keeps the handler attached once.
            if (instanceList.Count == 0 && !mainTimer.Enabled)
            {
                mainTimer.Elapsed += MainTimer_Elapsed;
                mainTimer.Start();
            }
            instanceList.Add(this);
        }

        /// <summary>
        /// Each tick moves the size two pixels toward the current limit. From 43 and 100 ms, growth
        /// gives 45, 47, 49 and 51 at intervals of about 83, 69, 58 and 48 ms. The next tick only
        /// flips direction, and shrinking multiplies the interval by 1.2, returning to about 100 ms
        /// at 43.
        /// </summary>
        private static void MainTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (isIncrease)
            {
                if (rectSize >= maxSizeValue)
                {
                    isIncrease = false;
                }
                else
                {
                    rectSize += 2;
                    mainTimer.Interval /= 1.2;
                }
            }
            else
            {
                if (rectSize <= minSizeValue)
                {
                    isIncrease = true;
                }
                else
                {
                    rectSize -= 2;
                    mainTimer.Interval *= 1.2;
                }
            }

            // Only active boxes repaint, so inactive ones stay drawn at the minimum size.
            foreach (var box in instanceList)
                if (box.Active)
                    box.Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            using (var brush = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(brush, ClientRectangle);

            if (BackgroundImage != null)
                using (var icon = new Bitmap(BackgroundImage))
                {
                    // Inactive boxes use the 43-pixel minimum; centred in the default 51 by 51
                    // client area, that leaves a 4-pixel margin, and at the 51-pixel maximum the
                    // image fills the control.
                    int width = Active ? rectSize : minSizeValue;
                    var pt = new Point((ClientRectangle.Width - width) / 2, (ClientRectangle.Height - width) / 2);
                    var rect = new Rectangle(pt, new Size(width, width));
                    e.Graphics.DrawImage(icon, rect);
                }

            if (logo != null)
                using (var icon = new Bitmap(logo))
                {
                    // The logo is drawn centred at its own pixel size and does not pulse.
                    var pt = new Point((ClientRectangle.Width - logo.Width) / 2, (ClientRectangle.Height - logo.Height) / 2);
                    var rect = new Rectangle(pt, logo.Size);
                    e.Graphics.DrawImage(icon, rect);
                }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The last instance to be disposed detaches the handler and stops the shared
                // timer; a later constructor starts it again.
                instanceList.Remove(this);

                if (instanceList.Count == 0)
                {
                    mainTimer.Elapsed -= MainTimer_Elapsed;
                    mainTimer.Stop();
                }
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
