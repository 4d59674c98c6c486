/*
 * A user control that maps an integer between Minimum and Maximum to the vertical position of a
 * thumb inside bar, with a label showing the value and the EdIzm suffix that follows the thumb.
 * The child panels built in the designer route their mouse events here: dragging the thumb or
 * clicking the track converts a pixel position to a value, and keys and the mouse wheel step it.
 * Drag, click, keys and wheel all go through the Value setter, which clamps, moves thumb and label
 * and raises ValueChanged. Maximum, Minimum and resizing reuse the same position formula but raise
 * no event, and focus changes swap the track images through Selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.Properties;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.utils
{
    public partial class VerticalSlider : UserControl
    {
        public VerticalSlider()
        {
            InitializeComponent();
            // Being selectable lets the control take focus, which OnEnter and OnLeave use to
            // toggle Selected and which arrow keys need to reach OnKeyDown.
            SetStyle(ControlStyles.Selectable, true);           
        }

        /// <summary>
        /// Raised only from the Value setter, after thumb and label are updated, and only when the
        /// assigned value differs from the stored one.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Appended straight after the number in the label; value 40 with "%" shows "40%".
        /// </summary>
        String _edIzm = String.Empty;
        Int32 _maximum = 100;
        Image _transparentImage;
        /// <summary>
        /// Steps per wheel notch; OnMouseWheel multiplies it by Delta / 120.
        /// </summary>
        Int32 _wheelInc = 3;
        Boolean _showToolTip;        
        String _toolTipHint = "";
        Boolean _selected;

        public Image TransparentImage
        {
            get
            {
                return _transparentImage;
            }
            set
            {
                _transparentImage = value;
                Invalidate();
            }
        }

        public Int32 WheelIncrement
        {
            get
            {
                return _wheelInc;
            }
            set
            {
                _wheelInc = value;
            }
        }

        /// <summary>
        /// Toggled on focus enter and leave; on a change it swaps the three track images between
        /// their selected and normal versions.
        /// </summary>
        public Boolean Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                if (_selected != value)
                {
                    _selected = value;

                    topPanel.SuspendLayout();
                    centerPanel.SuspendLayout();
                    bottomPanel.SuspendLayout();
                    if (_selected)
                    {
                        topPanel.BackgroundImage = Resources.v_slider_top_selected;
                        centerPanel.BackgroundImage = Resources.v_slider_center_selected;
                        bottomPanel.BackgroundImage = Resources.v_slider_bottom_selected;
                    }
                    else
                    {
                        topPanel.BackgroundImage = Resources.v_slider_top;
                        centerPanel.BackgroundImage = Resources.v_slider_center;
                        bottomPanel.BackgroundImage = Resources.v_slider_bottom;
                    }
                    // Each panel takes its image's width and is then centred in bar, so images of
                    // different widths stay on the track's middle; bar width 18 and width 11 give
                    // Left 3.
                    topPanel.Width = topPanel.BackgroundImage.Width;
                    centerPanel.Width = centerPanel.BackgroundImage.Width;
                    bottomPanel.Width = bottomPanel.BackgroundImage.Width;

                    topPanel.Left = (bar.Width - topPanel.Width) / 2;
                    centerPanel.Left = (bar.Width - centerPanel.Width) / 2;
                    bottomPanel.Left = (bar.Width - bottomPanel.Width) / 2;

                    topPanel.ResumeLayout();
                    centerPanel.ResumeLayout();
                    bottomPanel.ResumeLayout();
                }
            }
        }

        public Boolean ShowToolTip
        {
            get
            {
                return _showToolTip;
            }
            set
            {
                _showToolTip = value;
                if (_showToolTip == false)
                {
                    my_toolTip.RemoveAll();
                }
                else
                {
                    my_toolTip.SetToolTip(thumb, _toolTipHint);
                }
            }
        }

        public String ToolTipHint
        {
            get
            {
                return _toolTipHint;
            }
            set
            {
                // The hint is stored only while ShowToolTip is true.
                if (_showToolTip)
                {
                    _toolTipHint = value;
                    my_toolTip.SetToolTip(thumb, _toolTipHint);
                }
            }
        }

        public String EdIzm
        {
            get
            {
                return _edIzm;
            }
            set
            {
                if (_edIzm != value)
                {
                    _edIzm = value;
                    txtValue.Top = thumb.Top - 4;
                    txtValue.Text = String.Format("{0}{1}", _value, _edIzm);
                }
            }
        }

        Int32 _value;
        public Int32 Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (_value != value)
                {
                    // Out-of-range input is clamped, not rejected: with range 0..100, assigning
                    // 130 stores 100.
                    if ((value >= _minimum) && (value <= _maximum))
                        _value = value;
                    else
                        if (value < _minimum) _value = _minimum; else _value = _maximum;

                    // Places the thumb across a travel of bar.Height - thumb.Height - 10 pixels,
                    // with 5 pixels of padding at each end and +0.5 for rounding. With bar height
                    // 286 and thumb height 11 the travel is 265: in range 0..100, value 0 gives
                    // top 286 - 11 - 5 = 270, value 50 gives 286 - 11 - 138 = 137, and value 100
                    // gives 5. An empty range skips the division and parks the thumb at the
                    // bottom.
                    if (_maximum > _minimum)
                        thumb.Top = bar.Height - 11 - (Int32)(0.5f + ((Single)(bar.Height - thumb.Height - 10)) * (((Single)(Value - _minimum)) / (_maximum - _minimum)) + 5f);
                    else
                        thumb.Top = bar.Height - 11 - 5;
                    // Starting 4 pixels above the thumb centres the 18-pixel label on the 11-pixel
                    // thumb.
                    txtValue.Top = thumb.Top - 4;
                    txtValue.Text = String.Format("{0}{1}", _value, _edIzm);
                    OnValueChanged(new EventArgs());
                }
            }
        }

        public Int32 Maximum
        {
            get
            {
                return _maximum;
            }
            set
            {
                // Together with the Minimum setter this keeps 0 <= Minimum <= Maximum after either
                // setter runs.
                if (value >= 0)
                    _maximum = value;
                else
                    _maximum = 0;

                if (_maximum < _minimum)
                    _maximum = _minimum;

                // Value is lowered through the field, so ValueChanged is not raised here.
                if (_value > _maximum)
                    _value = _maximum;

                if (_maximum > _minimum)
                    thumb.Top = bar.Height - 11 - (Int32)(0.5f + ((Single)(bar.Height - thumb.Height - 10)) * (((Single)(Value - _minimum)) / (_maximum - _minimum)) + 5f);
                else
                    thumb.Top = bar.Height - 11 - 5;
                txtValue.Top = thumb.Top - 4;
                txtValue.Text = String.Format("{0}{1}", _value, _edIzm);
            }
        }

        Int32 _minimum;
        /// <summary>
        /// Mirror of Maximum: a negative value becomes 0, a value above Maximum is lowered to it,
        /// and Value is raised through the field without raising ValueChanged.
        /// </summary>
        public Int32 Minimum
        {
            get
            {
                return _minimum;
            }
            set
            {
                if (value >= 0)
                    _minimum = value;
                else
                    _minimum = 0;

                if (_minimum > _maximum)
                    _minimum = _maximum;

                if (_value < _minimum)
                    _value = _minimum;

                if (_maximum > _minimum)
                    thumb.Top = bar.Height - 11 - (Int32)(0.5f + ((Single)(bar.Height - thumb.Height - 10)) * (((Single)(Value - _minimum)) / (_maximum - _minimum)) + 5f);
                else
                    thumb.Top = bar.Height - 11 - 5;
                txtValue.Top = thumb.Top - 4;
                txtValue.Text = String.Format("{0}{1}", _value, _edIzm);
            }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, e);
        }

        /// <summary>
        /// clicked stays true from a left-button press on the thumb until a release; iClickY is the
        /// pointer's Y inside the thumb at the press.
        /// </summary>
        Boolean clicked = false;
        Int32 iClickY = 0;

        void thumb_MouseMove(object sender, MouseEventArgs e)
        {
            if ((clicked) && (e.Y != iClickY) && (sender is Panel))
            {
                base.Select();
                Panel o = sender as Panel;
                // o.Top + e.Y is the pointer's Y in bar coordinates, and subtracting it from
                // bar.Height - 11 gives the height above the lowest thumb position; subtracting
                // the grab offset keeps the thumb from jumping to the pointer.
                Int32 newTop = bar.Height - 11 - (o.Top + e.Y);
                Int32 delta = newTop - iClickY;

                // Scales delta, offset by 5.5, over the travel onto the range: with range 0..100
                // and travel 265, delta 127 gives 0.5 + 100 * 132.5 / 265 = 50.5, so 50. The Value
                // setter clamps results outside the range.
                Value = (Int32)(0.5f + ((Single)(_maximum - _minimum)) * (delta + 5.5f) / (bar.Height - thumb.Height - 10)) + _minimum;
            }
        }

        void thumb_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                base.Select();
                iClickY = e.Y;
                clicked = true;
            }
        }

        /// <summary>
        /// Any button release ends the drag.
        /// </summary>
        void thumb_MouseUp(object sender, MouseEventArgs e)
        {
            clicked = false;
        }

        void bar_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks come from the track's child panels, so the point goes through screen
            // coordinates into bar's coordinates before it is converted.
            Point pp = (sender as Panel).PointToScreen(e.Location);
            Point p = bar.PointToClient(pp);
            // Scales the click's height above bar.Height - 11 over the travel: with bar height
            // 286, range 0..100 and a click at Y 143, 0.5 + 100 * 132 / 265 is about 50.3, so 50.
            Value = (Int32)(0.5f + ((Single)(_maximum - _minimum)) * (bar.Height - 11 - p.Y) / (bar.Height - thumb.Height - 10)) + _minimum;
        }

        void bar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                base.Select();
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Arrow keys are reported as input keys so they reach OnKeyDown instead of moving
            // focus to another control.
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    return true;
                default:
                    return base.IsInputKey(keyData);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Selected = true;
            Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Selected = false;
            Invalidate();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Up and Right add one and Down and Left subtract one; the setter clamps at either end
            // of the range.
            switch (e.KeyCode)
            {
                case Keys.Right:
                case Keys.Up:
                    Value++;
                    break;
                case Keys.Down:
                case Keys.Left:
                    Value--;
                    break;
            }
            base.OnKeyDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Delta / 120 is integer division: one notch of 120 with WheelIncrement 3 adds 3, a
            // notch of -120 subtracts 3, and deltas smaller than 120 in size change nothing.
            Value += (e.Delta / 120 * WheelIncrement);
            base.OnMouseWheel(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (TransparentImage != null)
            {
                Graphics g = e.Graphics;
                // Moving the origin back by the control's own position draws the image in the
                // parent's coordinates, so only the part behind this control shows; the second
                // transform restores the origin.
                g.TranslateTransform(-Left, -Top);
                g.DrawImageUnscaled(TransparentImage, Point.Empty);
                g.TranslateTransform(Left, Top);
            }
        }

        private void VerticalSlider_SizeChanged(object sender, EventArgs e)
        {
            // bar is anchored top and bottom, so its height follows the control; the thumb and
            // label are placed again with the same formula as Value.
            if (_maximum > _minimum)
                thumb.Top = bar.Height - 11 - (Int32)(0.5f + ((Single)(bar.Height - thumb.Height - 10)) * (((Single)(Value - _minimum)) / (_maximum - _minimum)) + 5f);
            else
                thumb.Top = bar.Height - 11 - 5;
            txtValue.Top = thumb.Top - 4;
            txtValue.Text = String.Format("{0}{1}", _value, _edIzm);
        }
    }
}
