/*
 * A CheckBox painted by hand on top of the base paint. OnPaint first covers the control with a
 * slice of TransparentImage or with the parent's back colour, then fills a 9x9 check square,
 * overlays a background image chosen by focus or hover, and draws the text and an optional dotted
 * border. The mouse-enter and mouse-leave overrides keep the hovered flag that picks the
 * highlighted image. GetPreferredSize widens auto-sized controls by the same 5-pixel gap that
 * OnPaint leaves between the image and the text.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TaskBuilder.Properties;

namespace TaskBuilder.view.utils
{
    public class ColorCheckBox : CheckBox
    {
        public Color Color { get; set; } = Color.Black;
        public bool MidSectionShow { get; set; } = false;
        public Color MidSectionColor { get; set; } = Color.Black;

        /// <summary>
        /// Size of the filled check square, centred inside the background image's width in OnPaint.
        /// </summary>
        private Size checkRect = new Size(9, 9);
        private bool hovered = false;
        private Image transparentImage = null;
        
        /// <summary>
        /// Setting an image repaints at once so the new backdrop shows without waiting for another
        /// invalidation.
        /// </summary>
        public Image TransparentImage
        {
            get
            {
                return transparentImage;
            }
            set
            {
                transparentImage = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The image covers the parent's area: shifting by (-Left, -Top) puts its pixel (Left,
            // Top) at the control's origin, so the part behind the control shows through; the
            // second translate undoes the shift for the later drawing.
            if (TransparentImage != null)
            {
                Graphics g = e.Graphics;
                g.TranslateTransform(-Left, -Top);
                g.DrawImageUnscaled(TransparentImage, Point.Empty);
                g.TranslateTransform(Left, Top);
            }
            else
            {
                // Without a TransparentImage the control needs a Parent, whose BackColor wipes out
                // everything the base paint drew.
                e.Graphics.Clear(this.Parent.BackColor);
            }

            Image background;

            // Focus or mouse hover selects the highlighted background image.
            if (this.Focused || hovered)
            {
                background = Resources.ColorCheckBoxBackgroundSelected;
            }
            else
            {
                background = Resources.ColorCheckBoxBackground;
            }

            // Centres the square horizontally within the image width and vertically within the
            // control: a 15-pixel-wide image in a 17-pixel-high control puts the 9x9 square at (3,
            // 4).
            Rectangle r = new Rectangle(new Point(
                (background.Width - checkRect.Width) / 2,
                (this.Height - checkRect.Height) / 2),
                checkRect
            );

            // Inflate(-3, 0) trims 3 pixels from each side, leaving a 3x9 vertical stripe in the
            // middle of the square for MidSectionColor.
            Rectangle r2 = new Rectangle(r.Location, r.Size);
            r2.Inflate(-3, 0);

            // Unchecked and disabled boxes both get a plain white square; Color and the
            // mid-section only apply when enabled and checked.
            if (this.Enabled)
            {
                if (Checked)
                {
                    using (SolidBrush sb = new SolidBrush(Color))
                    {
                        e.Graphics.FillRectangle(sb, r);
                    }

                    if (MidSectionShow)
                    {
                        using (SolidBrush sb = new SolidBrush(MidSectionColor))
                        {
                            e.Graphics.FillRectangle(sb, r2);
                        }
                    }
                }
                else
                {
                    using (SolidBrush sb = new SolidBrush(Color.White))
                    {
                        e.Graphics.FillRectangle(sb, r);
                    }
                }
            }
            else
            {
                using (SolidBrush sb = new SolidBrush(Color.White))
                {
                    e.Graphics.FillRectangle(sb, r);
                }
            }

            // The background image is drawn after the square, so the fill shows only where the
            // image leaves it uncovered.
            r = new Rectangle(0, (this.Height - background.Height) / 2, background.Width, background.Height);

            using (TextureBrush tb = new TextureBrush(background))
            {
                // Moving the brush origin to the rectangle's top aligns the texture with the
                // rectangle, so the image is drawn whole rather than as an offset tile.
                tb.TranslateTransform(0, (this.Height - background.Height) / 2);
                e.Graphics.FillRectangle(tb, r);
            }

            SizeF stringSize = new SizeF();
            stringSize = e.Graphics.MeasureString(this.Text, this.Font);

            Color drawingColor;

            if (this.Enabled)
            {
                drawingColor = this.ForeColor;
            }
            else
            {
                // Fixed light grey for disabled text instead of ForeColor.
                drawingColor = Color.FromArgb(205, 205, 205);
            }

            using (SolidBrush drawBrush = new SolidBrush(drawingColor))
            {
                // Text starts 5 pixels past the image and is vertically centred, then raised 1
                // pixel.
                e.Graphics.DrawString(this.Text, this.Font, drawBrush,
                    background.Width + 5, ((int)(this.Height - stringSize.Height) / 2) - 1);
            }

            // Draws a dotted rectangle from the flat-style border settings, as wide as the image
            // plus the measured text and 1 pixel shorter so its bottom edge stays inside the
            // control.
            if (this.FlatAppearance.BorderSize > 0)
            {
                using (Pen p = new Pen(this.FlatAppearance.BorderColor, this.FlatAppearance.BorderSize))
                {
                    var dr = this.DisplayRectangle;
                    dr.Width = (int)(stringSize.Width + background.Width);
                    dr.Height -= 1;
                    p.DashStyle = DashStyle.Dot;
                    e.Graphics.DrawRectangle(p, dr);
                }
            }
        }

        protected override void OnMouseEnter(EventArgs eventargs)
        {
            hovered = true;
            base.OnMouseEnter(eventargs);
        }

        protected override void OnMouseLeave(EventArgs eventargs)
        {
            hovered = false;
            base.OnMouseLeave(eventargs);
        }

        /// <summary>
        /// The extra 5 pixels match the gap OnPaint puts before the text, so auto-sized controls
        /// don't clip it.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size s = base.GetPreferredSize(proposedSize);

            if (this.AutoSize)
            {
                s.Width += 5;
            }

            return s;
        }
    }
}
