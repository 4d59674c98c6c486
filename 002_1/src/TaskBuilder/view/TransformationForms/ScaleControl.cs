/*
 * Lets the user rescale a model per axis, either by typing a size in length units or a scale
 * factor, and keeps both sets of boxes in step. SetInitialTransformation seeds the three factors
 * and three sizes from the first entry of each dictionary. Every later edit goes through
 * UpdateScale_AND_Dimensions, which derives the paired value and, when the proportional box is
 * ticked, copies the edited factor to the other two axes; ValueChanged then reports the three
 * factors. Wherever code writes a box itself, it detaches that box's handler first and reattaches
 * it afterwards, so the write does not start a second update. Closing is raised by the close
 * button (Cancel), by the accept button or Accept (OK), or on handle destruction (Cancel) if it
 * has not been raised before.
 */
using OpenTK;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.TransformationForms
{
	public partial class ScaleControl : UserControl, ITransformationAccept
	{
		#region Variables
		/// <summary>
		/// Current scale factor per axis; size divided by factor gives the base size, which every
		/// recalculation relies on.
		/// </summary>
		private float XScale;
		private float YScale;
		private float ZScale;
		/// <summary>
		/// Current size per axis in length units, kept consistent with the matching factor.
		/// </summary>
		private float XSize;
		private float YSize;
		private float ZSize;
		/// <summary>
		/// Set when the dimension dictionary holds more than one entry; the size boxes are then
		/// disabled and never rewritten, and only the factors change.
		/// </summary>
		private bool complexModel;
		/// <summary>
		/// Set by OnControlClosing so that handle destruction does not report a Cancel after a
		/// close has already been reported.
		/// </summary>
		private bool _closingEventFired = false;
		#endregion 

		#region Events
		public event EventHandler<DialogResult> Closing;

		public event EventHandler<TransformationAxis> AxisChanged;

		public event EventHandler<Coord3D> ValueChanged;

		public event EventHandler TransformationReset;
		#endregion 

		#region Constructor
		public ScaleControl()
		{
			InitializeComponent();

			this.HandleDestroyed += ctrl_HandleDestroyed;

			// Replaces the designer's string tags, because the axis handlers cast Tag to
			// TransformationAxis to learn which axis was edited.
			this.widthValue.Tag = x_val.Tag = TransformationAxis.XAxis;
			this.depthValue.Tag = y_val.Tag = TransformationAxis.YAxis;
			this.heightValue.Tag = z_val.Tag = TransformationAxis.ZAxis;

			translate();
		}

		/// <summary>
		/// Reports Cancel when the control is torn down without a close or accept having gone
		/// through OnControlClosing.
		/// </summary>
		private void ctrl_HandleDestroyed(object sender, EventArgs e)
		{
			if(!_closingEventFired)
			{
				OnControlClosing(DialogResult.Cancel);
			}
		}
		#endregion 

		#region Methods
		private void translate()
		{
			this.axisXLabel.Text = Trans.T("RB_ROTATE_X");
			this.axisYLabel.Text = Trans.T("RB_ROTATE_Y");
			this.axisZLabel.Text = Trans.T("RB_ROTATE_Z");
			this.formCaptionLabel.Text = Trans.T("L_SCALE_CAPTION");
			this.proporCheckBox.Text = Trans.T("CHBX_SCALE_PROPOR");
			this.widthLabel.Text = Trans.T("L_SCALE_WIDTH");
			this.depthLabel.Text = Trans.T("L_SCALE_DEEP");
			this.heightLabel.Text = Trans.T("L_SCALE_HEIGHT");
			this.acceptBtn.Text = Trans.T("B_ACCEPT");
			this.widthValue.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
			this.depthValue.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
			this.heightValue.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
			this.resetTransformationLabel.Text = Trans.T("L_TRANSFORMATION_RESET");
			// Re-centres the reset link after its text changes, e.g. control width 353 and label
			// width 169 give x = (353 - 169) / 2 = 92.
			this.resetTransformationLabel.Location = new Point((this.Width -this.resetTransformationLabel.Width) / 2, this.resetTransformationLabel.Location.Y);
		}

		protected virtual void OnControlClosing(DialogResult e)
		{
			// The flag is set before listeners run, so a listener that destroys the control does
			// not cause a second Closing.
			_closingEventFired = true;
			Closing?.Invoke(this, e);
		}
		#endregion 

		#region Listeners
		private void ScaleControlV2_Load(object sender, EventArgs e)
		{
			// On load the control starts in proportional mode, so all axes are announced as
			// active.
			AxisChanged?.Invoke(this, TransformationAxis.AllAxis);
		}

		private void closeBtn_MouseEnter(object sender, EventArgs e)
		{
			this.closeBtn.BackgroundImage = Properties.Resources.FormCloseButtonHover;
		}

		private void closeBtn_MouseLeave(object sender, EventArgs e)
		{
			this.closeBtn.BackgroundImage = Properties.Resources.FormCloseButton;
		}

		private void closeBtn_Click(object sender, EventArgs e)
		{
			this.OnControlClosing(DialogResult.Cancel);
		}

		private void acceptBtn_MouseEnter(object sender, EventArgs e)
		{
			this.acceptBtn.BackgroundImage = Properties.Resources.Call_To_Action__hover_;
		}

		private void acceptBtn_MouseLeave(object sender, EventArgs e)
		{
			this.acceptBtn.BackgroundImage = Properties.Resources.Call_To_Action__active_;
		}

		private void acceptBtn_Click(object sender, EventArgs e)
		{
			this.OnControlClosing(DialogResult.OK);
		}

		private void axis_Enter(object sender, EventArgs e)
		{
			// In proportional mode every axis is already active, so focus changes only matter when
			// the box is unticked.
			if(!this.proporCheckBox.Checked)
				AxisChanged?.Invoke(this, (TransformationAxis)(sender as Control).Tag);
		}

		private void dimensions_ValueChanged(object sender, EventArgs e)
		{
			// true marks a size-box edit; the sender's Tag selects the axis.
			this.UpdateScale_AND_Dimensions(true, this.proporCheckBox.Checked, (TransformationAxis)(sender as Control).Tag);
			ValueChanged?.Invoke(this, new Coord3D(XScale, YScale, ZScale));
		}

		private void axis_ValueChanged(object sender, EventArgs e)
		{
			// false marks a factor-box edit, so the size is derived from the factor instead.
			UpdateScale_AND_Dimensions(false, this.proporCheckBox.Checked, (TransformationAxis)(sender as Control).Tag);
			ValueChanged?.Invoke(this, new Coord3D(XScale, YScale, ZScale));
		}

		private void proporCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if(proporCheckBox.Checked)
			{
				// Aligns all factors to the X factor. These writes keep axis_ValueChanged
				// attached, so a box whose value changes runs the proportional update and raises
				// ValueChanged.
				y_val.Value = z_val.Value = x_val.Value = (decimal)XScale;
				AxisChanged?.Invoke(this, TransformationAxis.AllAxis);
			}
			else
			{
				// None tells listeners that no single axis is active until a box is focused.
				AxisChanged?.Invoke(this, TransformationAxis.None);
			}
		}

		/// <summary>
		/// size_change picks which box was edited, all_axis spreads the resulting factor to the
		/// other axes. Example for X: XSize 20 and XScale 1, width typed as 30, gives XScale = 30 *
		/// 1 / 20 = 1.5 and XSize 30; with all_axis, YSize 10 at YScale 1 becomes 10 / 1 * 1.5 =
		/// 15.
		/// </summary>
		private void UpdateScale_AND_Dimensions(bool size_change, bool all_axis, TransformationAxis axis_type)
		{
			switch(axis_type)
			{
				case TransformationAxis.XAxis:
					if(size_change)
					{
						// A zero size would give a zero factor and a later division by zero, so
						// the box is reset to the stored size and nothing else changes.
						if(widthValue.Value == 0)
						{
							widthValue.ValueChanged -= dimensions_ValueChanged;
							widthValue.Value = (decimal)XSize;
							widthValue.ValueChanged += dimensions_ValueChanged;
							return;
						}

						// The factor grows by the same ratio as the size: new size / old size.
						XScale = (float)widthValue.Value * XScale / XSize;
						XSize = (float)widthValue.Value;

						x_val.ValueChanged -= axis_ValueChanged;
						x_val.Value = (decimal)XScale;
						x_val.ValueChanged += axis_ValueChanged;
					}
					else
					{
						// A zero factor would make XSize / XScale divide by zero next time, so the
						// old factor is restored instead.
						if(x_val.Value == 0)
						{
							x_val.ValueChanged -= axis_ValueChanged;
							x_val.Value = (decimal)XScale;
							x_val.ValueChanged += axis_ValueChanged;
							return;
						}

						// XSize / XScale is the unscaled size, e.g. 20 / 1 with a new factor of 2
						// gives XSize 40.
						XSize = (float)x_val.Value * (XSize / XScale);
						XScale = (float)x_val.Value;
						// For several models the size boxes are in mixed mode, so only the fields
						// are updated.
						if(!complexModel)
						{
							widthValue.ValueChanged -= dimensions_ValueChanged;
							widthValue.Value = (decimal)XSize;
							widthValue.ValueChanged += dimensions_ValueChanged;
						}
					}

					if(all_axis)
					{
						// Each axis is reduced to its base size first, then multiplied by the
						// shared factor; the factors must be overwritten only after this step.
						YSize = (YSize / YScale) * XScale;
						ZSize = (ZSize / ZScale) * XScale;
						YScale = ZScale = XScale;

						if(!complexModel)
						{
							depthValue.ValueChanged -= dimensions_ValueChanged;
							depthValue.Value = (decimal)YSize;
							depthValue.ValueChanged += dimensions_ValueChanged;

							heightValue.ValueChanged -= dimensions_ValueChanged;
							heightValue.Value = (decimal)ZSize;
							heightValue.ValueChanged += dimensions_ValueChanged;
						}

						y_val.ValueChanged -= axis_ValueChanged;
						y_val.Value = (decimal)YScale;
						y_val.ValueChanged += axis_ValueChanged;

						z_val.ValueChanged -= axis_ValueChanged;
						z_val.Value = (decimal)ZScale;
						z_val.ValueChanged += axis_ValueChanged;
					}

					break;
				// Same steps as for X, with depth and Y as the edited pair.
				case TransformationAxis.YAxis:
					if(size_change)
					{
						if(depthValue.Value == 0)
						{
							depthValue.ValueChanged -= dimensions_ValueChanged;
							depthValue.Value = (decimal)YSize;
							depthValue.ValueChanged += dimensions_ValueChanged;
							return;
						}

						YScale = (float)depthValue.Value * YScale / YSize;
						YSize = (float)depthValue.Value;

						y_val.ValueChanged -= axis_ValueChanged;
						y_val.Value = (decimal)YScale;
						y_val.ValueChanged += axis_ValueChanged;
					}
					else
					{
						if(y_val.Value == 0)
						{
							y_val.ValueChanged -= axis_ValueChanged;
							y_val.Value = (decimal)YScale;
							y_val.ValueChanged += axis_ValueChanged;
							return;
						}

						YSize = (float)y_val.Value * (YSize / YScale);
						YScale = (float)y_val.Value;
						if(!complexModel)
						{
							depthValue.ValueChanged -= dimensions_ValueChanged;
							depthValue.Value = (decimal)YSize;
							depthValue.ValueChanged += dimensions_ValueChanged;
						}
					}

					if(all_axis)
					{
						XSize = (XSize / XScale) * YScale;
						ZSize = (ZSize / ZScale) * YScale;
						XScale = ZScale = YScale;

						if(!complexModel)
						{
							widthValue.ValueChanged -= dimensions_ValueChanged;
							widthValue.Value = (decimal)XSize;
							widthValue.ValueChanged += dimensions_ValueChanged;

							heightValue.ValueChanged -= dimensions_ValueChanged;
							heightValue.Value = (decimal)ZSize;
							heightValue.ValueChanged += dimensions_ValueChanged;
						}

						x_val.ValueChanged -= axis_ValueChanged;
						x_val.Value = (decimal)XScale;
						x_val.ValueChanged += axis_ValueChanged;

						z_val.ValueChanged -= axis_ValueChanged;
						z_val.Value = (decimal)ZScale;
						z_val.ValueChanged += axis_ValueChanged;
					}

					break;
				// Same steps as for X, with height and Z as the edited pair.
				case TransformationAxis.ZAxis:
					if(size_change)
					{
						if(heightValue.Value == 0)
						{
							heightValue.ValueChanged -= dimensions_ValueChanged;
							heightValue.Value = (decimal)ZSize;
							heightValue.ValueChanged += dimensions_ValueChanged;
							return;
						}

						ZScale = (float)heightValue.Value * ZScale / ZSize;
						ZSize = (float)heightValue.Value;

						z_val.ValueChanged -= axis_ValueChanged;
						z_val.Value = (decimal)ZScale;
						z_val.ValueChanged += axis_ValueChanged;
					}
					else
					{
						if(z_val.Value == 0)
						{
							z_val.ValueChanged -= axis_ValueChanged;
							z_val.Value = (decimal)ZScale;
							z_val.ValueChanged += axis_ValueChanged;
							return;
						}

						ZSize = (float)z_val.Value * (ZSize / ZScale);
						ZScale = (float)z_val.Value;
						if(!complexModel)
						{
							heightValue.ValueChanged -= dimensions_ValueChanged;
							heightValue.Value = (decimal)ZSize;
							heightValue.ValueChanged += dimensions_ValueChanged;
						}
					}

					if(all_axis)
					{
						YSize = (YSize / YScale) * ZScale;
						XSize = (XSize / XScale) * ZScale;
						YScale = XScale = ZScale;

						if(!complexModel)
						{
							depthValue.ValueChanged -= dimensions_ValueChanged;
							depthValue.Value = (decimal)YSize;
							depthValue.ValueChanged += dimensions_ValueChanged;

							widthValue.ValueChanged -= dimensions_ValueChanged;
							widthValue.Value = (decimal)XSize;
							widthValue.ValueChanged += dimensions_ValueChanged;
						}

						y_val.ValueChanged -= axis_ValueChanged;
						y_val.Value = (decimal)YScale;
						y_val.ValueChanged += axis_ValueChanged;

						x_val.ValueChanged -= axis_ValueChanged;
						x_val.Value = (decimal)XScale;
						x_val.ValueChanged += axis_ValueChanged;
					}

					break;

			}
		}

		private void resetTransformationLabel_Click(object sender, EventArgs e)
		{
			// The control does not restore anything itself; the listener resets the model and is
			// expected to call SetInitialTransformation again.
			this.TransformationReset?.Invoke(this, EventArgs.Empty);
		}
        #endregion

        #region Public methods
        /// <summary>
        /// Only the first value of each dictionary is used; more than one dimension entry switches
        /// the size boxes to mixed mode. Every handler is detached during seeding, so no
        /// ValueChanged is raised.
        /// </summary>
        public void SetInitialTransformation(Dictionary<STL, Coord3D> scale, Dictionary<STL, Coord3D> dimension)
		{
			Coord3D dimensionCoord = dimension.Values.FirstOrDefault();

			complexModel = dimension.Count > 1;

			this.widthValue.ValueChanged -= this.dimensions_ValueChanged;
			this.widthValue.Value = (decimal)dimensionCoord.x;
			this.widthValue.IsMixedMode = complexModel;
			this.widthValue.Enabled = !complexModel;
			this.widthValue.ValueChanged += this.dimensions_ValueChanged;
			this.XSize = dimensionCoord.x;

			this.depthValue.ValueChanged -= this.dimensions_ValueChanged;
			this.depthValue.Value = (decimal)dimensionCoord.y;
			this.depthValue.IsMixedMode = complexModel;
			this.depthValue.Enabled = !complexModel;
			this.depthValue.ValueChanged += this.dimensions_ValueChanged;
			this.YSize = dimensionCoord.y;

			this.heightValue.ValueChanged -= this.dimensions_ValueChanged;
			this.heightValue.Value = (decimal)dimensionCoord.z;
			this.heightValue.IsMixedMode = complexModel;
			this.heightValue.Enabled = !complexModel;
			this.heightValue.ValueChanged += this.dimensions_ValueChanged;
			this.ZSize = dimensionCoord.z;

			// Factors are seeded after the sizes, but because the handlers are detached, neither
			// order triggers a recalculation.
			Coord3D scaleCoord = scale.Values.FirstOrDefault();

			this.x_val.ValueChanged -= this.axis_ValueChanged;
			this.x_val.Value = (decimal)scaleCoord.x;
			this.x_val.ValueChanged += this.axis_ValueChanged;
			this.XScale = scaleCoord.x;

			this.y_val.ValueChanged -= this.axis_ValueChanged;
			this.y_val.Value = (decimal)scaleCoord.y;
			this.y_val.ValueChanged += this.axis_ValueChanged;
			this.YScale = scaleCoord.y;

			this.z_val.ValueChanged -= this.axis_ValueChanged;
			this.z_val.Value = (decimal)scaleCoord.z;
			this.z_val.ValueChanged += this.axis_ValueChanged;
			this.ZScale = scaleCoord.z;
		}

		/// <summary>
		/// Each non-zero component adds twice its value to the size box, e.g. X = 0.5 adds 1 to the
		/// width. The handler stays attached, so the factor is recomputed and ValueChanged is
		/// raised; zero components leave their axis untouched.
		/// </summary>
		public void Scale(Vector3 scale)
		{
			if(Math.Abs(scale.X) > 0)
				widthValue.Value += (decimal)scale.X * 2;
			if(Math.Abs(scale.Y) > 0)
				depthValue.Value += (decimal)scale.Y * 2;
			if(Math.Abs(scale.Z) > 0)
				heightValue.Value += (decimal)scale.Z * 2;
		}

        /// <summary>
        /// Same outcome as pressing the accept button.
        /// </summary>
        public void Accept()
        {
			this.OnControlClosing(DialogResult.OK);
        }
        #endregion Methods
    }
}
