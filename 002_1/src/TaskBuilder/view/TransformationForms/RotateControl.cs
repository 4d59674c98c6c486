/*
 * Provides a rotation panel where the user sets X, Y and Z angles through numeric boxes, paired
 * sliders and preset angle buttons, and reports changes through events. Each box holds an angle
 * 180 less than its slider's value, and the shared _invokeValueChangedEvents flag keeps box and
 * slider updates from feeding back into each other. User edits raise ValueChanged with all three
 * angles, while Rotate and SetInitialTransformation load angles from outside without raising it.
 * Closing is raised with OK from the accept button or Accept, and with Cancel from the close
 * button or when the handle is destroyed before any close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using TaskBuilder.model;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.TransformationForms
{
    public partial class RotateControl : UserControl, ITransformationAccept
    {
        /// <summary>
        /// Set once Closing has been raised, so handle destruction does not raise a second Cancel
        /// after an explicit close.
        /// </summary>
        private bool _closingEventFired;
        /// <summary>
        /// While false, slider changes are not copied into the boxes and box changes neither resync
        /// the sliders nor raise ValueChanged. Every method that clears it sets it back to true
        /// before returning.
        /// </summary>
        public bool _invokeValueChangedEvents;

        /// <summary>
        /// Builds the controls and tags them. The handlers below read these tags to find the axis
        /// and preset angle they act on.
        /// </summary>
        public RotateControl()
        {
            InitializeComponent();
            HandleDestroyed += ctrl_HandleDestroyed;

            _invokeValueChangedEvents = true;

            // The box tags let axisValues_Enter report which axis the focused box edits.
            xAxisValue.Tag = TransformationAxis.XAxis;
            yAxisValue.Tag = TransformationAxis.YAxis;
            zAxisValue.Tag = TransformationAxis.ZAxis;

            #region buttons tags
            // Each preset button carries its axis and angle, so one shared click handler serves
            // all eighteen buttons.
            xb0.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat0,
                Axis = TransformationAxis.XAxis
            };
            xb45.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat45,
                Axis = TransformationAxis.XAxis
            };
            xb90.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat90,
                Axis = TransformationAxis.XAxis
            };
            xb180.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat180,
                Axis = TransformationAxis.XAxis
            };
            xb270.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat270,
                Axis = TransformationAxis.XAxis
            };
            xb315.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat315,
                Axis = TransformationAxis.XAxis
            };

            yb0.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat0,
                Axis = TransformationAxis.YAxis
            };
            yb45.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat45,
                Axis = TransformationAxis.YAxis
            };
            yb90.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat90,
                Axis = TransformationAxis.YAxis
            };
            yb180.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat180,
                Axis = TransformationAxis.YAxis
            };
            yb270.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat270,
                Axis = TransformationAxis.YAxis
            };
            yb315.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat315,
                Axis = TransformationAxis.YAxis
            };

            zb0.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat0,
                Axis = TransformationAxis.ZAxis
            };
            zb45.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat45,
                Axis = TransformationAxis.ZAxis
            };
            zb90.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat90,
                Axis = TransformationAxis.ZAxis
            };
            zb180.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat180,
                Axis = TransformationAxis.ZAxis
            };
            zb270.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat270,
                Axis = TransformationAxis.ZAxis
            };
            zb315.Tag = new ButtonAngleType
            {
                AngleValue = ButtonAngleValueType.bat315,
                Axis = TransformationAxis.ZAxis
            };
            #endregion

            // Applies the localized texts once the controls exist.
            translate();
        }

        /// <summary>
        /// Covers the case where the control is torn down without the close or accept buttons, so
        /// subscribers still get a Cancel result.
        /// </summary>
        private void ctrl_HandleDestroyed(object sender, EventArgs e)
        {
            // control destroyed - fire Closing event
            if (!_closingEventFired) OnControlClosing(DialogResult.Cancel);
        }

        #region Translation
        /// <summary>
        /// Fills the caption, axis labels and buttons with localized strings.
        /// </summary>
        private void translate()
        {
            formCaptionLabel.Text = Trans.T("L_ROTATE_CAPTION");

            xAxis.Text = Trans.T("RB_ROTATE_X");
            yAxis.Text = Trans.T("RB_ROTATE_Y");
            zAxis.Text = Trans.T("RB_ROTATE_Z");

            acceptBtn.Text = Trans.T("B_ACCEPT");
            
            resetTransformationLabel.Text = Trans.T("L_TRANSFORMATION_RESET");

            // Centers the reset label after its text is set, using its current width: a width of
            // 300 and a label of 120 give an X of 90. The Y position is kept.
            resetTransformationLabel.Location = new System.Drawing.Point((Width - resetTransformationLabel.Width) / 2, resetTransformationLabel.Location.Y);
        }
        #endregion

        #region Свойства и Методы
        /// <summary>
        /// Raised with OK on accept and Cancel on close or handle destruction.
        /// </summary>
        public event EventHandler<DialogResult> Closing;

        /// <summary>
        /// Carries the axis whose numeric box has just gained focus.
        /// </summary>
        public event EventHandler<TransformationAxis> AxisChanged;

        /// <summary>
        /// Carries all three current box angles, not just the one that changed.
        /// </summary>
        public event EventHandler<Coord3D> ValueChanged;

        /// <summary>
        /// Raised after Rotate has loaded new angles, in place of ValueChanged.
        /// </summary>
        public event EventHandler ReinitTransforms;

        public event EventHandler TransformationReset;

        // fire the Closing event
        protected virtual void OnControlClosing(DialogResult e)
        {
            // The flag is set before subscribers run, so a handler that disposes the control
            // cannot trigger a second Closing.
            _closingEventFired = true;
            Closing?.Invoke(this, e);
        }

        #endregion

        #region ControlEvents

        private void RotateControlV2_Load(object sender, EventArgs e)
        {
            // Starts with focus on the X box.
            xAxisValue.Select();
        }

        private void closeBtn_MouseEnter(object sender, EventArgs e)
        {
            // Swaps between the hover and normal images on mouse enter and leave.
            closeBtn.BackgroundImage = Properties.Resources.FormCloseButtonHover;
        }

        private void closeBtn_MouseLeave(object sender, EventArgs e)
        {
            closeBtn.BackgroundImage = Properties.Resources.FormCloseButton;
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            OnControlClosing(DialogResult.Cancel);
        }

        private void acceptBtn_MouseEnter(object sender, EventArgs e)
        {
            acceptBtn.BackgroundImage = Properties.Resources.Call_To_Action__hover_;
        }

        private void acceptBtn_MouseLeave(object sender, EventArgs e)
        {
            acceptBtn.BackgroundImage = Properties.Resources.Call_To_Action__active_;
        }

        private void acceptBtn_Click(object sender, EventArgs e)
        {
            OnControlClosing(DialogResult.OK);
        }

        /// <summary>
        /// Hover styling shared by all preset angle buttons.
        /// </summary>
        private void smallButtons_MouseEnter(object sender, EventArgs e)
        {
            var item = sender as Button;
            item.BackgroundImage = Properties.Resources.SmallButtonHovered;
        }

        private void smallButtons_MouseLeave(object sender, EventArgs e)
        {
            var item = sender as Button;
            item.BackgroundImage = Properties.Resources.SmallButtonActive;
        }

        /// <summary>
        /// Applies a preset angle to its axis. Untagged senders are ignored.
        /// </summary>
        private void smallButtons_Click(object sender, EventArgs e)
        {
            var item = sender as Control;
            if (item.Tag == null) return;

            switch (((ButtonAngleType)item.Tag).Axis)
            {
                case TransformationAxis.XAxis:
                    // The box is focused before its value changes, so the chosen axis is the
                    // active input when ValueChanged fires. The enum's integer value becomes the
                    // box value, so the 270 button sets -90.
                    xAxisValue.Select();
                    xAxisValue.Value = (int)((ButtonAngleType)item.Tag).AngleValue;
                    break;
                case TransformationAxis.YAxis:
                    yAxisValue.Select();
                    yAxisValue.Value = (int)((ButtonAngleType)item.Tag).AngleValue;
                    break;
                case TransformationAxis.ZAxis:
                    zAxisValue.Select();
                    zAxisValue.Value = (int)((ButtonAngleType)item.Tag).AngleValue;
                    break;
            }
        }

        /// <summary>
        /// Reports the focused box's axis, taken from the tag set in the constructor.
        /// </summary>
        private void axisValues_Enter(object sender, EventArgs e)
        {
            var item = sender as Control;
            if (item.Tag == null) return;
            AxisChanged?.Invoke(this, (TransformationAxis)item.Tag);
        }

        /// <summary>
        /// Runs when any box changes. The flag is cleared while the sliders are moved, so
        /// horizontalSlider_BeforeValueChanged does not write back into the boxes. For example, a
        /// box value of -90 puts its slider at 90.
        /// </summary>
        private void axisValues_ValueChanged(object sender, EventArgs e)
        {
            if (_invokeValueChangedEvents)
            {
                _invokeValueChangedEvents = false;
                horizontalSliderX.Value = xAxisValue.Value + 180;
                horizontalSliderY.Value = yAxisValue.Value + 180;
                horizontalSliderZ.Value = zAxisValue.Value + 180;
                _invokeValueChangedEvents = true;
                // Raised only after the flag is restored, with the angles of all three boxes.
                ValueChanged?.Invoke(this, new Coord3D((float)xAxisValue.Value, (float)yAxisValue.Value, (float)zAxisValue.Value));
            }
        }

        private void resetTransformationLabel_Click(object sender, EventArgs e)
        {
            TransformationReset?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        /// <summary>
        /// Loads an external rotation into the boxes and sliders without raising ValueChanged. The
        /// flag stays false throughout, so neither the box handler nor the slider handler reacts.
        /// </summary>
        public void Rotate(Vector3 rotation)
        {
            _invokeValueChangedEvents = false;

            // Moves the angle onto the slider scale and subtracts 360 once when it passes 360. For
            // example, 270 becomes 450, then 90, so the slider shows 90 and the box shows -90.
            var x = (decimal)rotation.X + 180;
            
            if (x > 360)
                x -= 360;

            horizontalSliderX.Value = x;

            xAxisValue.Value = x - 180;

            var y = (decimal)rotation.Y + 180;
            
            if (y > 360)
                y -= 360;
            
            horizontalSliderY.Value = y;

            yAxisValue.Value = y - 180;

            var z = (decimal)rotation.Z + 180;
            
            if (z > 360)
                z -= 360;

            horizontalSliderZ.Value = z;

            zAxisValue.Value = z - 180;

            _invokeValueChangedEvents = true;
            // Raised once, after all three axes are set.
            ReinitTransforms?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Loads the starting angles from the first entry of the dictionary. Later entries are not
        /// read.
        /// </summary>
        public void SetInitialTransformation(Dictionary<STL, Coord3D> rotation)
        {
            var value = rotation.Values.FirstOrDefault();

            // The box handler is detached while each value is set, so no ValueChanged event fires
            // during loading.
            xAxisValue.ValueChanged -= axisValues_ValueChanged;
            xAxisValue.Value = (decimal)value.x;
            xAxisValue.ValueChanged += axisValues_ValueChanged;

            yAxisValue.ValueChanged -= axisValues_ValueChanged;
            yAxisValue.Value = (decimal)value.y;
            yAxisValue.ValueChanged += axisValues_ValueChanged;

            zAxisValue.ValueChanged -= axisValues_ValueChanged;
            zAxisValue.Value = (decimal)value.z;
            zAxisValue.ValueChanged += axisValues_ValueChanged;

            // The sliders are synced after the boxes hold their final values. The flag stops the
            // slider handler from writing back into the boxes.
            _invokeValueChangedEvents = false;

            horizontalSliderX.Value = xAxisValue.Value + 180;
            horizontalSliderY.Value = yAxisValue.Value + 180;
            horizontalSliderZ.Value = zAxisValue.Value + 180;

            _invokeValueChangedEvents = true;
        }

        /// <summary>
        /// Preset angles on the boxes' signed scale. 270 and 315 are stored as their equivalents
        /// -90 and -45.
        /// </summary>
        private enum ButtonAngleValueType
        {
            bat0    =   0,
            bat45   =   45,
            bat90   =   90,
            bat180  =   180,
            bat270  =   -90,
            bat315  =   -45
        }
        
        /// <summary>
        /// Tag payload pairing a preset angle with the axis it applies to.
        /// </summary>
        private class ButtonAngleType
        {
            public ButtonAngleValueType AngleValue { get; set; }
            public TransformationAxis Axis { get; set; }
        }

        /// <summary>
        /// Copies a slider's position into its box, shifted down by 180. The slider's string tag
        /// picks the axis, compared case-insensitively. The box change then runs
        /// axisValues_ValueChanged, which resyncs the sliders and raises ValueChanged.
        /// </summary>
        private void horizontalSlider_BeforeValueChanged(object sender, EventArgs e)
        {
            var item = sender as HorizontalSlider;
            if (item.Tag == null) return;

            // Skipped while the flag is false, so that programmatic slider moves from the box
            // handler, Rotate and SetInitialTransformation are not echoed back.
            if (_invokeValueChangedEvents)
                switch (((string)item.Tag).ToUpper())
                {
                    case "X":
                        xAxisValue.Value = item.Value - 180;
                        break;
                    case "Y":
                        yAxisValue.Value = item.Value - 180;
                        break;
                    case "Z":
                        zAxisValue.Value = item.Value - 180;
                        break;
                }
        }

        /// <summary>
        /// Closes with OK from outside the control, the same as pressing the accept button.
        /// </summary>
        public void Accept()
        {
            OnControlClosing(DialogResult.OK);
        }
    }
}
