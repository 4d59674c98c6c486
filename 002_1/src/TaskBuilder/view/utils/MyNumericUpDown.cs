/*
 * Two skinned WinForms controls. MyNumericUpDown holds a decimal between _minimum and _maximum.
 * Users edit it through a borderless text box, two painted buttons, arrow keys and the mouse
 * wheel. Each of these input paths goes through the Value setter, which clamps the value, rounds
 * it to DecimalPlaces, rewrites the text with '.' as separator and raises ValueChanged. Typed text
 * is parsed back only on Enter or when the box loses focus. MyProgressBar is a slider whose Value,
 * from 0 to Maximum, maps linearly to the thumb's Left through progress_length, which BarImage
 * sets.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TaskBuilder.model;

#endregion

namespace TaskBuilder.view.utils
{
	public class MyNumericUpDown : UserControl
	{
		#region Fields

		/// <summary>
		/// Colour for the text while enabled; enabling again restores it after the grey disabled
		/// colour.
		/// </summary>
		private Color _color = SystemColors.WindowText;

		/// <summary>
		/// Shared by all instances, built once in the static constructor and used only when
		/// painting a hovered arrow.
		/// </summary>
		private static ImageAttributes attributes;
		/// <summary>
		/// Hover flags indexed by a button's Tag: 0 for the up button, 1 for the down button.
		/// MouseEnter and MouseLeave set them and buttons_Paint reads them.
		/// </summary>
		private bool[] selected = new bool[2];

		private decimal _increment = 1;
		/// <summary>
		/// Starts at decimal.MinValue, so the first Value assignment always differs from it and
		/// goes through clamping and formatting.
		/// </summary>
		private decimal _value = decimal.MinValue;

		private decimal _maximum = 100;
		private int _decimalPlaces;
		private HorizontalAlignment _textAlign = HorizontalAlignment.Center;
		private decimal _minimum;

		/// <summary>
		/// Разрешены ли не-числовые символы.
		/// </summary>
		private bool _nonNumeric;
		/// <summary>
		/// Backs the Enabled property that hides the base one. The base control stays enabled; only
		/// the text box, buttons, tab stop and skin follow this flag.
		/// </summary>
		bool _enabled = true;
		/// <summary>
		/// Fixed '.' decimal separator for every parse and format here, so text is read and written
		/// the same way whatever the current culture is.
		/// </summary>
		private static NumberFormatInfo provider = new NumberFormatInfo();
		/// <summary>
		/// While true, the text box shows a placeholder instead of the number. Any accepted Value
		/// change or entering the control clears it.
		/// </summary>
		private bool _isMixedMode; 

		private IContainer components;
		private PanelWithDoubleBuffer centerPanel;
		private TextBox text;
		private RepeatButton down_button;
		private RepeatButton up_button;
		private Panel leftPanel;
		private Panel rightPanel;
		#endregion

		#region Methods
		/// <summary>
		/// Runs once before first use. Its ColorMatrix's last row adds 0.1 to the red, green and
		/// blue channels, so hovered arrows are drawn lighter.
		/// </summary>
		static MyNumericUpDown()
		{
			MyNumericUpDown.provider.NumberDecimalSeparator = ".";
			float[][] matrix = new float[][]
			{
				new float[] {1, 0, 0, 0, 0},
				new float[] {0, 1, 0, 0, 0},
				new float[] {0, 0, 1, 0, 0},
				new float[] {0, 0, 0, 1, 0},
				new float[] {0.1f, 0.1f, 0.1f, 0, 1}
			};
			ColorMatrix colorMatrix = new ColorMatrix(matrix);
			MyNumericUpDown.attributes = new ImageAttributes();
			MyNumericUpDown.attributes.SetColorMatrix(colorMatrix);
		}

		[DllImport("user32.dll")]
		private static extern bool HideCaret(IntPtr hWnd);

		[DllImport("user32.dll")]
		private static extern bool ShowCaret(IntPtr hWnd);

		/// <summary>
		/// Re-skins the three panels inside SuspendLayout/ResumeLayout, so layout runs once.
		/// Disabling also makes the text read-only and grey and takes the control and buttons out
		/// of tab order and use. Assigning the current state again does nothing.
		/// </summary>
		public new bool Enabled
		{
			get
			{
				return this._enabled;
			}

			set
			{
				if (this._enabled != value)
				{
					this._enabled = value;
					if (this._enabled)
					{
						this.SuspendLayout();
						this.leftPanel.BackgroundImage = Properties.Resources._13_vipadaushi_spisok_levo;
						this.centerPanel.BackgroundImage = Properties.Resources._14_vipadaushi_spisok_centr;
						this.rightPanel.BackgroundImage = Properties.Resources._15_vipadaushi_spisok_pravo;
						this.ResumeLayout();
						this.text.ReadOnly = false;
						this.text.BackColor = Color.White;
						this.text.ForeColor = this.ForeColor;
						this.TabStop = true;
						this.up_button.Enabled = true;
						this.down_button.Enabled = true;
					}
					else
					{
						this.SuspendLayout();
						this.leftPanel.BackgroundImage = Properties.Resources.deact_L;
						this.centerPanel.BackgroundImage = Properties.Resources.deact_С;
						this.rightPanel.BackgroundImage = Properties.Resources.deact_R;
						this.ResumeLayout();
						this.text.ReadOnly = true;
						this.text.BackColor = Color.White;
						this.text.ForeColor = SystemColors.GrayText;
						this.TabStop = false;
						this.up_button.Enabled = false;
						this.down_button.Enabled = false;
					}
				}
			}
		}

		public HorizontalAlignment TextAlign
		{
			get
			{
				return this._textAlign;
			}

			set
			{
				this._textAlign = value;
				this.text.TextAlign = this._textAlign;
			}
		}

		/// <summary>
		/// Hides the base ForeColor and applies the colour to the text box at once, even while
		/// disabled, where it replaces the grey.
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

		/// <summary>
		/// Reformats only the shown text; _value is re-rounded on the next Value assignment.
		/// </summary>
		public int DecimalPlaces
		{
			get
			{
				return this._decimalPlaces;
			}

			set
			{
				this._decimalPlaces = value;
				this.text.Text = this._value.ToString("F" + this._decimalPlaces.ToString(), MyNumericUpDown.provider);
			}
		}

		public decimal Increment
		{
			get
			{
				return this._increment;
			}

			set
			{
				this._increment = value;
			}
		}

		/// <summary>
		/// A minimum that is not below Maximum becomes Maximum: with Maximum 100, Minimum = 150
		/// gives 100. A current value below the new minimum is raised to it directly, skipping
		/// Value's rounding, and ValueChanged fires.
		/// </summary>
		public decimal Minimum
		{
			get
			{
				return this._minimum;
			}

			set
			{
				if (value < this._maximum)
				{
					this._minimum = value;
				}
				else
				{
					this._minimum = this._maximum;
				}

				if (this._value < this._minimum)
				{
					this._value = this._minimum;
					this.text.Text = this._value.ToString("F" + this._decimalPlaces.ToString(), MyNumericUpDown.provider);
					this.OnValueChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// Mirror of Minimum: a maximum that is not above Minimum becomes Minimum, and a larger
		/// current value is lowered to it with ValueChanged.
		/// </summary>
		public decimal Maximum
		{
			get
			{
				return this._maximum;
			}

			set
			{
				if (value > this._minimum)
				{
					this._maximum = value;
				}
				else
				{
					this._maximum = this._minimum;
				}

				if (this._value > this._maximum)
				{
					this._value = this._maximum;
					this.text.Text = this._value.ToString("F" + this._decimalPlaces.ToString(), MyNumericUpDown.provider);
					this.OnValueChanged(new EventArgs());
				}
			}
		}

		public decimal Value
		{
			get
			{
				return this._value;
			}

			set
			{
				// Assigning the stored value returns at once: mixed mode stays on and the text is
				// not rewritten.
				if (this._value != value)
				{
					decimal oldValue = this._value;
					if (value >= this._minimum && value <= this._maximum)
					{
						this._value = value;
					}
					else
					{
						this._value = (value < this._minimum) ? this._minimum : this._maximum;
					}

					// Rounds through double to DecimalPlaces, using Math.Round's to-even midpoint
					// rule. Example: DecimalPlaces 1 and 2.46 give delimiter 0.1, then 24.6 rounds
					// to 25, so the value is 2.5. If rounding leaves it outside the range, one
					// Increment nudges it back; the upper nudge applies only when Maximum is
					// positive.
					double delimiter = Math.Pow(10, -this._decimalPlaces);
					this._value = (decimal)((Math.Round((double)this._value / delimiter)) * delimiter);
					if (this._value < this._minimum)
					{
						this._value += this._increment;
					}

					if (this._maximum > 0 && this._value > this._maximum)
					{
						this._value -= this._increment;
					}

					if (this._isMixedMode)
					{
						this._isMixedMode = false;
					}

					this.text.Text = this._value.ToString("F" + this._decimalPlaces.ToString(), MyNumericUpDown.provider);

					// Fires only when the final value differs, so a request clamped back to the
					// old value raises nothing.
					if (this._value != oldValue)
					{
						this.OnValueChanged(new EventArgs());
					}
				}
			}
		}

		public bool IsMixedMode
		{
			get
			{
				return this._isMixedMode;
			}

			// Turning it on shows what Trans.T returns for "TEXT_MIXED_MODE"; turning it off
			// writes the formatted value back. _value is untouched either way.
			set
			{
				if (this._isMixedMode != value)
				{
					this._isMixedMode = value;
					if (this._isMixedMode == true)
					{
						this.text.Text = Trans.T( "TEXT_MIXED_MODE");
					}
					else
					{
						this.text.Text = this._value.ToString("F" + this._decimalPlaces.ToString(), MyNumericUpDown.provider);
					}
				}
			}
		}

		public void Select(int start, int length)
		{
			this.text.Select(start, length);
		}

		/// <summary>
		/// Attached to the text box's GotFocus in the constructor. Hides the caret in the read-only
		/// box while disabled; it is skipped on Mono, where user32 is absent.
		/// </summary>
		private void EditText_GotFocus(object sender, EventArgs e)
		{
			if (Main.IsMono) return; // Mono has no user32 caret calls (EntryPointNotFoundException)
			if (this.Enabled)
			{
				ShowCaret(this.text.Handle);
			}
			else
			{
				HideCaret(this.text.Handle);
			}
		}

		/// <summary>
		/// Attached to the control's own MouseWheel and acts only while focus is inside. Each notch
		/// reports Delta ±120, worth three increments: Delta -240 with Increment 0.5 gives -2 * 3 *
		/// 0.5 = -3.
		/// </summary>
		private void text_MouseWheel(object sender, MouseEventArgs e)
		{
			if (this.ContainsFocus && this.Enabled == true)
			{
				this.Value += (e.Delta / 120) * 3 * this.Increment;
			}
		}

		private void buttons_MouseEnter(object sender, EventArgs e)
		{
			// Tag holds "0" or "1" from InitializeComponent and indexes selected.
			int index = int.Parse((string)((Control)sender).Tag);
			this.selected[index] = true;
		}

		private void buttons_MouseLeave(object sender, EventArgs e)
		{
			int index = int.Parse((string)((Control)sender).Tag);
			this.selected[index] = false;
		}

		/// <summary>
		/// Centres the arrow in the clip rectangle with a texture brush, using the lightening
		/// attributes when hovered and the plain clamped image otherwise. Any Tag other than 0 or 1
		/// draws nothing. Example: clip width 14 and image width 8 shift the brush right by 1 + 3 =
		/// 4.
		/// </summary>
		private void buttons_Paint(object sender, PaintEventArgs e)
		{
			Image bitmap;
			int index = int.Parse((string)((Control)sender).Tag);
			int delta = 0;
			switch (index)
			{
				case 0:
					bitmap = Properties.Resources.strelka_vverx;
					delta = 1;
					break;

				case 1:
					bitmap = Properties.Resources.strelka_vniz;
					delta = 1;
					break;
				default:
					return;
			}

			Rectangle image_rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
			if (this.selected[index])
			{
				using (TextureBrush brush = new TextureBrush(bitmap, image_rect, attributes))
				{
					brush.TranslateTransform(1 + (e.ClipRectangle.Width - image_rect.Width) / 2, (delta + (e.ClipRectangle.Width - image_rect.Width) / 2));
					e.Graphics.FillRectangle(brush, e.ClipRectangle);
				}
			}
			else
			{
				using (TextureBrush brush = new TextureBrush(bitmap, System.Drawing.Drawing2D.WrapMode.Clamp))
				{
					brush.TranslateTransform(1 + (e.ClipRectangle.Width - image_rect.Width) / 2, (delta + (e.ClipRectangle.Width - image_rect.Width) / 2));
					e.Graphics.FillRectangle(brush, e.ClipRectangle);
				}
			}
		}

		/// <summary>
		/// Up and Down step by Increment. Enter parses the text; if parsing throws, the previous
		/// Value stays, and the finally block always rewrites the text from Value. Every key then
		/// sets _nonNumeric for the KeyPress that follows.
		/// </summary>
		private void text_KeyDown(object sender, KeyEventArgs e)
		{
			if (this.Enabled)
			{
				switch (e.KeyCode)
				{
					case Keys.Up:
						this.Value += this.Increment;
						break;

					case Keys.Down:
						this.Value -= this.Increment;
						break;

					case Keys.Enter:
						try
						{
							this.Value = decimal.Parse(this.text.Text, MyNumericUpDown.provider);
						}
						catch
						{
						}
						finally
						{
							this.text.Text = this.Value.ToString("F" + this.DecimalPlaces.ToString(), MyNumericUpDown.provider);
						}

						break;
				}

				this._nonNumeric = false;
				// Codes 48–57 are top-row digits D0–D9 and 96–105 keypad digits; these and
				// Backspace leave _nonNumeric false, so their characters pass.
				if (((int)e.KeyCode < 48 || (int)e.KeyCode > 57)
					&& ((int)e.KeyCode < 96 || (int)e.KeyCode > 105)
					&& e.KeyCode != Keys.Back)
				{
					this._nonNumeric = true;
				}
			}
		}

		/// <summary>
		/// Commits typed text when the box loses focus, as Enter does; unparsable text reverts to
		/// the current value.
		/// </summary>
		private void text_Leave(object sender, EventArgs e)
		{
			if (this.Enabled)
			{
				try
				{
					this.Value = decimal.Parse(this.text.Text, MyNumericUpDown.provider);
				}
				catch
				{
				}
				finally
				{
					this.text.Text = this.Value.ToString("F" + this.DecimalPlaces.ToString(), MyNumericUpDown.provider);
				}
			}
		}

		/// <summary>
		/// Runs after KeyDown for the same key. For non-digit keys, '.', ',' and the Cyrillic 'ю'
		/// and 'б' in either case become '.', the only separator provider uses. '-' passes, and
		/// every other character is swallowed.
		/// </summary>
		private void text_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this._nonNumeric)
			{
				if (e.KeyChar == '.'
					|| e.KeyChar == ','
					|| char.ToLower(e.KeyChar) == 'ю'
					|| char.ToLower(e.KeyChar) == 'б')
				{
					e.KeyChar = '.';
				}
				else if (e.KeyChar != '-')
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Restores the normal skin on leaving; a disabled control keeps its disabled images.
		/// </summary>
		private void MyNumericUpDown_Leave(object sender, EventArgs e)
		{
			this.SuspendLayout();
			if (this.Enabled)
			{
				this.leftPanel.BackgroundImage = Properties.Resources._13_vipadaushi_spisok_levo;
				this.centerPanel.BackgroundImage = Properties.Resources._14_vipadaushi_spisok_centr;
				this.rightPanel.BackgroundImage = Properties.Resources._15_vipadaushi_spisok_pravo;
			}

			this.ResumeLayout();
		}

		/// <summary>
		/// Entering drops mixed mode and raises ValueChanged even though _value is unchanged, then
		/// shows the focused skin and selects all text.
		/// </summary>
		private void MyNumericUpDown_Enter(object sender, EventArgs e)
		{
			this.SuspendLayout();
			if (this.Enabled)
			{
				if (this.IsMixedMode)
				{
					this.IsMixedMode = false;
					this.OnValueChanged(new EventArgs());
				}
				this.leftPanel.BackgroundImage = Properties.Resources._7_vipadaushi_spisok_navedenie_levo;
				this.centerPanel.BackgroundImage = Properties.Resources._4_vipadaushui_spisok_centr;
				this.rightPanel.BackgroundImage = Properties.Resources._8_vipadaushi_spisok_navedenie_pravo;
				this.Select(0, this.text.Text.Length);
			}

			this.ResumeLayout();
		}

		/// <summary>
		/// Keeps the text box vertically centred: Height 34 and font height 13 give 17 - 6.5 =
		/// 10.5, truncated to 10.
		/// </summary>
		private void text_FontChanged(object sender, EventArgs e)
		{
			this.text.Top = (int)((this.Height / 2f) - (this.text.Font.Height / 2f));
		}

		/// <summary>
		/// UpButtonClick fires even when clamping at Maximum left Value unchanged; DownButtonClick
		/// behaves the same way at Minimum.
		/// </summary>
		private void up_button_MouseClick(object sender, MouseEventArgs e)
		{
			this.Value += Increment;
			this.OnUpButtonClick(new EventArgs());
		}

		private void down_button_MouseClick(object sender, MouseEventArgs e)
		{
			this.Value -= Increment;
			this.OnDownButtonClick(new EventArgs());
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the skin: 5-pixel left and right panels around a filling centre panel that holds
		/// the text box and both buttons. The buttons' Tags "0" and "1" index selected, and TabStop
		/// is off, so Tab reaches only the text box.
		/// </summary>
		private void InitializeComponent()
		{
			this.leftPanel = new Panel();
			this.centerPanel = new PanelWithDoubleBuffer();
			this.text = new TextBox();
			this.up_button = new RepeatButton();
			this.down_button = new RepeatButton();
			this.rightPanel = new Panel();
			this.centerPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// leftPanel
			// 
			this.leftPanel.BackgroundImage = Properties.Resources._13_vipadaushi_spisok_levo;
			this.leftPanel.BackgroundImageLayout = ImageLayout.None;
			this.leftPanel.Dock = DockStyle.Left;
			this.leftPanel.Location = new Point(0, 0);
			this.leftPanel.Margin = new Padding(0);
			this.leftPanel.Name = "leftPanel";
			this.leftPanel.Size = new Size(5, 34);
			this.leftPanel.TabIndex = 2;
			// 
			// centerPanel
			// 
			this.centerPanel.BackColor = Color.White;
			this.centerPanel.BackgroundImage = Properties.Resources._14_vipadaushi_spisok_centr;
			this.centerPanel.BackgroundImageLayout = ImageLayout.Stretch;
			this.centerPanel.Controls.Add(this.text);
			this.centerPanel.Controls.Add(this.up_button);
			this.centerPanel.Controls.Add(this.down_button);
			this.centerPanel.Dock = DockStyle.Fill;
			this.centerPanel.DoubleBuffer = true;
			this.centerPanel.IsMyBackgroundDraw = false;
			this.centerPanel.LeftBottomImage = null;
			this.centerPanel.Location = new Point(5, 0);
			this.centerPanel.Margin = new Padding(0);
			this.centerPanel.Name = "centerPanel";
			this.centerPanel.RightBottomImage = null;
			this.centerPanel.Size = new Size(139, 34);
			this.centerPanel.TabIndex = 3;
			// 
			// text
			// 
			this.text.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.text.BackColor = Color.White;
			this.text.BorderStyle = BorderStyle.None;
			this.text.Cursor = Cursors.Default;
			this.text.Location = new Point(5, 11);
			this.text.Name = "text";
			this.text.Size = new Size(112, 13);
			this.text.TabIndex = 0;
			this.text.TextAlign = HorizontalAlignment.Center;
			this.text.FontChanged += new EventHandler(this.text_FontChanged);
			this.text.KeyDown += new KeyEventHandler(this.text_KeyDown);
			this.text.KeyPress += new KeyPressEventHandler(this.text_KeyPress);
			this.text.Leave += new EventHandler(this.text_Leave);
			// 
			// up_button
			// 
			this.up_button.Anchor = AnchorStyles.Right;
			this.up_button.FlatAppearance.BorderSize = 0;
			this.up_button.FlatStyle = FlatStyle.Flat;
			this.up_button.Location = new Point(120, 5);
			this.up_button.Margin = new Padding(0);
			this.up_button.Name = "up_button";
			this.up_button.Size = new Size(14, 12);
			this.up_button.TabIndex = 0;
			this.up_button.TabStop = false;
			this.up_button.Tag = "0";
			this.up_button.UseVisualStyleBackColor = false;
			this.up_button.Paint += new PaintEventHandler(this.buttons_Paint);
			this.up_button.MouseClick += new MouseEventHandler(this.up_button_MouseClick);
			this.up_button.MouseEnter += new EventHandler(this.buttons_MouseEnter);
			this.up_button.MouseLeave += new EventHandler(this.buttons_MouseLeave);
			// 
			// down_button
			// 
			this.down_button.Anchor = AnchorStyles.Right;
			this.down_button.FlatAppearance.BorderSize = 0;
			this.down_button.FlatStyle = FlatStyle.Flat;
			this.down_button.Location = new Point(120, 17);
			this.down_button.Name = "down_button";
			this.down_button.Size = new Size(14, 12);
			this.down_button.TabIndex = 1;
			this.down_button.TabStop = false;
			this.down_button.Tag = "1";
			this.down_button.UseVisualStyleBackColor = false;
			this.down_button.Paint += new PaintEventHandler(this.buttons_Paint);
			this.down_button.MouseClick += new MouseEventHandler(this.down_button_MouseClick);
			this.down_button.MouseEnter += new EventHandler(this.buttons_MouseEnter);
			this.down_button.MouseLeave += new EventHandler(this.buttons_MouseLeave);
			// 
			// rightPanel
			// 
			this.rightPanel.BackgroundImage = Properties.Resources._15_vipadaushi_spisok_pravo;
			this.rightPanel.BackgroundImageLayout = ImageLayout.None;
			this.rightPanel.Dock = DockStyle.Right;
			this.rightPanel.Location = new Point(139, 0);
			this.rightPanel.Margin = new Padding(0);
			this.rightPanel.Name = "rightPanel";
			this.rightPanel.Size = new Size(5, 34);
			this.rightPanel.TabIndex = 4;
			// 
			// MyNumericUpDown
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.rightPanel);
			this.Controls.Add(this.centerPanel);
			this.Controls.Add(this.leftPanel);
			this.ForeColor = Color.FromArgb(62, 62, 62);
			this.Margin = new Padding(0);
			this.Name = "MyNumericUpDown";
			this.Size = new Size(144, 34);
			this.Enter += new EventHandler(this.MyNumericUpDown_Enter);
			this.Leave += new EventHandler(this.MyNumericUpDown_Leave);
			this.centerPanel.ResumeLayout(false);
			this.centerPanel.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Wheel handling goes on the control itself. Caret handling is attached after
		/// InitializeComponent has created the text box.
		/// </summary>
		public MyNumericUpDown()
		{
			this.InitializeComponent();
			this.MouseWheel += new MouseEventHandler(text_MouseWheel);
			this.text.GotFocus += new EventHandler(this.EditText_GotFocus);
		}
		#endregion

		#region Events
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
		/// <summary>
		/// Raised by Value, Minimum, Maximum and MyNumericUpDown_Enter; handlers run before the
		/// triggering setter returns.
		/// </summary>
		protected virtual void OnValueChanged(EventArgs e)
		{
			if (this.ValueChanged != null)
			{
				this.ValueChanged(this, e);
			}
		}
		#endregion
	}

	/// <summary>
	/// Контрол для отображения прогресса. 
	/// </summary>
	public class MyProgressBar : UserControl
	{
		#region Fields
		/// <summary>
		/// True between a left press and a release on the thumb; only then does MouseMove change
		/// Value.
		/// </summary>
		private bool clicked;
		/// <summary>
		/// X of the press inside the thumb, so dragging keeps that point of the thumb under the
		/// cursor.
		/// </summary>
		private int iClickX;

		//. Картинка скроллбара
		#region Поле BarImage
		private Image _barImage;
		#endregion

		//. Надписи
		#region Поле ToolTipHint
		string _toolTipHint = "";
		#endregion
		#region Поле ShowToolTip
		private bool _showToolTip;
		#endregion
		#region Поле EdIzm
		private string _edIzm = string.Empty;
		#endregion

		//. Положение и длина ползунка
		#region Поле Value
		private int _value = -1;
		#endregion
		#region Поле Maximum
		private int _maximum = 100;
		#endregion
		/// <summary>
		/// Thumb travel in pixels: bar image width minus thumb image width. Only BarImage sets it,
		/// and it is the divisor in every value-to-position conversion.
		/// </summary>
		private int progress_length;

		private bool _focused;

		private IContainer components;
		private PanelWithDoubleBuffer thumb;
		private PanelWithDoubleBuffer bar;
		private ToolTip my_toolTip;
		private Label txtValue;
		#endregion

		#region Methods
		#region Реализация нажатий на ползунок

		/// <summary>
		/// e.X is thumb-relative, so adding thumb.Left gives bar coordinates, and subtracting the
		/// press offset gives the thumb's new Left. Removing half the thumb width and scaling by
		/// Maximum / progress_length inverts Value's placement. Example with progress_length 264,
		/// Maximum 100 and thumb width 11: Left 137 gives (137 - 5.5) * 100 / 264 = 49.8, which
		/// plus 0.5 truncates to 50.
		/// </summary>
		private void thumb_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.clicked && sender is Panel)
			{
				this.Select();
				Panel tmp_thumb = sender as Panel;
				int X = e.X + tmp_thumb.Left;
				int delta_X = X - this.iClickX;
				this.Value = (int)((0.5f + _maximum * (delta_X - (this.thumb.BackgroundImage.Width / 2.0f)) / progress_length));
			}
		}

		private void thumb_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.Select();
				this.iClickX = e.X;
				this.clicked = true;
			}
		}

		private void thumb_MouseUp(object sender, MouseEventArgs e)
		{
			this.clicked = false;
		}

		/// <summary>
		/// Maps a click straight to a value: X 143 with thumb width 11 and progress_length 264
		/// gives 100 * 132 / 264 = 50, then 50.5 truncates to 50. Value clamps out-of-range
		/// results.
		/// </summary>
		private void bar_MouseClick(object sender, MouseEventArgs e)
		{
			this.Value = (int)(0.5f + _maximum * (float)(e.X - this.thumb.BackgroundImage.Width) / progress_length);
		}

		private void bar_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.Select();
			}
		}

		/// <summary>
		/// Treats arrow keys as input, so they reach OnKeyDown instead of moving focus.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			if (keyData == Keys.Right ||
			   keyData == Keys.Left ||
			   keyData == Keys.Up ||
			   keyData == Keys.Down)
			{
				return true;
			}
			return base.IsInputKey(keyData);
		}

		/// <summary>
		/// Draws a dotted rounded frame while focused, except on Mono. A 275 x 18 bar image gives x
		/// 3, width 275 + 11 - 8 = 278 and height 18 + 7 - 2 = 23, corner radius 7. BarImage must
		/// be set before the control can take focus.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (this._focused && !Main.IsMono)
			{
				using (Pen border = new Pen(Color.FromArgb(200, Color.Black)))
				{
					border.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

					Rectangle rect = new Rectangle(0, 0, this._barImage.Width + 11, this._barImage.Height + 7);
					rect.Width -= 8;
					rect.Height -= 2;
					rect.X += 3;

					using (System.Drawing.Drawing2D.GraphicsPath path = RoundedRectangle.Create(rect, 7))
					{
						e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
						e.Graphics.DrawPath(border, path);
					}
				}
			}
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			this._focused = true;
			this.Invalidate();
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			this._focused = false;
			this.Invalidate();
		}

		/// <summary>
		/// Up and Right add one unit, Left and Down subtract one; Value clamps at 0 and Maximum.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			Keys keyCode = e.KeyCode;
			if (keyCode == Keys.Up || keyCode == Keys.Right)
			{
				this.Value++;
			}
			else if (keyCode == Keys.Left || keyCode == Keys.Down)
			{
				this.Value--;
			}

			base.OnKeyDown(e);
		}

		/// <summary>
		/// One unit per 120-delta notch; integer division drops smaller deltas.
		/// </summary>
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			this.Value += e.Delta / 120;
			base.OnMouseWheel(e);
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.my_toolTip = new ToolTip(this.components);
			this.bar = new PanelWithDoubleBuffer();
			this.thumb = new PanelWithDoubleBuffer();
			this.txtValue = new Label();
			this.bar.SuspendLayout();
			this.SuspendLayout();
			// 
			// bar
			// 
			this.bar.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.bar.BackColor = Color.Transparent;
			this.bar.BackgroundImageLayout = ImageLayout.Center;
			this.bar.Controls.Add(this.thumb);
			this.bar.DoubleBuffer = true;
			this.bar.IsMyBackgroundDraw = false;
			this.bar.LeftBottomImage = null;
			this.bar.Location = new Point(0, 0);
			this.bar.Margin = new Padding(0);
			this.bar.Name = "bar";
			this.bar.RightBottomImage = null;
			this.bar.Size = new Size(286, 18);
			this.bar.TabIndex = 8;
			this.bar.MouseClick += new MouseEventHandler(this.bar_MouseClick);
			this.bar.MouseDown += new MouseEventHandler(this.bar_MouseDown);
			// 
			// thumb
			// 
			this.thumb.Anchor = AnchorStyles.Left;
			this.thumb.BackgroundImage = Properties.Resources._30_scrollbar_polzunok;
			this.thumb.BackgroundImageLayout = ImageLayout.Center;
			this.thumb.DoubleBuffer = true;
			this.thumb.IsMyBackgroundDraw = false;
			this.thumb.LeftBottomImage = null;
			this.thumb.Location = new Point(0, 0);
			this.thumb.Margin = new Padding(0);
			this.thumb.Name = "thumb";
			this.thumb.RightBottomImage = null;
			this.thumb.Size = new Size(11, 18);
			this.thumb.TabIndex = 9;
			this.thumb.Tag = "0";
			this.thumb.MouseDown += new MouseEventHandler(this.thumb_MouseDown);
			this.thumb.MouseMove += new MouseEventHandler(this.thumb_MouseMove);
			this.thumb.MouseUp += new MouseEventHandler(this.thumb_MouseUp);
			// 
			// txtValue
			// 
			this.txtValue.Anchor = AnchorStyles.Right;
			this.txtValue.Font = new Font("Trebuchet MS", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(204)));
			this.txtValue.Location = new Point(287, 0);
			this.txtValue.Margin = new Padding(0);
			this.txtValue.Name = "txtValue";
			this.txtValue.Size = new Size(43, 18);
			this.txtValue.TabIndex = 9;
			this.txtValue.Text = "100%";
			this.txtValue.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// MyProgressBar
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.txtValue);
			this.Controls.Add(this.bar);
			this.Margin = new Padding(0);
			this.Name = "MyProgressBar";
			this.Size = new Size(330, 18);
			this.bar.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region Constructors
		public MyProgressBar()
		{
			this.InitializeComponent();
            // Makes the UserControl selectable, so Select() in the mouse handlers and keyboard
            // focus work.
            this.SetStyle(ControlStyles.Selectable, true);
        }
		#endregion

		#region Properties
		#region Свойство ShowToolTip
		/// <summary>
		/// Указывает, отображать ли подсказку для ползунка.
		/// </summary>
		/// <value>true, если подсказка должна отображаться, в противном случае false.</value>
		public bool ShowToolTip
		{
			get
			{
				return this._showToolTip;
			}
			// Off removes every tooltip of my_toolTip; on attaches the stored hint to the thumb.
			set
			{
				this._showToolTip = value;
				if (!this._showToolTip)
				{
					this.my_toolTip.RemoveAll();
				}
				else
				{
					this.my_toolTip.SetToolTip(this.thumb, this._toolTipHint);
				}
			}
		}
		#endregion
		#region Свойство ToolTipHint
		/// <summary>
		/// Текст подсказки для ползунка.
		/// </summary>
		/// <value>Текст подсказки для ползунка.</value>
		public string ToolTipHint
		{
			get
			{
				return this._toolTipHint;
			}
			// Hints assigned while ShowToolTip is false are discarded, so enable it first.
			set
			{
				if (this._showToolTip)
				{
					this._toolTipHint = value;
					this.my_toolTip.SetToolTip(this.thumb, this._toolTipHint);
				}
			}
		}
		#endregion
		#region Свойство EdIzm
		/// <summary>
		/// Единица измерения параметра, который настраивается ползунком.
		/// </summary>
		/// <value>Единица измерения параметра, который настраивается ползунком.</value>
		public string EdIzm
		{
			get
			{
				return this._edIzm;
			}
			// The unit follows the number without a space: value 50 and "%" show "50%".
			set
			{
				if (this._edIzm != value)
				{
					this._edIzm = value;
					this.txtValue.Text = string.Format("{0}{1}", this._value, this._edIzm);
				}
			}
		}
		#endregion

		#region Свойство BarImage
		/// <summary>
		/// Получает или задает скроллбар, используемый в качестве основы для прогрессбара.
		/// </summary>
		/// <value>Скроллбар, используемый в качестве основы для прогрессбара.</value>
		public Image BarImage
		{
			get
			{
				return this._barImage;
			}
			// Sizes everything from the image: a 275-pixel bar, 11-pixel thumb and 43-pixel label
			// give progress_length 264, Width 329 and bar.Width 286.
			set
			{
				this._barImage = value;
				this.bar.BackgroundImage = this._barImage;
				this.progress_length = this._barImage.Width - this.thumb.BackgroundImage.Width;
				this.Width = this._barImage.Width + this.thumb.BackgroundImage.Width + this.txtValue.Width;
				this.bar.Width = this.Width - this.txtValue.Width;
			}
		}
		#endregion
		#region Свойство Value
		/// <summary>
		/// Указывает текущую позицию ползунка. Должно быть в диапазоне от 0 до Maximum.
		/// </summary>
		/// <value>Текущая позиция ползунка. Должно быть в диапазоне от 0 до Maximum.</value>
		public int Value
		{
			get
			{
				return this._value;
			}
			// Fires ValueChanged whenever the request differs from the stored value, even if
			// clamping returns the same value.
			set
			{
				if (this._value != value)
				{
					if (value >= 0 && value <= this._maximum)
					{
						this._value = value;
					}
					else
					{
						this._value = (value < 0) ? 0 : this._maximum;
					}

					if (this._maximum > 0)
					{
						// Value 50 with progress_length 264 and Maximum 100 gives (int)(0.5 + 132)
						// + 5 = 137. Maximum 0 parks the thumb at half its width instead, avoiding
						// a zero divisor.
						this.thumb.Left = (int)(0.5f + (progress_length * (float)this.Value / this._maximum)) + (this.thumb.BackgroundImage.Width / 2);
					}
					else
					{
						this.thumb.Left = (this.thumb.BackgroundImage.Width / 2);
					}

					this.txtValue.Text = string.Format("{0}{1}", this._value, this._edIzm);
					this.OnValueChanged(new EventArgs());
				}
			}
		}
		#endregion
		#region Свойство Maximum
		/// <summary>
		/// Получает или задает диапазон, в котором может изменяться значение прогрессбара.
		/// </summary>
		/// <value>Диапазон, в котором может изменяться значение прогрессбара.</value>
		public int Maximum
		{
			get
			{
				return this._maximum;
			}
			// Negative maxima become 0. A larger value is lowered silently, without updating
			// txtValue or raising ValueChanged, and the thumb is repositioned with Value's
			// formula.
			set
			{
				if (value >= 0)
				{
					this._maximum = value;
				}
				else
				{
					this._maximum = 0;
				}

				if (this._value > this._maximum)
				{
					this._value = this._maximum;
				}

				if (this._maximum > 0)
				{
					this.thumb.Left = (int)(0.5f + (progress_length * (float)this.Value) / this._maximum) + (this.thumb.BackgroundImage.Width / 2);
				}
				else
				{
					this.thumb.Left = this.thumb.BackgroundImage.Width / 2;
				}
			}
		}
		#endregion
		#endregion

		#region Events
		/// <summary>
		/// Происходит при смене значения, заданного позицией ползунка.
		/// </summary>
		public event EventHandler ValueChanged;
		/// <summary>
		/// Raised only by the Value setter.
		/// </summary>
		protected virtual void OnValueChanged(EventArgs e)
		{
			if (this.ValueChanged != null)
			{
				this.ValueChanged(this, e);
			}
		}
		#endregion
	}
}
