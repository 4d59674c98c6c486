/*
 * Part of a partial settings tab that turns edits in its controls into events for the owner,
 * mostly keyed by each control's Tag. Plain values go out through GlobalValueChanged,
 * LocalValueChanged or CommonValueChanged, and per-nozzle values go through NozzleValueChanged
 * with the index of the nozzle currently chosen for that feature. Most handlers then raise
 * StandardPresetChanged, while support-value handlers call ResetToUserSupportType instead.
 * Visibility and enabled state of the adhesion and support controls follow the current selections,
 * the enable checkboxes and the shared isRootNodeLevel flag. LoadSupportParams detaches each
 * handler while it fills a control, so loading values does not echo them back as edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TaskBuilder.view.utils;
using TaskBuilder.view.VelraNixCommon;

namespace TaskBuilder.view.VelraNixSemiPro
{
	public partial class VelraNixSemiProTab : UserControl
	{
		/// <summary>
		/// Shows only the fields that belong to the selected adhesion type. Index 0 shows the skirt
		/// line width and gap, index 1 shows the line width, brim width and brim location, and
		/// index 2 shows the four raft fields. Any other index, including -1 when nothing is
		/// selected, leaves visibility as it was.
		/// </summary>
		private void ChangeAdhesionType()
		{
			switch (adhesionType.SelectedIndex)
			{
				case 0:
					skirtBrimLineWidthLabel.Visible = true;
					skirtBrimLineWidth.Visible = true;
					skirtGapLabel.Visible = true;
					skirtGap.Visible = true;

					brimWidthLabel.Visible = false;
					brimWidth.Visible = false;
					raftSurfaceLineWidthLabel.Visible = false;
					raftSurfaceLineWidth.Visible = false;
					raftMarginLabel.Visible = false;
					raftMargin.Visible = false;
					raftAirgapLabel.Visible = false;
					raftAirgap.Visible = false;
					raftZOverlapLabel.Visible = false;
					raftZOverlap.Visible = false;

					brimLocationLabel.Visible = false;
					brimLocation.Visible = false;
					break;
				case 1:
					skirtBrimLineWidthLabel.Visible = true;
					skirtBrimLineWidth.Visible = true;
					skirtGapLabel.Visible = false;
					skirtGap.Visible = false;

					brimWidthLabel.Visible = true;
					brimWidth.Visible = true;
					raftSurfaceLineWidthLabel.Visible = false;
					raftSurfaceLineWidth.Visible = false;
					raftMarginLabel.Visible = false;
					raftMargin.Visible = false;
					raftAirgapLabel.Visible = false;
					raftAirgap.Visible = false;
					raftZOverlapLabel.Visible = false;
					raftZOverlap.Visible = false;

					brimLocationLabel.Visible = true;
					brimLocation.Visible = true;
					break;
				case 2:
					skirtBrimLineWidthLabel.Visible = false;
					skirtBrimLineWidth.Visible = false;
					skirtGapLabel.Visible = false;
					skirtGap.Visible = false;

					brimWidthLabel.Visible = false;
					brimWidth.Visible = false;
					raftSurfaceLineWidthLabel.Visible = true;
					raftSurfaceLineWidth.Visible = true;
					raftMarginLabel.Visible = true;
					raftMargin.Visible = true;
					raftAirgapLabel.Visible = true;
					raftAirgap.Visible = true;
					raftZOverlapLabel.Visible = true;
					raftZOverlap.Visible = true;

					brimLocationLabel.Visible = false;
					brimLocation.Visible = false;
					break;
			}
		}

		/// <summary>
		/// Each adhesion field is enabled only when both isRootNodeLevel and adhesionEnable.Checked
		/// are true, so below root level every field stays disabled whatever the checkbox says.
		/// adhesionEnable itself is not touched here, so it stays usable and can turn the fields
		/// back on.
		/// </summary>
		private void ChangeAdhesionEnableState()
		{
			adhesionExtruderNozzle.Enabled = isRootNodeLevel && adhesionEnable.Checked;

			adhesionType.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			adhesionTypeLabel.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			skirtBrimLineWidth.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			skirtBrimLineWidthLabel.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			skirtGap.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			skirtGapLabel.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			brimWidth.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			brimWidthLabel.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			raftSurfaceLineWidth.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			raftSurfaceLineWidthLabel.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			raftMargin.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			raftMarginLabel.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			raftAirgap.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			raftAirgapLabel.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			raftZOverlap.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			raftZOverlapLabel.Enabled = isRootNodeLevel && adhesionEnable.Checked;

			brimLocation.Enabled = isRootNodeLevel && adhesionEnable.Checked;
			brimLocationLabel.Enabled = isRootNodeLevel && adhesionEnable.Checked;
		}

		/// <summary>
		/// The argument is the current expanded flag, so each call toggles the panel. Passing true
		/// collapses it to height 103 and shows Edit_Off. Passing false expands it to 424 and shows
		/// Edit_On.
		/// </summary>
		private void ChangeSupportParamsPanelState(bool state)
		{
			if (state)
			{
				// The flag is flipped before the image is set, because the hover and focus
				// handlers read this flag to choose between Edit_On and Edit_Off.
				AdvSupportParamsSelected = false;

				supportBackground.Height = 103;

				advSupportButton.BackgroundImage = TaskBuilder.Properties.Resources.Edit_Off;
			}
			else
			{
				AdvSupportParamsSelected = true;

				supportBackground.Height = 424;

				advSupportButton.BackgroundImage = TaskBuilder.Properties.Resources.Edit_On;
			}
		}

		private void advSupportButton_Click(object sender, EventArgs e)
		{
			// Passing the current flag makes the button a toggle, since true collapses the panel
			// and false expands it.
			ChangeSupportParamsPanelState(AdvSupportParamsSelected);
		}

		#region Event Handling

		private void global_ValueChanged(object sender, EventArgs e)
		{
			// The handler assumes the sender is a MyTextBox, and its Tag is used as the parameter
			// key.
			MyTextBox control = sender as MyTextBox;

			GlobalValueChanged?.Invoke(control.Tag, (float)control.Value);
			StandardPresetChanged?.Invoke(this, EventArgs.Empty);
		}

		private void local_ValueChanged(object sender, EventArgs e)
		{
			// Text boxes and numeric spinners share this handler. A sender of any other type is
			// reported with the value 0.
			float value = 0;
			if (sender is MyTextBox)
			{
				MyTextBox control = sender as MyTextBox;
				value = (float)control.Value;
			}
			else if (sender is MyNumericUpDown)
			{
				MyNumericUpDown control = sender as MyNumericUpDown;
				value = (float)control.Value;
			}

			// The sender is cast to UserControl only to read its Tag, which is the parameter key.
			LocalValueChanged?.Invoke((sender as UserControl).Tag, value);
			StandardPresetChanged?.Invoke(this, EventArgs.Empty);
		}

		private void infillLayersFreq_ValueChanged(object sender, EventArgs e)
		{
			MyNumericUpDown control = sender as MyNumericUpDown;
			// Infill thickness is the layer height times the layer frequency. For example, a layer
			// height of 0.2 and a frequency of 3 report 0.6 as "infill_sparse_thickness".
			float infillThickness = (float)(layerHeight.Value * control.Value);

			LocalValueChanged?.Invoke("infill_sparse_thickness", infillThickness);
			StandardPresetChanged?.Invoke(this, EventArgs.Empty);
			// When the frequency is above 1, perimOverlap is reset to 0 after the events above
			// have already been raised.
			if (control.Value > 1) perimOverlap.Value = 0;
		}

		private void perimsCount_ValueChanged(object sender, EventArgs e)
		{
			MyNumericUpDown control = sender as MyNumericUpDown;
			// A fractional wall count is split into two parameters. For example, 2.5 reports 2
			// under the control's Tag and true for "alternate_extra_perimeter", while 3 reports 3
			// and false.
			float wallCount = (float)control.Value;

			LocalValueChanged?.Invoke(control.Tag, Math.Truncate(wallCount));
			LocalValueChanged?.Invoke("alternate_extra_perimeter", !(wallCount % 1 == 0));
			StandardPresetChanged?.Invoke(this, EventArgs.Empty);
		}

		private void local_SelectedIndexChanged(object sender, EventArgs e)
		{
			CustomComboBoxBN control = sender as CustomComboBoxBN;

			// Reports the PatternName of the selected item rather than its display text or index.
			LocalValueChanged?.Invoke(control.Tag, (control.SelectedItem as PresetsComboBoxItem).PatternName);
			StandardPresetChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Seam alignment is usable in mixed mode and for "back", and disabled for "random" and
		/// "sharpest_corner". Any other pattern name leaves the enabled state unchanged.
		/// </summary>
		private void ChangeSeamType()
		{
			if (seamType.IsMixedMode)
			{
				seamAlignment.Enabled = true;
				seamAlignmentLabel.Enabled = true;
			}
			else
			{
				// Outside mixed mode the selected item is assumed to be a PresetsComboBoxItem.
				switch ((seamType.SelectedItem as PresetsComboBoxItem).PatternName)
				{
					case "back":
						seamAlignment.Enabled = true;
						seamAlignmentLabel.Enabled = true;
						break;
					case "random":
						seamAlignment.Enabled = false;
						seamAlignmentLabel.Enabled = false;
						break;
					case "sharpest_corner":
						seamAlignment.Enabled = false;
						seamAlignmentLabel.Enabled = false;
						break;
				}
			}
		}

		private void local_CheckedChanged(object sender, EventArgs e)
		{
			CustomCheckBox control = sender as CustomCheckBox;

			LocalValueChanged?.Invoke(control.Tag, control.Checked);
			StandardPresetChanged?.Invoke(this, EventArgs.Empty);
		}

		private void local_RSCValueChanged(object sender, EventArgs e)
		{
			// Always reads seamAlignment, whichever control raised the event.
			LocalValueChanged?.Invoke(seamAlignment.Tag, (float)seamAlignment.Value);
			StandardPresetChanged?.Invoke(this, EventArgs.Empty);
		}

		private void adhesionEnable_CheckedChanged(object sender, EventArgs e)
		{
			// preventing automatic redrawing the control while its creation in some context methods
			ControlHelper.SuspendDrawing(this);

			// Only enabled state changes here, because visibility per adhesion type is handled by
			// ChangeAdhesionType.
			ChangeAdhesionEnableState();

			// set controls enable/disable state
			ControlHelper.ResumeDrawing(this);

			// set 'build_plate_min_size.X' and 'build_plate_min_size.Y' parameters depend on 'adhesion_type' and 'adhesion_enable' 
			if (!adhesionEnable.Checked) CommonValueChanged?.Invoke(adhesionEnable.Tag, adhesionEnable.Checked);
			// When adhesion is off, the adhesion type is reported as "none" instead of the
			// selected pattern, so the owner sees no adhesion without the combo box being changed.
			GlobalValueChanged?.Invoke(adhesionType.Tag, adhesionEnable.Checked ? (adhesionType.SelectedItem as PresetsComboBoxItem).PatternName: "none");
			StandardPresetChanged?.Invoke(this, EventArgs.Empty);
		}

		private void global_NSValueChanged(object sender, EventArgs e)
		{
			NozzleSelector control = sender as NozzleSelector;

			// Reports the nozzle selector's State as an integer index. No StandardPresetChanged is
			// raised here.
			NozzleIndexChanged?.Invoke(control.Tag, (int)control.State);
		}

		private void adhesionType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// preventing automatic redrawing the control while its creation in some context methods
			ControlHelper.SuspendDrawing(this);

			// Visibility is updated while drawing is suspended, so the many Visible toggles appear
			// as one redraw.
			ChangeAdhesionType();

			ControlHelper.ResumeDrawing(this);

			// set 'build_plate_min_size.X' and 'build_plate_min_size.Y' parameters depend on 'adhesion_type' and 'adhesion_enable' 
			CustomComboBoxBN control = sender as CustomComboBoxBN;
			GlobalValueChanged?.Invoke(control.Tag, (control.SelectedItem as PresetsComboBoxItem).PatternName);
			StandardPresetChanged?.Invoke(this, EventArgs.Empty);
		}

		private void extruder_AdhesionValueChanged(object sender, EventArgs e)
		{
			MyTextBox control = sender as MyTextBox;

			// The value is tagged with the nozzle currently chosen in adhesionExtruderNozzle, so
			// the same field edits that nozzle's entry.
			NozzleValueChanged?.Invoke(control.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)adhesionExtruderNozzle.State, Value = (float)control.Value });
			StandardPresetChanged?.Invoke(this, EventArgs.Empty);
		}

		private void extruder_SupportValueChanged(object sender, EventArgs e)
		{
			MyTextBox control = sender as MyTextBox;

			// Support values are tagged with the nozzle chosen in supportExtruderNozzle.
			// ResetToUserSupportType(false) follows instead of StandardPresetChanged.
			NozzleValueChanged?.Invoke(control.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportExtruderNozzle.State, Value = (float)control.Value });
			ResetToUserSupportType(false);
		}

		private void supportWallCount_ValueChanged(object sender, EventArgs e)
		{
			MyNumericUpDown control = sender as MyNumericUpDown;

			// The wall count is cast to int before it is sent, unlike the float values in the
			// other support handlers.
			NozzleValueChanged?.Invoke(control.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportExtruderNozzle.State, Value = (int)control.Value });
			ResetToUserSupportType(false);
		}

		private void advSupportButton_MouseEnter(object sender, EventArgs e)
		{
			advSupportButton.BackgroundImage = TaskBuilder.Properties.Resources.Edit_Hover;
		}

		/// <summary>
		/// Leaving the button restores the image that matches the expanded flag, which undoes the
		/// hover image.
		/// </summary>
		private void advSupportButton_MouseLeave(object sender, EventArgs e)
		{
			if (AdvSupportParamsSelected)
				advSupportButton.BackgroundImage = TaskBuilder.Properties.Resources.Edit_On;
			else
				advSupportButton.BackgroundImage = TaskBuilder.Properties.Resources.Edit_Off;
		}

		#endregion

		#region Default values

		/// <summary>
		/// Fills the support controls from one extruder's parameter map, keyed by each control's
		/// Tag. Each handler is removed before the assignment and added back afterwards, so setting
		/// Value does not raise a change event. A fresh delegate can be removed because delegates
		/// compare equal by target and method. A missing key throws KeyNotFoundException. Each
		/// stored value must be boxed as the exact type that is unboxed, float or int, or the cast
		/// throws.
		/// </summary>
		public void LoadSupportParams(Dictionary<string, PresetsValueItem> extruder)
		{
			object value = null;

			supportLineWidth.ValueChanged -= new EventHandler(extruder_SupportValueChanged);
			value = extruder[supportLineWidth.Tag as string].Value;
			supportLineWidth.Value = (decimal)(float)value;
			supportLineWidth.ValueChanged += new EventHandler(extruder_SupportValueChanged);

			supportInfillRate.ValueChanged -= new EventHandler(extruder_SupportValueChanged);
			value = extruder[supportInfillRate.Tag as string].Value;
			supportInfillRate.Value = (decimal)(float)value;
			supportInfillRate.ValueChanged += new EventHandler(extruder_SupportValueChanged);

			supportOffset.ValueChanged -= new EventHandler(extruder_SupportValueChanged);
			value = extruder[supportOffset.Tag as string].Value;
			supportOffset.Value = (decimal)(float)value;
			supportOffset.ValueChanged += new EventHandler(extruder_SupportValueChanged);

			supportWallCount.ValueChanged -= new EventHandler(supportWallCount_ValueChanged);
			value = extruder[supportWallCount.Tag as string].Value;
			supportWallCount.Value = (decimal)(int)value;
			supportWallCount.ValueChanged += new EventHandler(supportWallCount_ValueChanged);

			supportInterfaceLineWidth.ValueChanged -= new EventHandler(extruder_SupportValueChanged);
			value = extruder[supportInterfaceLineWidth.Tag as string].Value;
			supportInterfaceLineWidth.Value = (decimal)(float)value;
			supportInterfaceLineWidth.ValueChanged += new EventHandler(extruder_SupportValueChanged);

			supportInterfaceOffset.ValueChanged -= new EventHandler(extruder_SupportValueChanged);
			value = extruder[supportInterfaceOffset.Tag as string].Value;
			supportInterfaceOffset.Value = (decimal)(float)value;
			supportInterfaceOffset.ValueChanged += new EventHandler(extruder_SupportValueChanged);

			supportRoofDensity.ValueChanged -= new EventHandler(supportRoofDensity_ValueChanged);
			value = extruder[supportRoofDensity.Tag as string].Value;
			supportRoofDensity.Value = (decimal)(float)value;
			supportRoofDensity.ValueChanged += new EventHandler(supportRoofDensity_ValueChanged);

			supportInterfaceInfillAngles.ValueChanged -= new EventHandler(supportInterfaceInfillAngles_ValueChanged);
			value = extruder[supportInterfaceInfillAngles.Tag as string].Value;
			// The angles value is expected as an int array, and only its first element is shown.
			// Any failure, such as another type, null or an empty array, falls back to the first
			// entry of Utils.BaseSupportInterfaceInfillAnglesOneNozzle.
			try
			{
				supportInterfaceInfillAngles.Value = (decimal)((int[])value)[0];
			}
			catch
			{
				supportInterfaceInfillAngles.Value = (decimal)Utils.BaseSupportInterfaceInfillAnglesOneNozzle[0];
			}
			supportInterfaceInfillAngles.ValueChanged += new EventHandler(supportInterfaceInfillAngles_ValueChanged);

			supportInterfaceWallCount.ValueChanged -= new EventHandler(supportInterfaceWallCount_ValueChanged);
			value = extruder[supportInterfaceWallCount.Tag as string].Value;
			int supportInterfaceWallCountValue;
			// The interface wall count is accepted as either an int or a float. A float such as
			// 2.0 is truncated to 2, and the entry in the caller's dictionary is replaced with an
			// int item, so later reads find an int.
			if (value is System.Int32)
			{
				supportInterfaceWallCountValue = (int)value;
			}
			else
			{
				supportInterfaceWallCountValue = (int)(float)value;
				extruder[supportInterfaceWallCount.Tag as string] = new PresetsValueItem(supportInterfaceWallCountValue);
			}
			supportInterfaceWallCount.Value = (decimal)supportInterfaceWallCountValue;
			supportInterfaceWallCount.ValueChanged += new EventHandler(supportInterfaceWallCount_ValueChanged);
		}

		#endregion

		#region Support

		private void ChangeSupportEnableState()
		{
			// Every child of the support working area follows the checkbox, or is enabled in mixed
			// mode. The lines after this then narrow the listed controls further by
			// isRootNodeLevel.
			Utils.EnableChildren(supportBackground.WorkingArea.Controls, supportEnable.Checked || supportEnable.IsMixedMode);
			// Re-enabled after EnableChildren so that, if the checkbox was among the disabled
			// children, the user can still turn support back on.
			supportEnable.Enabled = true;

			supportExtruderNozzle.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

			supportTypeSelection.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

			supportLineWidth.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
			supportLineWidthLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

			supportInfillRate.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
			supportInfillRateLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

			supportOffset.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
			supportOffsetLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

			supportWallCount.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
			supportWallCountLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

			support_Z_Distance.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
			support_Z_DistanceLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

			supportInterfaceLineWidth.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
			supportInterfaceLineWidthLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

			supportInterfaceOffset.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
			supportInterfaceOffsetLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

			supportRoofDensity.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
			supportRoofDensityLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

			supportInterfaceInfillAngles.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
			supportInterfaceInfillAnglesLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

			supportInterfaceWallCount.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
			supportInterfaceWallCountLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

			supportType.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
		}

		private void supportEnable_CheckedChanged(object sender, EventArgs e)
		{
			// preventing automatic redrawing the control while its creation in some context methods
			ControlHelper.SuspendDrawing(this);

			// The enabled state is updated before any events are sent, and drawing stays suspended
			// until SupportInitBySupportPresetType has also run.
			ChangeSupportEnableState();

			CustomCheckBox control = sender as CustomCheckBox;
			if (!control.Checked)
			{
				// When support is turned off, the roof and bottom flags are cleared first and
				// "support_enable" is cleared last.
				LocalValueChanged?.Invoke("support_under_roof_enable", false);
				LocalValueChanged?.Invoke("support_roof_enable", false);
				LocalValueChanged?.Invoke("support_above_bottom_enable", false);
				LocalValueChanged?.Invoke("support_bottom_enable", false);
				LocalValueChanged?.Invoke("support_enable", false);
			}
			else
			{
				LocalValueChanged?.Invoke("support_enable", true);

				PresetsComboBoxItem presetSelectedItem = supportTypeSelection.SelectedItem as PresetsComboBoxItem;
				// The preset type comes from the selected item's Value as a uint. When nothing is
				// selected, the constant 1073741824u is used instead.
				var supportPresetType = (SupportType)(presetSelectedItem != null ? (uint)presetSelectedItem.Value : 1073741824u);
				if (UserSupportPreset)
					supportPresetType = supportPresetType | SupportType.User;
				SupportInitBySupportPresetType(supportPresetType, supportEnabled: true);
			}

			// set controls enable/disable state
			ControlHelper.ResumeDrawing(this);
		}

		private void global_CheckedChanged(object sender, EventArgs e)
		{
			CustomCheckBox control = sender as CustomCheckBox;

			// The checkbox state picks entry 0 or 1 of SupportTypesList: unchecked gives 0 and
			// checked gives 1. The value always comes from supportType, while the key comes from
			// the sender's Tag.
			GlobalValueChanged?.Invoke(control.Tag,
									  SlicingUtils.SupportTypesList[Convert.ToInt32(supportType.Checked)].PatternName);
			StandardPresetChanged?.Invoke(this, EventArgs.Empty);
		}

		private void advSupportButton_EnabledChanged(object sender, EventArgs e)
		{
			// A disabled button shows Edit_Disabled. Once it is enabled again, the image follows
			// the expanded flag.
			if (!advSupportButton.Enabled)
			{
				advSupportButton.BackgroundImage = TaskBuilder.Properties.Resources.Edit_Disabled;
			}
			else
			{
				if (AdvSupportParamsSelected)
					advSupportButton.BackgroundImage = TaskBuilder.Properties.Resources.Edit_On;
				else
					advSupportButton.BackgroundImage = TaskBuilder.Properties.Resources.Edit_Off;
			}
		}

		private void advSupportButton_Enter(object sender, EventArgs e)
		{
			// Keyboard focus gets the same highlight as the mouse hover.
			advSupportButton.BackgroundImage = TaskBuilder.Properties.Resources.Edit_Hover;
		}

		private void advSupportButton_Leave(object sender, EventArgs e)
		{
			if (AdvSupportParamsSelected)
				advSupportButton.BackgroundImage = TaskBuilder.Properties.Resources.Edit_On;
			else
				advSupportButton.BackgroundImage = TaskBuilder.Properties.Resources.Edit_Off;
		}

		private void supportRoofDensity_ValueChanged(object sender, EventArgs e)
		{
			MyTextBox control = sender as MyTextBox;

			// Uses the fixed key "support_roof_density" rather than the control's Tag, with the
			// currently chosen support nozzle.
			NozzleValueChanged?.Invoke("support_roof_density",
									new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportExtruderNozzle.State, Value = (float)control.Value });
			ResetToUserSupportType(false);
		}

		#endregion Support

		private void seamType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// preventing automatic redrawing the control while its creation in some context methods
			ControlHelper.SuspendDrawing(this);

			ChangeSeamType();

			ControlHelper.ResumeDrawing(this);

			// The corner and cross parameters depend on the seam type, so they are recomputed
			// before the seam type itself is reported.
			UpdateSeamParamsByWallPrintingOrder();

			CustomComboBoxBN control = sender as CustomComboBoxBN;
			LocalValueChanged?.Invoke(control.Tag, (control.SelectedItem as PresetsComboBoxItem).PatternName);
			StandardPresetChanged?.Invoke(this, EventArgs.Empty);
		}

		private void adhesion_KeyUp(object sender, KeyEventArgs e)
		{
			(sender as MyTextBox).ErrorState = false;
		}

		private void support_KeyUp(object sender, KeyEventArgs e)
		{
			(sender as MyTextBox).ErrorState = false;
		}

		/// <summary>
		/// Derives "z_seam_corner" and "z_seam_cross" from the wall printing order and the seam
		/// type, and sends nothing if either control is in mixed mode. For example, "order_10_in"
		/// with "back" gives smooth corners and a half cross. "outside_in" and "inside_out" give
		/// none for both, whatever the seam type is.
		/// </summary>
		private void UpdateSeamParamsByWallPrintingOrder()
		{
			// Pattern names that match no case leave these empty strings, and the empty strings
			// are still sent.
			var corner = string.Empty;
			var cross = string.Empty;
			if (!wallPrintingOrder.IsMixedMode && !seamType.IsMixedMode)
			{
				switch ((wallPrintingOrder.SelectedItem as PresetsComboBoxItem).PatternName)
				{
					case "order_10_in":
						switch ((seamType.SelectedItem as PresetsComboBoxItem).PatternName)
						{
							case "back":
								corner = "z_seam_corner_smooth";
								cross = "z_seam_cross_half";
								break;
							case "random":
								corner = "z_seam_corner_none";
								cross = "z_seam_cross_none";
								break;
							case "sharpest_corner":
								corner = "z_seam_corner_any";
								cross = "z_seam_cross_half";
								break;
						}
						break;
					case "outside_in":
						corner = "z_seam_corner_none";
						cross = "z_seam_cross_none";
						break;
					case "inside_out":
						corner = "z_seam_corner_none";
						cross = "z_seam_cross_none";
						break;
				}

				LocalValueChanged?.Invoke("z_seam_corner", corner);
				LocalValueChanged?.Invoke("z_seam_cross", cross);
			}
		}

		private void wallPrintingOrder_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The new order is reported before the seam parameters it affects are recomputed.
			LocalValueChanged?.Invoke(wallPrintingOrder.Tag, (wallPrintingOrder.SelectedItem as PresetsComboBoxItem).PatternName);
			UpdateSeamParamsByWallPrintingOrder();
			StandardPresetChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
