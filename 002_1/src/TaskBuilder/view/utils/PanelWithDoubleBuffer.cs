using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// A Panel that can paint double-buffered and, when IsMyBackgroundDraw is set, paints its own background:
    /// the BackColor, the BackgroundImage stretched between the two bottom corner images.
    /// </summary>
    public class PanelWithDoubleBuffer : Panel
    {
        private bool doubleBuffer = true;
        private bool isMyBackgroundDraw;
        private Image leftBottomImage;
        private Image rightBottomImage;

        public PanelWithDoubleBuffer()
        {
            SetDoubleBuffer(true);
        }

        [DefaultValue(true)]
        public bool DoubleBuffer
        {
            get { return doubleBuffer; }
            set
            {
                doubleBuffer = value;
                SetDoubleBuffer(value);
            }
        }

        [DefaultValue(false)]
        public bool IsMyBackgroundDraw
        {
            get { return isMyBackgroundDraw; }
            set
            {
                isMyBackgroundDraw = value;
                Invalidate();
            }
        }

        /// <summary>Image of the bottom left corner (drawn by the own background)</summary>
        public Image LeftBottomImage
        {
            get { return leftBottomImage; }
            set
            {
                leftBottomImage = value;
                Invalidate();
            }
        }

        /// <summary>Image of the bottom right corner (drawn by the own background)</summary>
        public Image RightBottomImage
        {
            get { return rightBottomImage; }
            set
            {
                rightBottomImage = value;
                Invalidate();
            }
        }

        private void SetDoubleBuffer(bool value)
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, value);
            UpdateStyles();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!isMyBackgroundDraw)
            {
                base.OnPaintBackground(e);
                return;
            }

            Graphics g = e.Graphics;
            using (SolidBrush sb = new SolidBrush(BackColor))
            {
                g.FillRectangle(sb, ClientRectangle);
            }

            int left = leftBottomImage != null ? leftBottomImage.Width : 0;
            int right = rightBottomImage != null ? rightBottomImage.Width : 0;
            if (BackgroundImage != null)
            {
                g.DrawImage(BackgroundImage, new Rectangle(left, 0, Width - left - right, Height));
            }
            if (leftBottomImage != null)
            {
                g.DrawImage(leftBottomImage, 0, Height - leftBottomImage.Height, leftBottomImage.Width, leftBottomImage.Height);
            }
            if (rightBottomImage != null)
            {
                g.DrawImage(rightBottomImage, Width - right, Height - rightBottomImage.Height, rightBottomImage.Width, rightBottomImage.Height);
            }
        }
    }
}
