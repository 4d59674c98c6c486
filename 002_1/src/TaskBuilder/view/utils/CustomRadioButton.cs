/*
 * Draws a radio button by hand over a copy of whatever its parent paints beneath it, so the
 * control looks see-through. The static constructor builds one shared colour filter for the
 * disabled state. On each paint, the parent's background is copied in first, then a state image is
 * tiled at the top-left corner, then the text is drawn to the right of it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using TaskBuilder.Properties;

namespace TaskBuilder.view.utils {
public class CustomRadioButton : RadioButton {
        /// <summary>
        /// Shared by every instance and built once in the static constructor; only the disabled
        /// branch of OnPaint uses it.
        /// </summary>
        private static readonly ImageAttributes attributes;

        static CustomRadioButton() {
            // инциализация прозрачности контрола для отключенного состояния
            attributes = new ImageAttributes();
            // Identity matrix plus a last translation row that adds 0.1 to red, green and blue,
            // lifting each channel by a tenth of full scale while alpha stays unchanged.
            var matrix = new[] {
                new[] {1F, 0, 0, 0, 0},
                new[] {0, 1F, 0, 0, 0},
                new[] {0, 0, 1F, 0, 0},
                new[] {0, 0, 0, 1F, 0},
                new float[] {.1f, .1f, .1f, 0, 1}
            };
            var colorMatrix = new ColorMatrix(matrix);
            attributes.SetColorMatrix(colorMatrix);
        }

        protected void PaintTransparentBackground(Graphics graphics, Rectangle clipRect) {
            // Fill with transparency
            graphics.Clear(Color.Transparent);

            if (Parent == null) {
                return;
            }
            // Moves the clip rectangle into parent coordinates so the parent repaints the area
            // lying under this control.
            clipRect.Offset(Location);
            var e = new PaintEventArgs(graphics, clipRect);
            GraphicsState state = graphics.Save();
            graphics.SmoothingMode = SmoothingMode.HighSpeed;

            try {
                // Shifting by minus Location makes the parent's pixels at Location land at this
                // control's origin.
                graphics.TranslateTransform(-Location.X, -Location.Y);
                InvokePaintBackground(Parent, e);
                InvokePaint(Parent, e);
            }
            finally {
                // Restoring in finally puts back the original transform and smoothing mode even if
                // the parent's paint throws.
                graphics.Restore(state);
                clipRect.Offset(-Location.X, -Location.Y);
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            // Runs after base.OnPaint and clears the surface, so anything the base class drew is
            // replaced by the parent's pixels.
            PaintTransparentBackground(e.Graphics, e.ClipRectangle);
            Image radioImage;
            if (!Focused) {
                radioImage = Checked ? Resources.radiobox_vibor : Resources.radiobox;
            }
            else {
                radioImage = Checked ? Resources._6_radiobox_aktiv_navedenie : Resources._13_radio_box_navedenie;
            }

            var rec = new Rectangle(0, 0, radioImage.Width, radioImage.Height);
            if (Enabled) {
                using (var texture = new TextureBrush(radioImage)) {
                    e.Graphics.FillRectangle(texture, rec);
                }
            }
            else {
                // The source rectangle covers the whole image, so the filtered texture keeps the
                // same size as in the enabled branch.
                using (var texture = new TextureBrush(radioImage, rec, attributes)) {
                    e.Graphics.FillRectangle(texture, rec);
                }
            }

            var sz = new SizeF();
            sz = e.Graphics.MeasureString(Text, Font);
            Color textColor;
            if (Enabled) {
                textColor = ForeColor;
            }
            else {
                textColor = Color.FromArgb(205, 205, 205);
            }
            using (var txtBrush = new SolidBrush(textColor)) {
                // The text starts right after the image and is centred vertically; for Height 20
                // and a measured height of 14, y = (20 - 14) / 2 = 3.
                e.Graphics.DrawString(Text, Font, txtBrush, radioImage.Width, (Height - sz.Height) / 2);
            }
        }
    }
}
