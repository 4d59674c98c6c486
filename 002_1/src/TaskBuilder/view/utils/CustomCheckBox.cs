/*
 * A checkbox that paints itself entirely: it picks a bitmap from the project resources by focus,
 * mixed mode and checked state, draws it vertically centred at the left edge, then draws the text
 * 5 pixels to its right and an optional dotted border. A shared colour matrix brightens the bitmap
 * when the control is disabled. Setting the mixed flag repaints, and any change of Checked clears
 * it. Under AutoSize the preferred width grows by the same 5 pixels.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using TaskBuilder.Properties;

namespace TaskBuilder.view.utils
{

    public class CustomCheckBox : CheckBox
    {

        /// <summary>
        /// Mixed mode is a third visual state layered over Checked; it wins over Checked when
        /// choosing the icon.
        /// </summary>
        private bool _isMixedMode = false;
        private static ImageAttributes attributes;

        public bool IsMixedMode
        {
            get => _isMixedMode;
            set
            {
                if (_isMixedMode != value)
                {
                    _isMixedMode = value;
                    Invalidate();
                }
            }
        }


        static CustomCheckBox()
        {

            attributes = new ImageAttributes();
            // The fifth row is the translation row: 0.1 is added to each of red, green and blue
            // (about 25 of 255), and alpha is unchanged.
            float[][] matrixItems = {
                new float[] {1, 0, 0, 0, 0},
                new float[] {0, 1, 0, 0, 0},
                new float[] {0, 0, 1, 0, 0},
                new float[] {0, 0, 0, 1, 0},
                new float[] {0.1f, 0.1f, 0.1f, 0, 1}
            };
            ColorMatrix brightMatrix = new ColorMatrix(matrixItems);

            attributes.SetColorMatrix(brightMatrix);

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Wipes whatever the base painting drew, so only the custom drawing below is visible.
            e.Graphics.Clear(BackColor);

            Image iconCheckbox;

            if (!Focused)
            {
                if (_isMixedMode)
                {
                    iconCheckbox = Resources.MMCheckBoxUnSelected;
                }
                else if (Checked)
                {
                    iconCheckbox = Resources.check_box_1;
                }
                else
                {
                    iconCheckbox = Resources.check_box_2;
                }
            }
            else
            {
                if (_isMixedMode)
                {
                    iconCheckbox = Resources.MMCheckBoxSelected;
                }
                else if (Checked)
                {
                    iconCheckbox = Resources._7_chekbox_aktiv_navedenie;
                }
                else
                {
                    iconCheckbox = Resources._12_chek_box_navedenie;
                }
            }

            // With Height 30 and a 20-pixel icon, the top is (30 - 20) / 2 = 5.
            Rectangle rectCheckbox = new Rectangle(0, (Height - iconCheckbox.Height) / 2, iconCheckbox.Width, iconCheckbox.Height);

            if (Enabled)
            {
                using (TextureBrush t = new TextureBrush(iconCheckbox))
                {
                    // A texture brush tiles from the graphics origin, so it is shifted by the same
                    // offset to start the bitmap at the rectangle's top.
                    t.TranslateTransform(0, (Height - iconCheckbox.Height) / 2);
                    e.Graphics.FillRectangle(t, rectCheckbox);
                }
            }
            else
            {

                using (TextureBrush t = new TextureBrush(iconCheckbox, new Rectangle(0, 0, iconCheckbox.Width, iconCheckbox.Height), attributes))
                {
                    t.TranslateTransform(0, (Height - iconCheckbox.Height) / 2);
                    e.Graphics.FillRectangle(t, rectCheckbox);
                }
            }

            var sizeF = new SizeF();
            sizeF = e.Graphics.MeasureString(Text, Font);

            Color foreColor = Enabled ? ForeColor : Color.FromArgb(205, 205, 205);

            using (SolidBrush sb = new SolidBrush(foreColor))
            {
                // The text's y is centred on the measured height, truncated to int, then raised
                // one pixel.
                e.Graphics.DrawString(Text, Font, sb, iconCheckbox.Width + 5, (int)((Height - sizeF.Height) / 2) - 1);
            }

            if (FlatAppearance.BorderSize > 0)
            {
                using (Pen pen = new Pen(FlatAppearance.BorderColor, FlatAppearance.BorderSize))
                {
                    Rectangle rest = DisplayRectangle;
                    // The border spans the icon width plus the measured text width.
                    rest.Width = (int)(sizeF.Width + iconCheckbox.Width);
                    rest.Height = rest.Height - 1;
                    pen.DashStyle = DashStyle.Dot;
                    e.Graphics.DrawRectangle(pen, rest);
                }

            }

        }


        protected override void OnCheckedChanged(EventArgs e)
        {
            // Sets the field directly, so the property setter's Invalidate is not used here.
            _isMixedMode = false;
            base.OnCheckedChanged(e);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size s = base.GetPreferredSize(proposedSize);
            if (AutoSize)
            {
                // Matches the 5-pixel gap between icon and text.
                s.Width += 5;
            }
            return s;
        }
    }

}
