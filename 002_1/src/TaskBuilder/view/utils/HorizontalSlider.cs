/*
 * A horizontal slider control that maps a decimal Value in Minimum..Maximum to a thumb position
 * along a bar, with a label showing the formatted value plus the EdIzm suffix. The Value setter is
 * the central path: it clamps to the enabled range, snaps to Increment, moves the thumb, rewrites
 * the label and raises BeforeValueChanged and ValueChanged. Thumb drags, bar clicks, grey-strip
 * clicks, arrow keys and the wheel all write Value. During a drag ValueChanged is held back and
 * raised once on mouse up. Focus toggles Selected, which swaps track images, and
 * UpdateDisabledArea draws grey strips over the parts outside EnabledMinimum..EnabledMaximum.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.Properties;

namespace TaskBuilder.view.utils {
    public class HorizontalSlider : UserControl {
        /// <summary>
        /// True from a left press on the thumb until mouse up; only then does thumb_MouseMove drag.
        /// </summary>
        private bool clicked;
		/// <summary>
		/// Press offset inside the thumb, subtracted while dragging so the thumb does not jump to
		/// the cursor.
		/// </summary>
		private int iClickX;
		/// <summary>
		/// When true, arrow keys and the mouse wheel leave Value unchanged.
		/// </summary>
		private bool skipValueChangeOnScroll;

		private int _decimalPlaces;
		private string _edIzm = string.Empty;
		private decimal _increment = 1M;
		/// <summary>
		/// Starts at -1, outside every non-negative range, so the first real assignment passes the
		/// change check in the Value setter.
		/// </summary>
		private decimal _value = -1M;
		private decimal _minimum;
        private decimal _maximum = 100M;
        private Image _transparentImage;
		private decimal _wheelInc = 3M;
		private string _toolTipHint = "";
		private bool _showToolTip = false;
		private bool _edIzmVisible = true;
		private bool _selected = false;

        /// <summary>
        /// Shared by all instances so the label always uses '.' as decimal separator, whatever the
        /// current culture.
        /// </summary>
        private static System.Globalization.NumberFormatInfo provider;
        private decimal enabledMinimum;
        /// <summary>
        /// Zero is read by the Value setter, Selected and UpdateDisabledArea as no upper
        /// restriction.
        /// </summary>
        private decimal enabledMaximum = 0;


        public bool SkipValueChangeOnScroll {
			get {
				return skipValueChangeOnScroll;
			}
			set {
				skipValueChangeOnScroll = value;
			}
		}

        /// <summary>
        /// Swaps the thumb image; an inactive slider also raises its events on every mouse up (see
        /// thumb_MouseUp).
        /// </summary>
        public bool Activated {
            get {
                return activated;
            }
            set {
                if (activated != value) {
                    activated = value;
                    if (activated)
                        thumb.BackgroundImage = Resources.ThumbActive;
                    else
                        thumb.BackgroundImage = Resources.ThumbInactive;
                }
            }
        }

        public Image TransparentImage {
            get { return _transparentImage; }
            set {
                _transparentImage = value;
                Invalidate();
            }
        }


        public decimal WheelIncrement {
			get { return _wheelInc; }
			set { _wheelInc = value; }
		}

		/// <summary>
		/// Picks normal or selected track images, using the grey-ended variants where a disabled
		/// strip exists. Each panel then takes its image's height and is centred vertically in bar.
		/// </summary>
		public bool Selected {
			get { return _selected; }
			set
			{
				if (_selected != value)
				{
					_selected = value;
                    leftPanel.SuspendLayout();
                    centerPanel.SuspendLayout();
                    rightPanel.SuspendLayout();
					if (_selected)
                    {
                        if (EnabledMinimum > Minimum)
                            leftPanel.BackgroundImage = Resources.HorizScrollSelectedDisabledLeftPanel;
                        else
						    leftPanel.BackgroundImage = Resources.h_slider_left_selected;
						centerPanel.BackgroundImage = Resources.h_slider_center_selected;
                        if ((EnabledMaximum < Maximum) && (EnabledMaximum > 0))
                            rightPanel.BackgroundImage = Resources.HorizScrollSelectedDisabledRightPanel;
                        else
						    rightPanel.BackgroundImage = Resources.h_slider_right_selected;
						centerPanel.Padding = new Padding(0, 1, 0, 1);
					}
					else
					{
                        if (EnabledMinimum > Minimum)
                            leftPanel.BackgroundImage = Resources.HorizScrollDisabledLeftPanel;
                        else
						    leftPanel.BackgroundImage = Resources.h_slider_left;
                        centerPanel.BackgroundImage = Resources.h_slider_center;
                        if ((EnabledMaximum < Maximum) && (EnabledMaximum > 0))
                            rightPanel.BackgroundImage = Resources.HorizScrollDisabledRightPanel;
                        else
						    rightPanel.BackgroundImage = Resources.h_slider_right;
						centerPanel.Padding = new Padding(0);
					}
                    leftPanel.Height = leftPanel.BackgroundImage.Height;
                    centerPanel.Height = centerPanel.BackgroundImage.Height;
                    rightPanel.Height = rightPanel.BackgroundImage.Height;
                    leftPanel.Top = (bar.Height - leftPanel.Height) / 2;
                    centerPanel.Top = (bar.Height - centerPanel.Height) / 2;
                    rightPanel.Top = (bar.Height - rightPanel.Height) / 2;
                    rightPanel.ResumeLayout();
                    centerPanel.ResumeLayout();
                    leftPanel.ResumeLayout();
                }
			}
		}

		/// <summary>
		/// Hiding the label widens bar by the label width and showing it narrows bar again, so the
		/// track fills the freed space.
		/// </summary>
		public bool EdIzmVisible
		{
			get { return _edIzmVisible; }
			set
			{
				if (_edIzmVisible != value)
				{
					txtValue.Visible = _edIzmVisible = value;
					if (txtValue.Visible==false)
						bar.Width += txtValue.Width;
					else
						bar.Width -= txtValue.Width;
				}
			}
		}
		
		public bool ShowToolTip
		{
			get { return _showToolTip; }
			set
			{
				_showToolTip = value;
				if (_showToolTip==false)
					my_toolTip.RemoveAll();
				else
					my_toolTip.SetToolTip(thumb, _toolTipHint);
			}
		}

		/// <summary>
		/// An assignment made while ShowToolTip is false is not stored.
		/// </summary>
		public string ToolTipHint
		{
			get { return _toolTipHint; }
			set
			{
				if (_showToolTip)
				{
					_toolTipHint = value;
					my_toolTip.SetToolTip(thumb, _toolTipHint);
				}
			}
		}

        public string EdIzm {
			get { return _edIzm; }
			set
			{
                if (_edIzm != value) {
                    _edIzm = value;
                    // Example: DecimalPlaces 1, Value 42, EdIzm "%" gives "42.0%".
                    txtValue.Text = Value.ToString("F" + _decimalPlaces.ToString(), provider) + _edIzm;
				}
			}
		}

		public int DecimalPlaces {
			get { return _decimalPlaces; }
			set
			{
                if (_decimalPlaces != value) {
                    _decimalPlaces = value;
                    txtValue.Text = Value.ToString("F" + _decimalPlaces.ToString(), provider) + _edIzm;
				}
			}
		}

    	public decimal Increment
		{
			get { return _increment; }
			set { _increment = value; }
		}

		public decimal Value {
			get { return _value; }
			set
			{
                if (_value != value) {
                    // Effective limits are the tighter of the full and enabled bounds; an
                    // EnabledMaximum of 0 is ignored.
                    decimal min = (EnabledMinimum > _minimum) ? EnabledMinimum : _minimum;
                    decimal max = ((EnabledMaximum < _maximum)&& EnabledMaximum>0) ? EnabledMaximum : _maximum;
                    if ((value >= min) && (value <= max))
                        _value = value;
                    else
                        _value = (value < min) ? min : max;

					// Snaps to a multiple of Increment by adding 0.5 and truncating. Example:
					// Increment 5, value 62 gives 12.4 + 0.5 = 12.9, truncated to 12, so 60.
					// Increment must not be zero here or the division throws.
					_value =  _increment * (int)(0.5M + _value/_increment);
                    // Track length is bar width minus thumb width minus 5 px padding on each side.
                    // Example: 326 - 11 - 10 = 305; Value 50 in 0..100 gives 0.5 + 152.5 = 153,
                    // plus 5 is Left 158.
                    if (_maximum > 0)
                        thumb.Left = (int)(0.5f /*если просто прибавить 5, то получается, что slider скачет вправо*/ + (bar.Width - thumb.Width-10) * (float)(Value - _minimum) / (float)(_maximum - _minimum)) + 5;
                    else
                        thumb.Left = 5;
					txtValue.Text = _value.ToString("F" + _decimalPlaces.ToString(), provider) + _edIzm;
					// BeforeValueChanged is always raised; ValueChanged is skipped while a thumb
					// drag has valueChangedEnabled off.
					OnBeforeValueChanged(EventArgs.Empty);
					if (valueChangedEnabled)
						OnValueChanged(EventArgs.Empty);
				}
			}
		}

		public decimal Maximum {
			get { return _maximum; }
			set
			{
                // Negative input becomes 0. EnabledMaximum and Value are pulled down if above the
                // new maximum. The thumb is repositioned even when Value stays the same, because
                // the scale changed.
                if (_maximum != value) {
                    if (value >= 0)
                        _maximum = value;
                    else
                        _maximum = 0;
                    if (EnabledMaximum > _maximum)
                        EnabledMaximum = _maximum;
					if (Value > _maximum)
						Value = _maximum;
					if (_maximum > 0)
						thumb.Left = (int)(0.5f /*если просто прибавить 5, то получается, что slider скачет вправо*/ + (bar.Width - thumb.Width-10) * (float)(Value - _minimum) / (float)(_maximum - _minimum)) + 5;
					else
						thumb.Left = 5;

					UpdateDisabledArea();
                }
			}
		}

		public decimal Minimum {
			get { return _minimum; }
			set
			{
                // Mirrors Maximum: negatives become 0, EnabledMinimum and Value are raised if
                // below, and the thumb is rescaled.
                if (_minimum != value) {
                    if (value >= 0)
                        _minimum = value;
                    else
                        _minimum = 0;
                    if (EnabledMinimum < _minimum)
                        EnabledMinimum = _minimum;
					if (Value < _minimum)
						Value = _minimum;
					if (_maximum > 0)
						thumb.Left = (int)(0.5f /*если просто прибавить 5, то получается, что slider скачет вправо*/ + (bar.Width - thumb.Width-10) * (float)(Value - _minimum) / (float)(_maximum - _minimum)) + 5;
					else
						thumb.Left = 5;

					UpdateDisabledArea();
                }
			}
		}

        public decimal EnabledMinimum {
            get { return enabledMinimum; }
            // Held at or above Minimum; Value is pushed up into the enabled range before the strip
            // is redrawn.
            set {
                if (value < _minimum)
                    enabledMinimum = _minimum;
                else
                    enabledMinimum = value;
                if (Value < enabledMinimum)
                    Value = enabledMinimum;
                UpdateDisabledArea();
            }
        }

        public decimal EnabledMaximum {
            get { return enabledMaximum; }
            // Held at or below Maximum; Value is pulled down to it if higher.
            set {
                if (value > _maximum)
                    enabledMaximum = _maximum;
                else
                    enabledMaximum = value;
                if (Value > enabledMaximum)
                    Value = enabledMaximum;
                UpdateDisabledArea();
            }
        }

		public override Font Font
		{
			get { return base.Font; }
			set
			{
				// Also applied to the label so the value text follows the control font.
				base.Font = value;
				txtValue.Font = value;
			}
		}

		private bool valueChangedEnabled = true;
		/// <summary>
		/// Value when the thumb was pressed, compared on mouse up to decide whether events fire.
		/// </summary>
		private decimal prevValue = -1;
        public event EventHandler BeforeValueChanged;
        public event EventHandler ValueChanged;
        private bool activated = true;
    
        static HorizontalSlider() {
            provider = new System.Globalization.NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
        }

        public HorizontalSlider() {
            InitializeComponent();
            // Lets the control take focus so it receives arrow keys and Enter/Leave.
            SetStyle(ControlStyles.Selectable, true);
        }

		protected virtual void OnValueChanged(EventArgs e){
			if (ValueChanged != null)
				ValueChanged(this, e);
		}

		protected virtual void OnBeforeValueChanged(EventArgs e){
			if (BeforeValueChanged != null)
				BeforeValueChanged(this, e);
		}

        /// <summary>
        /// Strip widths are proportional to the excluded span. Example: range 0..100,
        /// EnabledMinimum 20, track 305 px gives 0.5 + 61 = 61 px on the left. The strips are
        /// docked inside centerPanel.
        /// </summary>
        private void UpdateDisabledArea() {
            if (EnabledMinimum > Minimum) {
                leftPanel.BackgroundImage = Selected ? Resources.HorizScrollSelectedDisabledLeftPanel : Resources.HorizScrollDisabledLeftPanel;
                leftDisabledArea.Width = (int)(0.5f + (bar.Width - thumb.Width - 10) * (float)(EnabledMinimum - Minimum) / (float)(Maximum - Minimum));
                leftDisabledArea.Visible = true;
            }
            else {
                leftPanel.BackgroundImage = Selected ? Resources.h_slider_left_selected : Resources.h_slider_left;
                leftDisabledArea.Visible = false;
            }
            if ((EnabledMaximum < Maximum) && (EnabledMaximum >0)) {
                rightPanel.BackgroundImage = Selected ? Resources.HorizScrollSelectedDisabledRightPanel : Resources.HorizScrollDisabledRightPanel;
                rightDisabledArea.Width = (int)(0.5f + (bar.Width - thumb.Width - 10) * (float)(Maximum - EnabledMaximum) / (float)(Maximum - Minimum));
                rightDisabledArea.Visible = true;
            }
            else {
                rightPanel.BackgroundImage = Selected ? Resources.h_slider_right_selected : Resources.h_slider_right;
                rightDisabledArea.Visible = false;
            }
            thumb.Invalidate();
        }

        /// <summary>
        /// X is the cursor in bar coordinates; subtracting iClickX gives the thumb's new left edge.
        /// Removing the 5 px padding plus 0.5 maps it back onto the range: Left 158 gives (158 -
        /// 5.5) / 305 * 100 = 50. Math.Round yields whole numbers before Increment snapping.
        /// </summary>
        private void thumb_MouseMove(object sender, MouseEventArgs e) {
			if (clicked && e.X != iClickX && sender is Panel)
			{
				if (!Selected) Select();
				Panel p = sender as Panel;
				int X = e.X + p.Left;
				int dx = X - iClickX;
				valueChangedEnabled = false;
				Value = Math.Round(_minimum + (_maximum - _minimum) * (decimal)(dx - 5.5) / (bar.Width - thumb.Width-10));
			}
		}

		/// <summary>
		/// Turns off ValueChanged for the drag and records the starting value.
		/// </summary>
		private void thumb_MouseDown(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left)
			{
				if (!Selected) Select();
				iClickX = e.X;
				clicked = true;
				valueChangedEnabled = false;
				prevValue = Value;
			}
		}

		/// <summary>
		/// Raises both events once for the whole drag, but only when the value moved or the slider
		/// is inactive, then re-enables ValueChanged.
		/// </summary>
		private void thumb_MouseUp(object sender, MouseEventArgs e) {
			clicked = false;
			if (!Activated || prevValue != Value) {
				OnBeforeValueChanged(EventArgs.Empty);
				OnValueChanged(EventArgs.Empty);
			}
			valueChangedEnabled = true;
		}

		/// <summary>
		/// The click may land on any of the three track panels, so the point is converted to bar
		/// coordinates first. The 11 px offset is then removed and the result scaled and rounded to
		/// a whole number.
		/// </summary>
		private void bar_MouseClick(object sender, MouseEventArgs e) {
			Point p = (sender as Panel).PointToScreen(e.Location);
			Point screenPoint = bar.PointToClient(p);
			Value = (decimal)Math.Round(_minimum + (_maximum - _minimum) * (screenPoint.X-11) / (bar.Width - thumb.Width-10));
		}

		private void bar_MouseDown(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left)
			{
				if (!Selected) Select();
			}
		}

		/// <summary>
		/// Claims the arrow keys so they reach OnKeyDown instead of moving focus.
		/// </summary>
		protected override bool IsInputKey(Keys keyData) {
			switch (keyData)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.Right:
				case Keys.Left:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		/// <summary>
		/// Focus entering or leaving drives Selected, which swaps to highlighted images.
		/// </summary>
		protected override void OnEnter(EventArgs e) {
			base.OnEnter(e);
			Selected = true;
			this.Invalidate();
		}

		protected override void OnLeave(EventArgs e) {
			base.OnLeave(e);
			Selected = false;
			this.Invalidate();
		}

		protected override void OnKeyDown(KeyEventArgs e) {
			// Up/Right add one Increment and Down/Left subtract one; the Value setter clamps the
			// result.
			if (!SkipValueChangeOnScroll)
				switch (e.KeyCode)
				{
					case Keys.Up:
					case Keys.Right:
						Value += Increment;
						break;
					case Keys.Down:
					case Keys.Left:
						Value -= Increment;
						break;
				}
			base.OnKeyDown(e);
		}

		protected override void OnMouseWheel(MouseEventArgs e) {
			if (!SkipValueChangeOnScroll)
				Value += (e.Delta / 120) * WheelIncrement * Increment;
			base.OnMouseWheel(e);
		}

        protected override void OnPaintBackground(PaintEventArgs e) {
			base.OnPaintBackground(e);
			// Shifts the drawing by the control's own position so the image, in parent
			// coordinates, lines up behind the control. The transform is then restored.
			if (TransparentImage != null) {
				Graphics g = e.Graphics;
				g.TranslateTransform(-this.Left, -this.Top);
				g.DrawImageUnscaled(TransparentImage, Point.Empty);
				g.TranslateTransform(this.Left, this.Top);
			}
		}

		/// <summary>
		/// Recomputes strip widths after resizing, because they depend on bar width.
		/// </summary>
		private void HorizontalSlider_Layout(object sender, LayoutEventArgs e) {
            UpdateDisabledArea();
        }

        /// <summary>
        /// Clicking a grey strip jumps to the nearest enabled limit.
        /// </summary>
        private void leftDisabledArea_Click(object sender, EventArgs e) {
            Value = EnabledMinimum;
        }

        private void rightDisabledArea_Click(object sender, EventArgs e) {
            Value = EnabledMaximum;
        }


        #region Windows Form Designer generated code
        private void InitializeComponent() {
            components = new Container();

            this.txtValue = new Label();
            this.bar = new PanelWithDoubleBuffer();
            this.thumb = new TransparentPanel();
            this.leftPanel = new PanelWithDoubleBuffer();
            this.rightPanel = new PanelWithDoubleBuffer();
            this.centerPanel = new PanelWithDoubleBuffer();
            this.rightDisabledArea = new PanelWithDoubleBuffer();
            this.leftDisabledArea = new PanelWithDoubleBuffer();
            this.my_toolTip = new ToolTip(components);
            this.bar.SuspendLayout();
            this.centerPanel.SuspendLayout();
            this.SuspendLayout();
            
            this.txtValue.Anchor = AnchorStyles.Right;
            this.txtValue.Font = new Font("Trebuchet MS", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((Byte)(204)));
            this.txtValue.Location = new Point(327, 0);
            this.txtValue.Margin = new Padding(0);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new Size(43, 18);
            this.txtValue.TabIndex = 11;
            this.txtValue.Text = "100%";
            this.txtValue.TextAlign = ContentAlignment.MiddleLeft;

            this.bar.Anchor = AnchorStyles.Left|AnchorStyles.Right;
            this.bar.BackColor = Color.Transparent;
            this.bar.BackgroundImageLayout = ImageLayout.Center;
            this.bar.Controls.Add(this.thumb);
            this.bar.Controls.Add(this.leftPanel);
            this.bar.Controls.Add(this.rightPanel);
            this.bar.Controls.Add(this.centerPanel);
            this.bar.DoubleBuffer = true;
            this.bar.IsMyBackgroundDraw = false;
            this.bar.LeftBottomImage = null;
            this.bar.Location = new Point(0, 0);
            this.bar.Margin = new Padding(0);
            this.bar.Name = "bar";
            this.bar.Padding = new Padding(5, 0, 5, 0);
            this.bar.RightBottomImage = null;
            this.bar.Size = new Size(326, 18);
            this.bar.TabIndex = 10;
            
            this.thumb.Anchor = AnchorStyles.Left;
            this.thumb.BackgroundImage = Resources.ThumbActive;
            this.thumb.BackgroundImageLayout = ImageLayout.Center;
            this.thumb.Location = new Point(5, 0);
            this.thumb.Margin = new Padding(0);
            this.thumb.Name = "thumb";
            this.thumb.Size = new Size(11, 18);
            this.thumb.TabIndex = 9;
            this.thumb.Tag = "0";
            this.thumb.MouseDown += new MouseEventHandler(this.thumb_MouseDown);
            this.thumb.MouseMove += new MouseEventHandler(this.thumb_MouseMove);
            this.thumb.MouseUp += new MouseEventHandler(this.thumb_MouseUp);

            this.leftPanel.Anchor = AnchorStyles.Left;
            this.leftPanel.BackgroundImage = Resources.h_slider_left;
            this.leftPanel.BackgroundImageLayout = ImageLayout.None;
            this.leftPanel.DoubleBuffer = true;
            this.leftPanel.IsMyBackgroundDraw = false;
            this.leftPanel.LeftBottomImage = null;
            this.leftPanel.Location = new Point(5, 3);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.RightBottomImage = null;
            this.leftPanel.Size = new Size(7, 11);
            this.leftPanel.TabIndex = 11;
            this.leftPanel.MouseClick += new MouseEventHandler(this.bar_MouseClick);
            this.leftPanel.MouseDown += new MouseEventHandler(this.bar_MouseDown);
            
            this.rightPanel.Anchor = AnchorStyles.Right;
            this.rightPanel.BackgroundImage = Resources.h_slider_right;
            this.rightPanel.BackgroundImageLayout = ImageLayout.Center;
            this.rightPanel.DoubleBuffer = true;
            this.rightPanel.IsMyBackgroundDraw = false;
            this.rightPanel.LeftBottomImage = null;
            this.rightPanel.Location = new Point(314, 3);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.RightBottomImage = null;
            this.rightPanel.Size = new Size(7, 11);
            this.rightPanel.TabIndex = 10;
            this.rightPanel.MouseClick += new MouseEventHandler(this.bar_MouseClick);
            this.rightPanel.MouseDown += new MouseEventHandler(this.bar_MouseDown);

            this.centerPanel.Anchor = AnchorStyles.Left|AnchorStyles.Right;
            this.centerPanel.BackgroundImage = Resources.h_slider_center;
            this.centerPanel.BackgroundImageLayout = ImageLayout.Stretch;
            this.centerPanel.Controls.Add(this.rightDisabledArea);
            this.centerPanel.Controls.Add(this.leftDisabledArea);
            this.centerPanel.DoubleBuffer = true;
            this.centerPanel.IsMyBackgroundDraw = false;
            this.centerPanel.LeftBottomImage = null;
            this.centerPanel.Location = new Point(12, 3);
            this.centerPanel.Name = "centerPanel";
            this.centerPanel.RightBottomImage = null;
            this.centerPanel.Size = new Size(302, 11);
            this.centerPanel.TabIndex = 12;
            this.centerPanel.MouseClick += new MouseEventHandler(this.bar_MouseClick);
            this.centerPanel.MouseDown += new MouseEventHandler(this.bar_MouseDown);

            this.rightDisabledArea.BackColor = Color.FromArgb(196, 196, 196);
            this.rightDisabledArea.Dock = DockStyle.Right;
            this.rightDisabledArea.DoubleBuffer = true;
            this.rightDisabledArea.IsMyBackgroundDraw = false;
            this.rightDisabledArea.LeftBottomImage = null;
            this.rightDisabledArea.Location = new Point(302, 0);
            this.rightDisabledArea.Name = "rightDisabledArea";
            this.rightDisabledArea.RightBottomImage = null;
            this.rightDisabledArea.Size = new Size(0, 11);
            this.rightDisabledArea.TabIndex = 14;
            this.rightDisabledArea.Visible = false;
            this.rightDisabledArea.Click += new EventHandler(this.rightDisabledArea_Click);

            this.leftDisabledArea.BackColor = Color.FromArgb(196, 196, 196);
            this.leftDisabledArea.Dock = DockStyle.Left;
            this.leftDisabledArea.DoubleBuffer = true;
            this.leftDisabledArea.IsMyBackgroundDraw = false;
            this.leftDisabledArea.LeftBottomImage = null;
            this.leftDisabledArea.Location = new Point(0, 0);
            this.leftDisabledArea.Name = "leftDisabledArea";
            this.leftDisabledArea.RightBottomImage = null;
            this.leftDisabledArea.Size = new Size(0, 11);
            this.leftDisabledArea.TabIndex = 13;
            this.leftDisabledArea.Visible = false;
            this.leftDisabledArea.Click += new EventHandler(this.leftDisabledArea_Click);

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.bar);
            this.MaximumSize = new Size(0, 18);
            this.MinimumSize = new Size(60, 18);
            this.Name = "HorizontalSlider";
            this.Size = new Size(370, 18);
            this.Layout += new LayoutEventHandler(this.HorizontalSlider_Layout);
            this.bar.ResumeLayout(false);
            this.centerPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// bar holds the thumb and three track panels; centerPanel holds the two grey disabled
        /// strips.
        /// </summary>
        private TransparentPanel thumb;
        private Label txtValue;
        private PanelWithDoubleBuffer bar;
        private PanelWithDoubleBuffer rightPanel;
        private PanelWithDoubleBuffer leftPanel;
        private PanelWithDoubleBuffer centerPanel;
        private ToolTip my_toolTip;
        private PanelWithDoubleBuffer rightDisabledArea;
        private PanelWithDoubleBuffer leftDisabledArea;
        private IContainer components;

        /// <summary>
        /// components owns the tooltip, so disposing it frees the tooltip too.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
