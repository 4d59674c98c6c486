/*
 * Builds a skinned text box that either edits a bounded decimal or free text with a mask, drawn as
 * three image panels around an inner MaskedTextBox and a right-aligned fixed label. In value mode,
 * Minimum, Maximum, Increment and DecimalPlaces constrain _value, and each setter that changes it
 * rewrites the text with the "F" format and the dot-only provider and raises ValueChanged. Arrow
 * keys, the mouse wheel, Return and leaving the box all feed typed or stepped numbers back through
 * the Value setter. Panel images are chosen from the combined Enabled, ErrorState and focus state.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing;
using TaskBuilder.Properties;

namespace TaskBuilder.view.utils
{
	public class MyTextBox : System.Windows.Forms.UserControl
	{
		private bool errorState = false;

		public bool ErrorState
		{
			get
			{
				return errorState;
			}
			set
			{
				// Images change only while enabled; a disabled box shows the grey images, and the
				// Enabled setter later applies the error images if this flag was set meanwhile.
				if(errorState != value)
				{
					errorState = value;
					if(this.Enabled)
					{
						this.SuspendLayout();
							

						if(errorState)
						{
							leftPanel.BackgroundImage = Resources.TextBoxAlarmLeftSide;
							centerPanel.BackgroundImage = Resources.TextBoxAlarmCenter;
							rightPanel.BackgroundImage = Resources.TextBoxAlarmRightSide;
						}
						else
						{
							leftPanel.BackgroundImage = Resources._13_vipadaushi_spisok_levo;
							centerPanel.BackgroundImage = Resources._14_vipadaushi_spisok_centr;
							rightPanel.BackgroundImage = Resources._15_vipadaushi_spisok_pravo;
						}
						this.ResumeLayout();
					}
				}		
			}
		}

        [DllImport("user32.dll")]
        private static extern bool HideCaret(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern bool ShowCaret(IntPtr hWnd);

		private bool _enabled=true;

		/// <summary>
		/// Disabling makes the inner box read-only instead of disabling it, so it can still take
		/// focus; EditText_GotFocus then hides the caret.
		/// </summary>
		public bool Enabled
		{
			get
			{
				return _enabled;
			}
			set
			{
				if(_enabled != value)
				{
					_enabled = value;
					if(_enabled)
					{	
						this.SuspendLayout();
						if(this.ErrorState)
						{
							leftPanel.BackgroundImage = Resources.TextBoxAlarmLeftSide;
							centerPanel.BackgroundImage = Resources.TextBoxAlarmCenter;
							rightPanel.BackgroundImage = Resources.TextBoxAlarmRightSide;
						}
						else
						{
							leftPanel.BackgroundImage = Resources._13_vipadaushi_spisok_levo;
							centerPanel.BackgroundImage = Resources._14_vipadaushi_spisok_centr;
							rightPanel.BackgroundImage = Resources._15_vipadaushi_spisok_pravo;
						}
						this.ResumeLayout();
						this.editText.ReadOnly = false;
						this.editText.BackColor = System.Drawing.Color.White;
						this.editText.ForeColor = this.ForeColor;
						this.TabStop = true;
					}
					else
					{
						this.SuspendLayout();
						leftPanel.BackgroundImage = Resources.deact_L;
						centerPanel.BackgroundImage = Resources.deact_С;
						rightPanel.BackgroundImage = Resources.deact_R;
						this.ResumeLayout();
						this.editText.ReadOnly = true;
						this.editText.BackColor = System.Drawing.Color.White;
						this.editText.ForeColor = System.Drawing.SystemColors.GrayText;
						this.TabStop = false;
					}
				}		
			}
		}

		public bool UseFocusFrame { get; set; } = true;

		private bool isValueBox = true;

		public bool IsValueBox
		{
			get
			{
				return isValueBox;
			}
			set
			{
				// The edit box gives up or takes back exactly the label's width, so the two always
				// share the same span.
				if(isValueBox != value)
				{
					isValueBox = value;
					if(isValueBox)
					{
						editText.Width -= fixedText.Width;
						fixedText.Visible = true;
					}
					else
					{
						editText.Width += fixedText.Width;
						fixedText.Visible = false;
					}
				}		
			}
		}

	    private Color _fcolor = SystemColors.WindowText;
		public System.Drawing.Color FixedColor
		{
			get
			{
				return _fcolor;
			}
			set
			{
				_fcolor = value;
				this.fixedText.ForeColor = _fcolor;
			}
		}
		
		private System.Drawing.Color _ecolor = System.Drawing.SystemColors.WindowText;

		public Color ForeColor
		{
			get
			{
				return _ecolor;
			}
			set
			{
				_ecolor = value;
				this.editText.ForeColor = _ecolor;
			}
		}
		
		public string FixedText
		{
			get
			{
				return fixedText.Text;
			}
			set
			{
				fixedText.Text = value;
			}
		}
		
		public System.Drawing.Font FixedFont
		{
			get
			{
				return fixedText.Font;
			}
			set
			{
				fixedText.Font = value;
			}
		}

		private int _decimalPlaces=0;
		private static NumberFormatInfo provider;
		/// <summary>
		/// The provider fixes "." as the decimal separator for every parse and format, whatever the
		/// current culture.
		/// </summary>
		static MyTextBox()
		{
            provider = new NumberFormatInfo();
			provider.NumberDecimalSeparator = ".";
		}

		public int DecimalPlaces
		{
			get
			{
				return _decimalPlaces;
			}
			set
			{
				// For example, 2 gives format "F2", so a value of 3.5 shows as "3.50".
				_decimalPlaces = value;
				if(isValueBox)
				{
					editText.Text = _value.ToString("F"+_decimalPlaces.ToString(), provider);
				}
			}
		}

		private decimal _increment=1;
        public decimal Increment
		{
			get
			{
				return _increment;
			}
			set
			{
				// Changing the step re-rounds the current value; _value updates even outside value
				// mode, but text and ValueChanged follow only in value mode.
				if(_increment != value)
				{
					_increment = value;
					decimal val = Utils.Round(_value, _increment);
					if(val != _value)
					{
						_value = val;
						if(isValueBox)
						{
							editText.Text = _value.ToString("F" + _decimalPlaces.ToString(), provider);
							OnValueChanged( new EventArgs() );
						}
					}
				}
			}
		}
        private decimal _minimum;

		public decimal Minimum
		{
			get
			{
				return _minimum;
			}
			set
			{
				// A zero maximum means no upper bound, so any minimum is accepted; otherwise a
				// minimum at or above the maximum is pinned to it, e.g. maximum 100 and minimum
				// 150 gives 100.
				if(value < _maximum || _maximum == 0)
				{
					_minimum = value;
				}
				else
				{
					_minimum = _maximum;
				}
				if(_value < _minimum)
				{
					_value = _minimum;
					if(isValueBox)
					{
						editText.Text = _value.ToString("F"+_decimalPlaces.ToString(),provider);
						OnValueChanged( new EventArgs() );
					}
				}
			}
		}

		private decimal _maximum = 100;
	    private decimal _value = -2147483648;
		public decimal Maximum
		{
			get
			{
				return _maximum;
			}
			set
			{
				// Zero is always accepted and disables the upper check; any other value at or
				// below the minimum collapses onto it.
				if(value > _minimum || value == 0)
				{
					_maximum = value;
				}
				else
				{
					_maximum = _minimum;
				}
				if(_maximum > 0)
				{
					if( _value > _maximum )
					{
						_value = _maximum;
						if(isValueBox)
						{
							editText.Text = _value.ToString("F"+_decimalPlaces.ToString(), provider);
							OnValueChanged( new EventArgs() );
						}
					}
				}
			}
		}

		public decimal Value
		{
			get
			{
				return _value;
			}
			set
			{
				if(_value != value)
				{
					// With minimum 0 and maximum 10, setting 15 stores 10 before rounding.
					if(value < _minimum || (_maximum!=0 && value > _maximum))
					{
						_value = (value < _minimum)?_minimum:_maximum;
					}
					else
					{
						_value = value;
					}
					// Rounding to the increment may push the value outside the bounds, so one
					// increment is added or taken back to bring it inside.
					_value = Utils.Round( _value, _increment );
					if(_value < _minimum)
						_value += _increment;
					if(_maximum > 0 && _value > _maximum)
						_value -= _increment;

					if(isValueBox)
					{
						// An explicit value ends mixed mode so the number replaces the placeholder
						// text.
						if(_isMixedMode)
							_isMixedMode = false;
						editText.Text = _value.ToString("F"+_decimalPlaces.ToString(),provider);
						OnValueChanged( new EventArgs() );
					}
				}
			}
		}

		public string TextString
		{
			get
			{
				return editText.Text;
			}
			set
			{
				// Ignored in value mode, where the text belongs to Value; the caret is moved to
				// the end after a change.
				if(!isValueBox)
				{
					if(editText.Text != value)
					{
						editText.Text = value;
						editText.SelectionStart = editText.Text.Length;
						editText.SelectionLength = 0;
					}
				}
			}
		}

		public string Mask
		{
			get
			{
				return editText.Mask;
			}
			set
			{
				editText.Mask = value;
			}
		}
		public MaskedTextProvider MaskedTextProvider
		{
			get
			{
				return editText.MaskedTextProvider;
			}
		}
		public void Select(int start, int length)
		{
			editText.Select(start, length);
		}

		public int SelectionStart
		{	
			get
			{
				return editText.SelectionStart;
			}
		}

		private bool _isMixedMode = false;
		public bool IsMixedMode
		{
			get
			{
				return _isMixedMode;
			}
			set
			{
				if(_isMixedMode != value)
				{
					_isMixedMode = value;
					if(_isMixedMode)
					{
						// Mixed mode shows a translated placeholder instead of the number;
						// clearing it rewrites the formatted current value.
						editText.Text = Trans.T("TEXT_MIXED_MODE");
					}
					else
					{
						editText.Text = _value.ToString("F"+_decimalPlaces.ToString(), provider);
					}
				}	
			}	
		}

		/// <summary>
		/// Re-exposes the base event so the designer lists it; editText_TextChanged forwards the
		/// inner box's changes to it.
		/// </summary>
		[Browsable(true)]
		public event EventHandler TextChanged
		{
			add
			{
				base.TextChanged += value;
			}
			remove
			{
				base.TextChanged -= value;
			}
		}

		[Browsable(true)]
		public event EventHandler ValueChanged;

		/// <summary>
		/// Uses this control's own Enabled rather than the inner box's, since a disabled box keeps
		/// a focusable read-only editor.
		/// </summary>
		private void EditText_GotFocus( object sender, EventArgs e )
		{
			if( Main.IsMono ) return; // Mono has no user32 caret calls (EntryPointNotFoundException)
			if( Enabled )
			{
                ShowCaret(this.editText.Handle);
			}
			else
			{
				HideCaret(this.editText.Handle);
			}
		}

		public MyTextBox()
		{
			InitializeComponent();
			this.MouseWheel+=new MouseEventHandler(text_MouseWheel);
			this.editText.GotFocus += new System.EventHandler(this.EditText_GotFocus);
		}

		private void text_MouseWheel(object sender, MouseEventArgs e)
		{
			// Delta is divided as an integer before scaling, so one notch of 120 steps three
			// increments, -240 steps back six, and a partial delta of 60 steps none.
			if(this.ContainsFocus && this.Enabled && isValueBox)
				Value += (decimal)(e.Delta/120*3) * Increment;
		}

		private bool _nonNumeric = false;

		/// <summary>
		/// Relies on editText_KeyDown running first to set _nonNumeric; digits, Backspace and
		/// modified keys pass, separator keys become '.', '-' passes, and other keys are swallowed.
		/// </summary>
		private void editText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(isValueBox)
			{
				if(_nonNumeric)
				{
					// 'ю' и 'б' - символы клавиш '.' и ',' в русской раскладке
					if(e.KeyChar == '.' || e.KeyChar == ',' || char.ToLower(e.KeyChar) == 'ю' || char.ToLower(e.KeyChar) == 'б' ) 
						e.KeyChar = '.';
					else if(e.KeyChar != '-')
						e.Handled = true;
				}
			}
			else
				this.OnKeyPress(e);
		}

		/// <summary>
		/// A parse failure is ignored, and the finally block always rewrites the text from Value,
		/// because the setter does nothing when the parsed number equals the old one.
		/// </summary>
		private void editText_Leave(object sender, System.EventArgs e)
		{
			if(isValueBox && this.Enabled)
			{
				try
				{
					Value = decimal.Parse(editText.Text, provider);
				}
				catch
				{
				}
				finally
				{
					editText.Text = this.Value.ToString("F"+this.DecimalPlaces.ToString(),provider);
				}			
			}
		}

		private void editText_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		    if(isValueBox && this.Enabled)
			{
				switch(e.KeyCode)
				{
					case Keys.Up:
						Value += Increment;
						break;
					case Keys.Down:
						Value -= Increment;
						break;
					// Return commits the typed text like leaving the box, and further down it is
					// marked handled with the key press suppressed in both modes.
					case Keys.Return:
						try
						{
						    Value = decimal.Parse(this.editText.Text, provider);
						}
						catch
						{
						}
						finally
						{
							this.editText.Text = Value.ToString("F"+DecimalPlaces.ToString(), provider);
						}			
						break;
				}
				_nonNumeric = false;
				// Plain keys outside the digit rows and numpad are flagged so the following
				// KeyPress can filter the character they produce.
				if(e.Modifiers == Keys.None 
					&& ((int)e.KeyCode < (int)Keys.D0 || (int)e.KeyCode > (int)Keys.D9)
					&& ((int)e.KeyCode < (int)Keys.NumPad0 || (int)e.KeyCode > (int)Keys.NumPad9)
					&& e.KeyCode != Keys.Back)
					_nonNumeric = true;
			}
			else
				this.OnKeyDown(e);

			if(e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// Entering ends mixed mode and announces the value, since the shown text switches from the
		/// placeholder to the number, then selects all text for overwriting.
		/// </summary>
		private void MyTextBox_Enter(object sender, System.EventArgs e)
		{
			this.SuspendLayout();
			if(this.Enabled)
			{
				if(IsMixedMode)
				{
					IsMixedMode=false;
					this.OnValueChanged(new EventArgs());
				}
				if(UseFocusFrame)
				{
					leftPanel.BackgroundImage = Resources._7_vipadaushi_spisok_navedenie_levo;
					centerPanel.BackgroundImage = Resources._4_vipadaushui_spisok_centr;
					rightPanel.BackgroundImage = Resources._8_vipadaushi_spisok_navedenie_pravo;
				}
				this.Select(0, TextString.Length);
			}
			this.ResumeLayout();
		}

		/// <summary>
		/// Restores the normal frame only; an error frame set while focused is replaced here too.
		/// </summary>
		private void MyTextBox_Leave(object sender, System.EventArgs e)
		{
			this.SuspendLayout();
			if(this.Enabled)
			{
				if (UseFocusFrame)
				{ 
					leftPanel.BackgroundImage = Resources._13_vipadaushi_spisok_levo;
				    centerPanel.BackgroundImage = Resources._14_vipadaushi_spisok_centr;
					rightPanel.BackgroundImage = Resources._15_vipadaushi_spisok_pravo;
				}
			}
			this.ResumeLayout();
		}



		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox editText;
		private System.Windows.Forms.Label fixedText;
		/// <summary>
		/// The left and right panels are fixed caps and the centre one stretches, so the three
		/// images make one resizable frame.
		/// </summary>
		private PanelWithDoubleBuffer leftPanel;
		private PanelWithDoubleBuffer rightPanel;
		private PanelWithDoubleBuffer centerPanel;

		private System.ComponentModel.IContainer components = null;
		private void editText_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.OnKeyUp(e);
		}

		private void editText_TextChanged(object sender, System.EventArgs e)
		{
		    this.OnTextChanged(e);
		}

		private void editText_Click(object sender, System.EventArgs e)
		{
			this.OnClick(e);
		}
		/// <summary>
		/// Raised only by the value-changing setters in value mode and by entering a box in mixed
		/// mode, not by typing.
		/// </summary>
		protected virtual void OnValueChanged(EventArgs e)
		{
			if(ValueChanged != null)
				ValueChanged(this, e);
		}

		/// <summary>
		/// Copies the base Enabled into the custom property so its images, read-only state and tab
		/// stop follow the standard enabling.
		/// </summary>
		protected override void OnEnabledChanged(EventArgs e)
		{
			Enabled = base.Enabled;
			base.OnEnabledChanged(e);
		}

		/// <summary>
		/// Clicking the fixed label focuses the editor and puts the caret after its text.
		/// </summary>
		private void fixedText_Click(object sender, EventArgs e)
		{
			this.editText.Select();
			editText.Select(editText.Text.Length, 0);
		}

		private void MyTextBox_FontChanged( object sender, EventArgs e )
		{
			editText.Font = this.Font;
		}

		/// <summary>
		/// Only the designer container is disposed here; child controls are left to the base
		/// disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out a 150 by 34 control: 5-pixel caps at both ends and a 140-pixel centre that
		/// holds the editor filling the space and the fixed label docked right, with the height
		/// locked at 34 by equal minimum and maximum sizes.
		/// </summary>
		private void InitializeComponent()
		{
			this.centerPanel = new PanelWithDoubleBuffer();
			this.editText = new System.Windows.Forms.MaskedTextBox();
			this.fixedText = new System.Windows.Forms.Label();
			this.rightPanel = new PanelWithDoubleBuffer();
			this.leftPanel = new PanelWithDoubleBuffer();
			this.centerPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// centerPanel
			// 
			this.centerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.centerPanel.BackgroundImage = Resources._14_vipadaushi_spisok_centr;
			this.centerPanel.Controls.Add(this.editText);
			this.centerPanel.Controls.Add(this.fixedText);
			this.centerPanel.Location = new System.Drawing.Point(5, 0);
			this.centerPanel.Name = "centerPanel";
			this.centerPanel.Size = new System.Drawing.Size(140, 34);
			this.centerPanel.TabIndex = 2;
			this.centerPanel.BackgroundImageLayout = ImageLayout.Stretch;
			this.centerPanel.DoubleBuffer = true;
			this.centerPanel.Padding = new Padding(5, 8, 0, 0);
			this.centerPanel.IsMyBackgroundDraw = false;
			this.centerPanel.LeftBottomImage = null;
			this.centerPanel.RightBottomImage = null;

			// 
			// editText
			// 
            this.editText.AllowPromptAsInput = false;
            this.editText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.editText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.editText.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.editText.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
			this.editText.Location = new System.Drawing.Point(5, 8);
			this.editText.MaximumSize = new System.Drawing.Size(0, 20);
			this.editText.MinimumSize = new System.Drawing.Size(0, 20);
            this.editText.Name = "editText";
            this.editText.PromptChar = ' ';
            this.editText.ResetOnPrompt = false;
			this.editText.Size = new System.Drawing.Size(135, 20);
			this.editText.TabIndex = 1;
			this.editText.Click += new System.EventHandler(this.editText_Click);
			this.editText.TextChanged += new System.EventHandler(this.editText_TextChanged);
			this.editText.KeyDown += new System.Windows.Forms.KeyEventHandler(editText_KeyDown);
			this.editText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(editText_KeyPress);
			this.editText.KeyUp += new System.Windows.Forms.KeyEventHandler(editText_KeyUp);
			this.editText.Leave += new System.EventHandler(editText_Leave);
			// 
			// fixedText
			// 
			this.fixedText.AutoSize = true;
			this.fixedText.Dock = System.Windows.Forms.DockStyle.Right;
			this.fixedText.ForeColor = System.Drawing.SystemColors.WindowText;
			this.fixedText.Location = new System.Drawing.Point(140, 8);
			this.fixedText.Name = "fixedText";
			this.fixedText.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.fixedText.Size = new System.Drawing.Size(0, 18);
			this.fixedText.TabIndex = 0;
			this.fixedText.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.fixedText.Click += new System.EventHandler(this.fixedText_Click);
			// 
			// rightPanel
			// 
			this.rightPanel.Location = new System.Drawing.Point(145, 0);
			this.rightPanel.BackgroundImageLayout = ImageLayout.None;
			this.rightPanel.Name = "rightPanel";
			this.rightPanel.Size = new System.Drawing.Size(5, 34);
			this.rightPanel.TabIndex = 1;
			this.rightPanel.DoubleBuffer = true;
			this.rightPanel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.rightPanel.IsMyBackgroundDraw = false;
			this.rightPanel.LeftBottomImage = null;
			this.rightPanel.RightBottomImage = null;
			this.rightPanel.BackgroundImage = Resources._15_vipadaushi_spisok_pravo;
			// 
			// leftPanel
			// 
			this.leftPanel.Location = new System.Drawing.Point(0, 0);
			this.leftPanel.BackgroundImageLayout = ImageLayout.None;
			this.leftPanel.Name = "leftPanel";
			this.leftPanel.Size = new System.Drawing.Size(5, 34);
			this.leftPanel.TabIndex = 0;
			this.leftPanel.DoubleBuffer = true;
			this.leftPanel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.leftPanel.IsMyBackgroundDraw = false;
			this.leftPanel.LeftBottomImage = null;
			this.leftPanel.RightBottomImage = null;
			this.leftPanel.BackgroundImage = Resources._13_vipadaushi_spisok_levo;
			// 
			// MyTextBox
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
    		this.Controls.Add(this.centerPanel);
			this.Controls.Add(this.rightPanel);
			this.Controls.Add(this.leftPanel);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
			this.MaximumSize = new System.Drawing.Size(0, 34);
			this.MinimumSize = new System.Drawing.Size(0, 34);
			this.Name = "MyTextBox";
			this.Size = new System.Drawing.Size(150, 34);
			
			this.FontChanged += new System.EventHandler(MyTextBox_FontChanged);
			this.Enter += new System.EventHandler(this.MyTextBox_Enter);
			this.Leave += new System.EventHandler(this.MyTextBox_Leave);
			this.centerPanel.ResumeLayout(false);
			this.centerPanel.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
