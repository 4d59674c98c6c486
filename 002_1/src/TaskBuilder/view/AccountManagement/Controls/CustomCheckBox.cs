/*
 * Check box drawn from bitmap resources: each paint first renders the parent's background and
 * content under it to fake transparency, then an image for mixed, checked or unchecked, lightened
 * when disabled, then the caption and a focus underline. IsMixedMode is a third visual state that
 * any change of Checked clears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.Properties;

namespace TaskBuilder.view.AccountManagement.Controls
{
    public class CustomCheckBoxForWhiteBG : CheckBox
    {
        private bool _isMixedMode;
        public bool IsMixedMode
        {
            get { return _isMixedMode; }
            set
            {
                if (_isMixedMode != value)
                {
                    _isMixedMode = value;
                    Invalidate();
                }
            }
        }
        static System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes();
        static CustomCheckBoxForWhiteBG()
        {
            // Built once for all instances: an identity colour matrix whose last row adds 0.1 to
            // red, green and blue (0.5 becomes 0.6), lightening disabled images; alpha is
            // unchanged.
            float[][] matrixItems =
            {
                new float[] {1, 0, 0, 0, 0},
                new float[] {0, 1, 0, 0, 0},
                new float[] {0, 0, 1, 0, 0},
                new float[] {0, 0, 0, 1, 0},
                new float[] {0.1f, 0.1f, 0.1f, 0, 1}
            };
            System.Drawing.Imaging.ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix(matrixItems);
            attributes.SetColorMatrix(colorMatrix);
        }
        /// <summary>
        /// Moves the clip rectangle into parent coordinates and shifts the drawing origin by minus
        /// Location, so the parent paints exactly the area this control covers; the graphics state
        /// is restored in finally even if that painting throws.
        /// </summary>
        protected void PaintTransparentBackground(Graphics graphics, Rectangle clipRect)
        {
            graphics.Clear(Color.Transparent);
            if (Parent != null)
            {
                clipRect.Offset(this.Location);
                PaintEventArgs pe = new PaintEventArgs(graphics, clipRect);
                System.Drawing.Drawing2D.GraphicsState state = graphics.Save();
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                try
                {
                    graphics.TranslateTransform(-this.Location.X, -this.Location.Y);
                    this.InvokePaintBackground(this.Parent, pe);
                    this.InvokePaint(this.Parent, pe);
                }
                finally
                {
                    graphics.Restore(state);
                    clipRect.Offset(-this.Location.X, -this.Location.Y);
                }
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintTransparentBackground(e.Graphics, e.ClipRectangle);

            Image img;
            if (_isMixedMode)
            {
                img = Resources.MMCheckBoxSelected;
            }
            else if(this.Checked)
            {
                img = Resources._7_chekbox_aktiv_navedenie;
            }
            else
            {
                img = Resources._12_chek_box_navedenie;
            }
            // The image is drawn at its own size at the top-left corner; a TextureBrush tiles from
            // the origin, so this rectangle covers exactly one tile.
            var imgRectangle = new Rectangle(0, 0, img.Width, img.Height);
            if (this.Enabled)
            {
                using (var imgBrush = new TextureBrush(img))
                {
                    e.Graphics.FillRectangle(imgBrush, imgRectangle);
                }
            }
            else
            {
                using (var imgBrush = new TextureBrush(img, new Rectangle(0, 0, img.Width, img.Height), attributes))
                {
                    e.Graphics.FillRectangle(imgBrush, imgRectangle);
                }
            }

            var sf = new StringFormat(StringFormat.GenericDefault);
            sf.Trimming = StringTrimming.Word;
            sf.LineAlignment = StringAlignment.Near;
            Color color = Enabled ? ForeColor : Color.FromArgb(205, 205, 205);
            using (var textbrush = new SolidBrush(color))
            {
                var imageTextRect = new RectangleF(new PointF(img.Width + 5, 0), new Size(Width - img.Width, Height));

                // With AutoSize the text is drawn from a point without wrapping; otherwise it
                // wraps inside the rectangle and is trimmed at a word.
                if (AutoSize)
                {
                    e.Graphics.DrawString(Text, Font, textbrush, imageTextRect.Location);
                }
                else
                {
                    e.Graphics.DrawString(Text, Font, textbrush, imageTextRect, sf);
                }
            }
            if (Focused)
            {
                Rectangle rect = this.ClientRectangle;
                using (var penLine = new Pen(Color.FromArgb(162, 175, 222), 1))
                {
                    // One-pixel line along the bottom row, from 6 pixels past the image to the
                    // right edge; for a 20-pixel-high control it is drawn at y = 19.
                    e.Graphics.DrawLine(penLine, new Point(rect.X + img.Width + 6, rect.Y + rect.Height - (int)penLine.Width),
                        new Point(rect.X + rect.Width, rect.Y + rect.Height - (int)penLine.Width));
                }
            }
        }
        protected override void OnCheckedChanged(EventArgs e)
        {
            // Cleared before the base raises CheckedChanged, so handlers already see IsMixedMode
            // false; the field is set directly, so the setter's Invalidate does not run.
            _isMixedMode = false;
            base.OnCheckedChanged(e);
        }
    }
}
