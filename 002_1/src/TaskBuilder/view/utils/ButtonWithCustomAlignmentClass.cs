using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// A flat Button that draws its image and text itself: both aligned together by TextAndImageAlign,
    /// over TransparentImage (the parent's background, so that the button looks transparent), and
    /// in the selected look while Active.
    /// </summary>
    public class ButtonWithCustomAlignmentClass : Button
    {
        private bool active;
        private ContentAlignment textAndImageAlign = ContentAlignment.MiddleCenter;
        private Image transparentImage;

        /// <summary>The button is shown pressed (e.g. the current mode)</summary>
        [DefaultValue(false)]
        public bool Active
        {
            get { return active; }
            set
            {
                active = value;
                Invalidate();
            }
        }

        /// <summary>The mouse is over the button (its owner keeps the hovered look while set)</summary>
        [Browsable(false)]
        public bool Hovered { get; set; }

        public ContentAlignment TextAndImageAlign
        {
            get { return textAndImageAlign; }
            set
            {
                textAndImageAlign = value;
                Invalidate();
            }
        }

        public Image TransparentImage
        {
            get { return transparentImage; }
            set
            {
                transparentImage = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;

            if (transparentImage != null)
            {
                g.TranslateTransform(-Left, -Top);
                g.DrawImageUnscaled(transparentImage, Point.Empty);
                g.TranslateTransform(Left, Top);
                if (active)
                {
                    Color pressed = FlatAppearance.MouseDownBackColor.IsEmpty ? Color.Black : FlatAppearance.MouseDownBackColor;
                    using (Brush pressedBrush = new SolidBrush(Color.FromArgb(128, pressed)))
                        g.FillRectangle(pressedBrush, ClientRectangle);
                }
            }
            else
            {
                Color back = BackColor == Color.Transparent && Parent != null ? Parent.BackColor : BackColor;
                if (active)
                    back = FlatAppearance.MouseDownBackColor.IsEmpty ? ControlPaint.Dark(back) : FlatAppearance.MouseDownBackColor;
                g.Clear(back);
            }

            if (BackgroundImage != null)
            {
                switch (BackgroundImageLayout)
                {
                    case ImageLayout.Stretch:
                    case ImageLayout.Zoom:
                        g.DrawImage(BackgroundImage, ClientRectangle);
                        break;
                    case ImageLayout.Center:
                        g.DrawImage(BackgroundImage, (Width - BackgroundImage.Width) / 2, (Height - BackgroundImage.Height) / 2,
                            BackgroundImage.Width, BackgroundImage.Height);
                        break;
                    default:
                        g.DrawImage(BackgroundImage, 0, 0, BackgroundImage.Width, BackgroundImage.Height);
                        break;
                }
            }

            Rectangle area = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            Size imageSize = Image != null ? Image.Size : Size.Empty;
            Size textSize = string.IsNullOrEmpty(Text) ? Size.Empty : TextRenderer.MeasureText(g, Text, Font);
            const int gap = 4;
            bool imageBeside = TextImageRelation == TextImageRelation.ImageBeforeText || TextImageRelation == TextImageRelation.TextBeforeImage;
            Size total = imageBeside
                ? new Size(imageSize.Width + textSize.Width + (imageSize.IsEmpty || textSize.IsEmpty ? 0 : gap), System.Math.Max(imageSize.Height, textSize.Height))
                : new Size(System.Math.Max(imageSize.Width, textSize.Width), imageSize.Height + textSize.Height + (imageSize.IsEmpty || textSize.IsEmpty ? 0 : gap));

            Point origin = Align(area, total, textAndImageAlign);
            Rectangle imageRect, textRect;
            if (imageBeside)
            {
                bool imageFirst = TextImageRelation == TextImageRelation.ImageBeforeText;
                int ix = imageFirst ? origin.X : origin.X + total.Width - imageSize.Width;
                int tx = imageFirst ? origin.X + total.Width - textSize.Width : origin.X;
                imageRect = new Rectangle(new Point(ix, origin.Y + (total.Height - imageSize.Height) / 2), imageSize);
                textRect = new Rectangle(new Point(tx, origin.Y + (total.Height - textSize.Height) / 2), textSize);
            }
            else if (TextImageRelation == TextImageRelation.ImageAboveText || TextImageRelation == TextImageRelation.TextAboveImage)
            {
                bool imageFirst = TextImageRelation == TextImageRelation.ImageAboveText;
                int iy = imageFirst ? origin.Y : origin.Y + total.Height - imageSize.Height;
                int ty = imageFirst ? origin.Y + total.Height - textSize.Height : origin.Y;
                imageRect = new Rectangle(new Point(origin.X + (total.Width - imageSize.Width) / 2, iy), imageSize);
                textRect = new Rectangle(new Point(origin.X + (total.Width - textSize.Width) / 2, ty), textSize);
            }
            else
            {
                imageRect = new Rectangle(Align(area, imageSize, ImageAlign), imageSize);
                textRect = new Rectangle(Align(area, textSize, TextAlign), textSize);
            }

            if (Image != null)
            {
                if (Enabled)
                    g.DrawImage(Image, imageRect);
                else
                    ControlPaint.DrawImageDisabled(g, Image, imageRect.X, imageRect.Y, BackColor);
            }
            if (!textSize.IsEmpty)
            {
                Color fore = Enabled ? ForeColor : SystemColors.GrayText;
                TextRenderer.DrawText(g, Text, Font, textRect, fore, TextFormatFlags.NoPadding | TextFormatFlags.SingleLine);
            }

            if (FlatStyle == FlatStyle.Flat && FlatAppearance.BorderSize > 0)
            {
                Color border = FlatAppearance.BorderColor.IsEmpty ? ForeColor : FlatAppearance.BorderColor;
                ControlPaint.DrawBorder(g, ClientRectangle, border, ButtonBorderStyle.Solid);
            }
        }

        private static Point Align(Rectangle area, Size size, ContentAlignment align)
        {
            int x, y;
            switch (align)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    x = area.Left;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    x = area.Right - size.Width;
                    break;
                default:
                    x = area.Left + (area.Width - size.Width) / 2;
                    break;
            }
            switch (align)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    y = area.Top;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    y = area.Bottom - size.Height;
                    break;
                default:
                    y = area.Top + (area.Height - size.Height) / 2;
                    break;
            }
            return new Point(x, y);
        }
    }
}
