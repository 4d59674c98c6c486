/*
 * Implements a compact numeric up/down box: a borderless text box and two small arrow buttons on a
 * panel, all working on one decimal value that is clamped between a minimum and a maximum. The
 * arrow buttons, the Up and Down keys, the mouse wheel, and typed text committed with Enter or on
 * leaving the box all go through the Value setter. That setter clamps the value, rewrites the text
 * in fixed-point form with '.' as the separator, and raises ValueChanged. Keystrokes are filtered
 * in two stages: KeyDown flags non-digit keys, and KeyPress then drops or rewrites their
 * characters. Both arrow buttons share one paint handler, which draws a brightened arrow while the
 * mouse is over a button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Globalization;

namespace TaskBuilder.view.utils
{
    public partial class MyNumericUpDownCompact : UserControl
    {
        /// <summary>
        /// Shared by every instance; it is built once in the static constructor and used only to
        /// draw hovered arrow buttons.
        /// </summary>
        private static ImageAttributes attributes;
        private int _decimalPlaces = 0;
        private decimal _minimum = 0;
        private bool _nonNumeric = false;
        /// <summary>
        /// A culture-independent format shared by all instances, so every parse and format here
        /// uses '.' whatever the system culture is.
        /// </summary>
        private static NumberFormatInfo provider;
        private Color _color = SystemColors.WindowText;
        /// <summary>
        /// Hover flags indexed by each button's Tag ("0" for up, "1" for down); the mouse enter and
        /// leave handlers set them and buttons_Paint reads them.
        /// </summary>
        private bool[] selected = new bool[] { false, false };

        private bool _canChangeValueByMouseWheel = true;
        public bool CanChangeValueByMouseWheel
        {
            get
            {
                return _canChangeValueByMouseWheel;
            }
            set
            {
                _canChangeValueByMouseWheel = value;
            }
        }

        private bool _enabled = true;
        /// <summary>
        /// Hides the inherited Enabled; besides toggling base.Enabled it switches the text box
        /// between editable and read-only and swaps the text color between ForeColor and gray text.
        /// Assigning the current value again does nothing.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                if (_enabled != value)
                {
                    _enabled = value;
                    if (_enabled == true)
                    {
                        text.ReadOnly = false;
                        text.BackColor = Color.White;
                        this.text.ForeColor = ForeColor;

                        this.TabStop = true;
                        base.Enabled = true;
                    }
                    else
                    {
                        text.ReadOnly = true;
                        text.BackColor = Color.White;
                        this.text.ForeColor = SystemColors.GrayText;

                        // Не будем тогда вообще попадать на контрол при помощи табов. Раз выключен
                        this.TabStop = false;
                        base.Enabled = false;
                    }
                }
            }
        }

        private HorizontalAlignment _textAlign = HorizontalAlignment.Center;
        public HorizontalAlignment TextAlign
        {
            get
            {
                return _textAlign;
            }
            set
            {
                _textAlign = value;
                text.TextAlign = _textAlign;
            }
        }

        /// <summary>
        /// Kept in its own field and pushed to the inner text box, so the Enabled setter can
        /// restore this color after the gray disabled state.
        /// </summary>
        public new Color ForeColor
        {
            get
            {
                return this._color;
            }
            set
            {
                this._color = value;
                this.text.ForeColor = this._color;
            }
        }

        public int DecimalPlaces
        {
            get
            {
                return _decimalPlaces;
            }
            set
            {
                _decimalPlaces = value;

                // Reformats the current value with the new precision, e.g. value 2.5 with 2 places
                // shows "2.50"; only the text changes, the stored value is not rounded.
                text.Text = this._value.ToString("F" + this._decimalPlaces.ToString(), provider);
            }
        }

        private decimal _increment = Decimal.One;
        public decimal Increment
        {
            get
            {
                return _increment;
            }
            set
            {
                _increment = value;
            }
        }

        public decimal Minimum
        {
            get
            {
                return _minimum;
            }
            set
            {
                // A minimum that is not below the maximum is clamped to it, e.g. with Maximum 100,
                // setting Minimum to 150 stores 100.
                if (value < this._maximum)
                {
                    _minimum = value;
                }
                else
                {
                    _minimum = _maximum;
                }

                // Pulls the current value up to the new minimum, refreshing the text and raising
                // ValueChanged; while Value has never been set, _value is decimal.MinValue, so any
                // larger minimum triggers this.
                if (_value < _minimum)
                {
                    _value = this._minimum;

                    text.Text = _value.ToString("F" + this._decimalPlaces.ToString(), provider);

                    this.OnValueChanged(new EventArgs());
                }
            }
        }

        private decimal _maximum = 100;
        public decimal Maximum
        {
            get
            {
                return _maximum;
            }
            set
            {
                // Mirror of Minimum: a maximum that is not above the minimum collapses onto it,
                // and a current value above it is pulled down.
                if (value > _minimum)
                {
                    _maximum = value;
                }
                else
                {
                    _maximum = _minimum;
                }

                if (_value > _maximum)
                {
                    _value = this._maximum;

                    text.Text = _value.ToString("F" + this._decimalPlaces.ToString(), provider);

                    this.OnValueChanged(new EventArgs());
                }
            }
        }

        /// <summary>
        /// decimal.MinValue marks a value that has never been assigned; it lies below any normal
        /// minimum, which the down button and the mouse wheel check for.
        /// </summary>
        private decimal _value = decimal.MinValue;
        public decimal Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Assigning the current value is ignored, so the text is not updated and
                // ValueChanged does not fire. Out-of-range values are clamped rather than
                // rejected, e.g. with range 0 to 100, 120 becomes 100 and -5 becomes 0.
                if (this._value != value)
                {
                    if (value >= this._minimum && value <= this._maximum)
                    {
                        _value = value;
                    }
                    else
                    {
                        _value = (value < _minimum) ? _minimum : _maximum;
                    }

                    // The text is rewritten before ValueChanged fires, so handlers already see the
                    // formatted text.
                    text.Text = _value.ToString("F" + this._decimalPlaces.ToString(), provider);

                    this.OnValueChanged(new EventArgs());
                }
            }
        }

        public event EventHandler ValueChanged;
        public event EventHandler UpButtonClick;
        public event EventHandler DownButtonClick;

        protected virtual void OnUpButtonClick(EventArgs e)
        {
            if (this.UpButtonClick != null)
            {
                this.UpButtonClick(this, e);
            }
        }

        protected virtual void OnDownButtonClick(EventArgs e)
        {
            if (this.DownButtonClick != null)
            {
                this.DownButtonClick(this, e);
            }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, e);
            }
        }

        /// <summary>
        /// In the color matrix, the last row adds 0.1 to the red, green and blue channels, which
        /// brightens the arrow image and leaves alpha unchanged; Clamp stops the texture from
        /// tiling.
        /// </summary>
        static MyNumericUpDownCompact()
        {
            provider = new NumberFormatInfo();
            float[][] colorMatrixElements = { 
               new float[] {1, 0, 0, 0, 0},
               new float[] {0, 1, 0, 0, 0},
               new float[] {0, 0, 1, 0, 0},
               new float[] {0.0f, 0, 0, 1, 0},
               new float[] {.1f, .1f, .1f, 0, 1}};

            ColorMatrix cm = new ColorMatrix(colorMatrixElements);
            attributes = new ImageAttributes();
            attributes.SetColorMatrix(cm);
            attributes.SetWrapMode(WrapMode.Clamp);
            provider.NumberDecimalSeparator = ".";
        }

        public MyNumericUpDownCompact()
        {
            InitializeComponent();
            // The wheel handler is attached to the control itself, not to the inner text box.
            this.MouseWheel += new MouseEventHandler(text_MouseWheel);
        }

        private void text_MouseWheel(object sender, MouseEventArgs e)
        {
            if (this.CanChangeValueByMouseWheel == true)
            {
                // e.Delta / 120 is integer division, so one notch (120) moves three increments:
                // with Increment 0.5, a notch up gives +1.5 and a notch down -1.5, while a delta
                // under 120 gives no step.
                decimal step = (decimal)(e.Delta / 120 * 3) * Increment;
                // Scrolling down from the never-set value jumps straight to the minimum instead of
                // subtracting from decimal.MinValue, which would overflow; the Value setter clamps
                // every other case.
                this.Value = (step < 0 && this._value < this._minimum) ? this._minimum : this.Value + step;
            }
        }

        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            // The Tag strings assigned in the designer pick the slot in selected.
            int index = int.Parse((string)(sender as Button).Tag);
            selected[index] = true;
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            int index = int.Parse((string)(sender as Button).Tag);
            selected[index] = false;
        }


        private void buttons_Paint(object sender, PaintEventArgs e)
        {
            Image img;
            int index = int.Parse((string)(sender as Button).Tag);
            int MovedAm = 0;

            // Tag 0 draws the up arrow and Tag 1 the down arrow; any other button is left
            // unpainted. MovedAm places the down arrow one pixel lower than the up arrow.
            switch (index)
            {
                case 0:
                    img = TaskBuilder.Properties.Resources._24_malenkaya_strelka_vverx;
                    MovedAm = 1;
                    break;
                case 1:
                    img = (Image)TaskBuilder.Properties.Resources._25_malenkaya_strelka_vniz;
                    MovedAm = 2;
                    break;
                default:
                    return;
            }

            Rectangle rect = new Rectangle(0, 0, img.Width, img.Height);

            // Hovered buttons are drawn with the shared brightening attributes; the others draw
            // the image unchanged.
            if (selected[index])
            {
                using (TextureBrush br = new TextureBrush(img, rect, attributes))
                {
                    // Centers the image horizontally, shifted one pixel right; the vertical offset
                    // is computed from the widths too. Example: a 12-wide clip and a 6-wide image
                    // give x 4, and y 4 for up or 5 for down.
                    br.TranslateTransform(1 + (e.ClipRectangle.Width - rect.Width) / 2, (float)(MovedAm + (e.ClipRectangle.Width - rect.Width) / 2));
                    e.Graphics.FillRectangle(br, e.ClipRectangle);
                }
            }
            else
            {
                using (TextureBrush br = new TextureBrush(img, System.Drawing.Drawing2D.WrapMode.Clamp))
                {
                    br.TranslateTransform(1 + (e.ClipRectangle.Width - rect.Width) / 2, (float)(MovedAm + (e.ClipRectangle.Width - rect.Width) / 2));
                    e.Graphics.FillRectangle(br, e.ClipRectangle);
                }
            }
        }

        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down step by Increment and Return commits the typed text; every key is then
            // classified for text_KeyPress, which fires after KeyDown.
            switch (e.KeyCode)
            {
                case Keys.Up:
                    this.Value += this.Increment;
                    break;
                case Keys.Down:
                    this.Value -= this.Increment;
                    break;
                case Keys.Return:
                    try
                    {
                        // A parse failure leaves Value unchanged; the finally block then replaces
                        // whatever was typed with the formatted current value.
                        this.Value = decimal.Parse(this.text.Text, provider);
                    }
                    catch
                    {
                    }
                    finally
                    {
                        this.text.Text = this.Value.ToString("F" + this.DecimalPlaces.ToString(), provider);
                    }
                    break;
            }



            // Flags every key other than a top-row digit, a numpad digit or Backspace, so
            // text_KeyPress can filter the character it produces.
            this._nonNumeric = false;
            if (((int)e.KeyCode < (int)Keys.D0) || ((int)e.KeyCode > (int)Keys.D9))
            {
                if (((int)e.KeyCode < (int)Keys.NumPad0) || ((int)e.KeyCode > (int)Keys.NumPad9))
                {
                    if (e.KeyCode != Keys.Back)
                    {
                        this._nonNumeric = true;
                    }
                }
            }

        }

        private void text_Leave(object sender, EventArgs e)
        {
            // Commits typed text on focus loss, the same way Return does.
            try
            {
                this.Value = decimal.Parse(this.text.Text, provider);
            }
            catch
            {
            }
            finally
            {
                this.text.Text = this.Value.ToString("F" + this.DecimalPlaces.ToString(), provider);
            }
        }

        private void text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_nonNumeric)
            {
                // Comma, period and the two Cyrillic letters that share those keys on the Russian
                // layout all become '.', the only separator the provider parses; '-' passes
                // through and other flagged characters are swallowed.
                if (((e.KeyChar == '.') || (e.KeyChar == ',') || (char.ToLower(e.KeyChar) == 'ю') || (char.ToLower(e.KeyChar) == 'б')))
                {
                    e.KeyChar = '.';
                }
                else
                {
                    if (e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        private void MyNumericUpDown_Leave(object sender, EventArgs e)
        {
            this.SuspendLayout();
            // Resets the panel background image; Enter sets the same image, but only while the
            // control is enabled.
            panel2.BackgroundImage = TaskBuilder.Properties.Resources._26_Menu_okoshko_vibora_sloya;
            this.ResumeLayout();
        }

        private void MyNumericUpDown_Enter(object sender, EventArgs e)
        {
            this.SuspendLayout();
            if (this.Enabled == true)
            {
                panel2.BackgroundImage = TaskBuilder.Properties.Resources._26_Menu_okoshko_vibora_sloya;
            }
            this.ResumeLayout();
        }

        private void text_FontChanged(object sender, EventArgs e)
        {
            // Centers the text box vertically; e.g. Height 24 and font height 13 give 12 - 6.5 =
            // 5.5, which truncates to 5, and minus 1 puts Top at 4.
            text.Top = (int)((float)this.Height / 2.0f - (float)text.Font.Height / 2.0f) - 1;
        }

        private void UC_KeyUp(object sender, KeyEventArgs e)
        {
            // Forwards key-up events from the inner text box and both buttons, so subscribers to
            // this control's KeyUp receive them.
            this.OnKeyUp(e);
        }

        private void up_button_MouseClick(object sender, MouseEventArgs e)
        {
            // If the value moved, ValueChanged fires before UpButtonClick.
            this.Value += this.Increment;
            this.OnUpButtonClick(new EventArgs());
        }

        private void down_button_MouseClick(object sender, MouseEventArgs e)
        {
            // A never-set value goes to the minimum instead of being decremented from
            // decimal.MinValue.
            this.Value = (this._value < this._minimum) ? this._minimum : this.Value - this.Increment;
            this.OnDownButtonClick(new EventArgs());
        }
    }
}
