/*
 * Manages the roof, under-roof, bottom and above-bottom support interface settings: it decides
 * which of their controls are enabled and turns each edit into an outgoing event keyed by the
 * control's Tag. Which controls are enabled depends on the shared fields isSupportEnabled and
 * isRootNodeLevel and on the checkbox of each section. Under-roof depends on roof and above-bottom
 * depends on bottom, so the roof and bottom state methods finish by recomputing their dependent
 * section. Each checkbox handler recomputes state with drawing suspended and then reports the
 * change. All value handlers except the key-up handler end with ResetToUserSupportType.
 */
using System;
using System.Resources;
using System.Windows.Forms;


using NLog;

using TaskBuilder.model;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixPro
{
	public partial class VelraNixInterfaceSupportTab : UserControl
	{
		/// <summary>
		/// Roof controls are enabled only when support is on, the tab is at root node level, and
		/// the roof checkbox is checked or in mixed mode. Height and its label leave out
		/// isRootNodeLevel, so they stay editable below root level; for example, with support on,
		/// isRootNodeLevel false and roof checked, the nozzle selector is disabled but height is
		/// enabled.
		/// </summary>
		private void ChangeSupportRoofEnableState()
		{
			// The roof checkbox itself depends only on isSupportEnabled, so the user can toggle it
			// at any node level.
			supportRoofEnable.Enabled = isSupportEnabled;

			supportRoofExtruderNozzle.Enabled = isSupportEnabled && isRootNodeLevel && (supportRoofEnable.Checked || supportRoofEnable.IsMixedMode);
			supportRoofDensity.Enabled = isSupportEnabled && isRootNodeLevel && (supportRoofEnable.Checked || supportRoofEnable.IsMixedMode);
			supportRoofDensityLabel.Enabled = isSupportEnabled && isRootNodeLevel && (supportRoofEnable.Checked || supportRoofEnable.IsMixedMode);
			supportRoofOffset.Enabled = isSupportEnabled && isRootNodeLevel && (supportRoofEnable.Checked || supportRoofEnable.IsMixedMode);
			supportRoofOffsetLabel.Enabled = isSupportEnabled && isRootNodeLevel && (supportRoofEnable.Checked || supportRoofEnable.IsMixedMode);
			supportRoofLineWidth.Enabled = isSupportEnabled && isRootNodeLevel && (supportRoofEnable.Checked || supportRoofEnable.IsMixedMode);
			supportRoofLineWidthLabel.Enabled = isSupportEnabled && isRootNodeLevel && (supportRoofEnable.Checked || supportRoofEnable.IsMixedMode);
			supportRoofHeight.Enabled = isSupportEnabled && (supportRoofEnable.Checked || supportRoofEnable.IsMixedMode);
			supportRoofHeightLabel.Enabled = isSupportEnabled && (supportRoofEnable.Checked || supportRoofEnable.IsMixedMode);
			supportRoofWallCount.Enabled = isSupportEnabled && isRootNodeLevel && (supportRoofEnable.Checked || supportRoofEnable.IsMixedMode);
			supportRoofWallCountLabel.Enabled = isSupportEnabled && isRootNodeLevel && (supportRoofEnable.Checked || supportRoofEnable.IsMixedMode);
			supportRoofPattern.Enabled = isSupportEnabled && isRootNodeLevel && (supportRoofEnable.Checked || supportRoofEnable.IsMixedMode);
			supportRoofPatternLabel.Enabled = isSupportEnabled && isRootNodeLevel && (supportRoofEnable.Checked || supportRoofEnable.IsMixedMode);

			// This runs after the roof controls are updated because the under-roof enable rule
			// reads supportRoofEnable's Checked and IsMixedMode.
			ChangeSupportUnderRoofEnableState();
		}

		/// <summary>
		/// Enable state is recomputed before any event is raised, so by the time listeners run, the
		/// dependent under-roof checkbox has already been cleared when roof is off.
		/// </summary>
		private void supportRoofEnable_CheckedChanged(object sender, EventArgs e)
		{
			// Drawing is suspended around the many Enabled assignments so the tab repaints once
			// rather than once per control.
			ControlHelper.SuspendDrawing(this);
			ChangeSupportRoofEnableState();
			ControlHelper.ResumeDrawing(this);

			// Unchecking roof also turns under-roof off, so that key is reported as false before
			// the roof key itself is sent.
			if (!supportRoofEnable.Checked)
			{
				LocalValueChanged?.Invoke("support_under_roof_enable", false);
			}

			var s = sender as CustomCheckBox;
			// The checkbox Tag is used as the setting key and only Checked is sent; IsMixedMode is
			// not part of the event.
			LocalValueChanged?.Invoke(s.Tag, s.Checked);
			ResetToUserSupportType();
		}

		/// <summary>
		/// Mirrors the roof rules for the bottom section: height and its label skip
		/// isRootNodeLevel, and the other controls need support on, root level, and bottom checked
		/// or mixed.
		/// </summary>
		private void ChangeSupportBottomEnableState()
		{
			supportBottomEnable.Enabled = isSupportEnabled;

			supportBottomExtruderNozzle.Enabled = isSupportEnabled && isRootNodeLevel && (supportBottomEnable.Checked || supportBottomEnable.IsMixedMode);
			supportBottomDensity.Enabled = isSupportEnabled && isRootNodeLevel && (supportBottomEnable.Checked || supportBottomEnable.IsMixedMode);
			supportBottomDensityLabel.Enabled = isSupportEnabled && isRootNodeLevel && (supportBottomEnable.Checked || supportBottomEnable.IsMixedMode);
			supportBottomOffset.Enabled = isSupportEnabled && isRootNodeLevel && (supportBottomEnable.Checked || supportBottomEnable.IsMixedMode);
			supportBottomOffsetLabel.Enabled = isSupportEnabled && isRootNodeLevel && (supportBottomEnable.Checked || supportBottomEnable.IsMixedMode);
			supportBottomLineWidth.Enabled = isSupportEnabled && isRootNodeLevel && (supportBottomEnable.Checked || supportBottomEnable.IsMixedMode);
			supportBottomLineWidthLabel.Enabled = isSupportEnabled && isRootNodeLevel && (supportBottomEnable.Checked || supportBottomEnable.IsMixedMode);
			supportBottomHeight.Enabled = isSupportEnabled && (supportBottomEnable.Checked || supportBottomEnable.IsMixedMode);
			supportBottomHeightLabel.Enabled = isSupportEnabled && (supportBottomEnable.Checked || supportBottomEnable.IsMixedMode);
			supportBottomWallCount.Enabled = isSupportEnabled && isRootNodeLevel && (supportBottomEnable.Checked || supportBottomEnable.IsMixedMode);
			supportBottomWallCountLabel.Enabled = isSupportEnabled && isRootNodeLevel && (supportBottomEnable.Checked || supportBottomEnable.IsMixedMode);
			supportBottomPattern.Enabled = isSupportEnabled && isRootNodeLevel && (supportBottomEnable.Checked || supportBottomEnable.IsMixedMode);
			supportBottomPatternLabel.Enabled = isSupportEnabled && isRootNodeLevel && (supportBottomEnable.Checked || supportBottomEnable.IsMixedMode);

			// Above-bottom enablement reads the bottom checkbox, so it is recomputed after the
			// bottom controls.
			ChangeSupportAboveBottomEnableState();
		}

		private void supportBottomEnable_CheckedChanged(object sender, EventArgs e)
		{
			ControlHelper.SuspendDrawing(this);
			ChangeSupportBottomEnableState();
			ControlHelper.ResumeDrawing(this);

			// Unchecking bottom implies above-bottom is off, so that key is reported false ahead
			// of the bottom key.
			if (!supportBottomEnable.Checked)
			{
				LocalValueChanged?.Invoke("support_above_bottom_enable", false);
			}

			var s = sender as CustomCheckBox;
			LocalValueChanged?.Invoke(s.Tag, s.Checked);
			ResetToUserSupportType();
		}

		/// <summary>
		/// Under-roof is gated by support being on and roof being checked or mixed, but not by
		/// isRootNodeLevel.
		/// </summary>
		private void ChangeSupportUnderRoofEnableState()
		{
			supportUnderRoofEnable.Enabled = isSupportEnabled && (supportRoofEnable.Checked || supportRoofEnable.IsMixedMode);
			// When the checkbox becomes disabled, both Checked and IsMixedMode are cleared, so the
			// dependent controls below evaluate to disabled and a stale checked value is not left
			// behind a disabled box.
			if (!supportUnderRoofEnable.Enabled)
			{
				supportUnderRoofEnable.Checked = false;
				supportUnderRoofEnable.IsMixedMode = false;
			}

			// Each dependent control also requires supportUnderRoofEnable.Enabled. As in the other
			// sections, height and its label omit isRootNodeLevel.
			supportUnderRoofExtruderNozzle.Enabled = isSupportEnabled && isRootNodeLevel && supportUnderRoofEnable.Enabled && (supportUnderRoofEnable.Checked || supportUnderRoofEnable.IsMixedMode);
			supportUnderRoofLineWidth.Enabled = isSupportEnabled && isRootNodeLevel && supportUnderRoofEnable.Enabled && (supportUnderRoofEnable.Checked || supportUnderRoofEnable.IsMixedMode);
			supportUnderRoofLineWidthLabel.Enabled = isSupportEnabled && isRootNodeLevel && supportUnderRoofEnable.Enabled && (supportUnderRoofEnable.Checked || supportUnderRoofEnable.IsMixedMode);
			supportUnderRoofHeight.Enabled = isSupportEnabled && supportUnderRoofEnable.Enabled && (supportUnderRoofEnable.Checked || supportUnderRoofEnable.IsMixedMode);
			supportUnderRoofHeightLabel.Enabled = isSupportEnabled && supportUnderRoofEnable.Enabled && (supportUnderRoofEnable.Checked || supportUnderRoofEnable.IsMixedMode);
			supportUnderRoofWallCount.Enabled = isSupportEnabled && isRootNodeLevel && supportUnderRoofEnable.Enabled && (supportUnderRoofEnable.Checked || supportUnderRoofEnable.IsMixedMode);
			supportUnderRoofWallCountLabel.Enabled = isSupportEnabled && isRootNodeLevel && supportUnderRoofEnable.Enabled && (supportUnderRoofEnable.Checked || supportUnderRoofEnable.IsMixedMode);
			supportUnderRoofPattern.Enabled = isSupportEnabled && isRootNodeLevel && supportUnderRoofEnable.Enabled && (supportUnderRoofEnable.Checked || supportUnderRoofEnable.IsMixedMode);
			supportUnderRoofPatternLabel.Enabled = isSupportEnabled && isRootNodeLevel && supportUnderRoofEnable.Enabled && (supportUnderRoofEnable.Checked || supportUnderRoofEnable.IsMixedMode);
		}

		/// <summary>
		/// This is only reached through the under-roof checkbox itself, so it recomputes only its
		/// own section before reporting the new Checked value.
		/// </summary>
		private void supportUnderRoofEnable_CheckedChanged(object sender, EventArgs e)
		{
			ControlHelper.SuspendDrawing(this);
			ChangeSupportUnderRoofEnableState();
			ControlHelper.ResumeDrawing(this);

			var s = sender as CustomCheckBox;
			LocalValueChanged?.Invoke(s.Tag, s.Checked);
			ResetToUserSupportType();
		}

		/// <summary>
		/// This has the same structure as the under-roof rule, but it is keyed to the bottom
		/// checkbox. A disabled above-bottom box is forced to unchecked and non-mixed.
		/// </summary>
		private void ChangeSupportAboveBottomEnableState()
		{
			supportAboveBottomEnable.Enabled = isSupportEnabled && (supportBottomEnable.Checked || supportBottomEnable.IsMixedMode);
			if (!supportAboveBottomEnable.Enabled)
			{
				supportAboveBottomEnable.Checked = false;
				supportAboveBottomEnable.IsMixedMode = false;
			}

			supportAboveBottomExtruderNozzle.Enabled = isSupportEnabled && isRootNodeLevel && supportAboveBottomEnable.Enabled && (supportAboveBottomEnable.Checked || supportAboveBottomEnable.IsMixedMode);
			supportAboveBottomLineWidth.Enabled = isSupportEnabled && isRootNodeLevel && supportAboveBottomEnable.Enabled && (supportAboveBottomEnable.Checked || supportAboveBottomEnable.IsMixedMode);
			supportAboveBottomLineWidthLabel.Enabled = isSupportEnabled && isRootNodeLevel && supportAboveBottomEnable.Enabled && (supportAboveBottomEnable.Checked || supportAboveBottomEnable.IsMixedMode);
			supportAboveBottomHeight.Enabled = isSupportEnabled && supportAboveBottomEnable.Enabled && (supportAboveBottomEnable.Checked || supportAboveBottomEnable.IsMixedMode);
			supportAboveBottomHeightLabel.Enabled = isSupportEnabled && supportAboveBottomEnable.Enabled && (supportAboveBottomEnable.Checked || supportAboveBottomEnable.IsMixedMode);
			supportAboveBottomWallCount.Enabled = isSupportEnabled && isRootNodeLevel && supportAboveBottomEnable.Enabled && (supportAboveBottomEnable.Checked || supportAboveBottomEnable.IsMixedMode);
			supportAboveBottomWallCountLabel.Enabled = isSupportEnabled && isRootNodeLevel && supportAboveBottomEnable.Enabled && (supportAboveBottomEnable.Checked || supportAboveBottomEnable.IsMixedMode);
			supportAboveBottomPattern.Enabled = isSupportEnabled && isRootNodeLevel && supportAboveBottomEnable.Enabled && (supportAboveBottomEnable.Checked || supportAboveBottomEnable.IsMixedMode);
			supportAboveBottomPatternLabel.Enabled = isSupportEnabled && isRootNodeLevel && supportAboveBottomEnable.Enabled && (supportAboveBottomEnable.Checked || supportAboveBottomEnable.IsMixedMode);
		}

		/// <summary>
		/// Handles the above-bottom checkbox the same way as under-roof: it recomputes its section,
		/// then sends the Tag and Checked pair.
		/// </summary>
		private void supportAboveBottomEnable_CheckedChanged(object sender, EventArgs e)
		{
			ControlHelper.SuspendDrawing(this);
			ChangeSupportAboveBottomEnableState();
			ControlHelper.ResumeDrawing(this);

			var s = sender as CustomCheckBox;
			LocalValueChanged?.Invoke(s.Tag, s.Checked);
			ResetToUserSupportType();
		}

		/// <summary>
		/// The selector's State is cast to int and reported as the nozzle index for the setting
		/// named by its Tag.
		/// </summary>
		private void global_NSValueChanged(object sender, EventArgs e)
		{
			NozzleSelector ns = sender as NozzleSelector;
			NozzleIndexChanged?.Invoke(ns.Tag, (int)ns.State);
			ResetToUserSupportType();
		}

		/// <summary>
		/// Sends a per-tab setting as a float taken from the text box Value, without a nozzle
		/// index.
		/// </summary>
		private void local_ValueChanged(object sender, EventArgs e)
		{
			MyTextBox eventSender = sender as MyTextBox;
			LocalValueChanged?.Invoke(eventSender.Tag, (float)eventSender.Value);
			ResetToUserSupportType();
		}

		/// <summary>
		/// The nozzle index comes from the roof nozzle selector, not from the sender. The edited
		/// value is therefore stored for whichever nozzle that selector currently shows; for
		/// example, State 1 and a typed 15 produce NozzleIndex 1, Value 15f.
		/// </summary>
		private void extruderRoof_ValueChanged(object sender, EventArgs e)
		{
			MyTextBox eventSender = sender as MyTextBox;
			NozzleValueChanged?.Invoke(eventSender.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportRoofExtruderNozzle.State, Value = (float)eventSender.Value });
			ResetToUserSupportType();
		}

		/// <summary>
		/// This matches the roof handler, but the index is taken from the under-roof nozzle
		/// selector.
		/// </summary>
		private void extruderUnderRoof_ValueChanged(object sender, EventArgs e)
		{
			MyTextBox eventSender = sender as MyTextBox;
			NozzleValueChanged?.Invoke(eventSender.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportUnderRoofExtruderNozzle.State, Value = (float)eventSender.Value });
			ResetToUserSupportType();
		}

		/// <summary>
		/// The index is taken from the above-bottom nozzle selector.
		/// </summary>
		private void extruderAboveBottom_ValueChanged(object sender, EventArgs e)
		{
			MyTextBox eventSender = sender as MyTextBox;
			NozzleValueChanged?.Invoke(eventSender.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportAboveBottomExtruderNozzle.State, Value = (float)eventSender.Value });
			ResetToUserSupportType();
		}

		/// <summary>
		/// The index is taken from the bottom nozzle selector.
		/// </summary>
		private void extruderBottom_ValueChanged(object sender, EventArgs e)
		{
			MyTextBox eventSender = sender as MyTextBox;
			NozzleValueChanged?.Invoke(eventSender.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportBottomExtruderNozzle.State, Value = (float)eventSender.Value });
			ResetToUserSupportType();
		}

		/// <summary>
		/// This is the integer variant for numeric up-down controls. The value is cast to int, so
		/// the event carries an int rather than a float; the roof selector supplies the nozzle
		/// index.
		/// </summary>
		private void extruderRoof_IntValueChanged(object sender, EventArgs e)
		{
			MyNumericUpDown eventSender = sender as MyNumericUpDown;
			NozzleValueChanged?.Invoke(eventSender.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportRoofExtruderNozzle.State, Value = (int)eventSender.Value });
			ResetToUserSupportType();
		}

		/// <summary>
		/// This is the integer variant with the index taken from the under-roof selector.
		/// </summary>
		private void extruderUnderRoof_IntValueChanged(object sender, EventArgs e)
		{
			MyNumericUpDown eventSender = sender as MyNumericUpDown;
			NozzleValueChanged?.Invoke(eventSender.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportUnderRoofExtruderNozzle.State, Value = (int)eventSender.Value });
			ResetToUserSupportType();
		}

		/// <summary>
		/// This is the integer variant with the index taken from the above-bottom selector.
		/// </summary>
		private void extruderAboveBottom_IntValueChanged(object sender, EventArgs e)
		{
			MyNumericUpDown eventSender = sender as MyNumericUpDown;
			NozzleValueChanged?.Invoke(eventSender.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportAboveBottomExtruderNozzle.State, Value = (int)eventSender.Value });
			ResetToUserSupportType();
		}

		/// <summary>
		/// This is the integer variant with the index taken from the bottom selector.
		/// </summary>
		private void extruderBottom_IntValueChanged(object sender, EventArgs e)
		{
			MyNumericUpDown eventSender = sender as MyNumericUpDown;
			NozzleValueChanged?.Invoke(eventSender.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportBottomExtruderNozzle.State, Value = (int)eventSender.Value });
			ResetToUserSupportType();
		}

		/// <summary>
		/// For pattern combo boxes, the event value is the PatternName of the selected
		/// PresetsComboBoxItem rather than the index or display text, paired with the roof
		/// selector's nozzle index.
		/// </summary>
		private void extruderRoof_SelectedIndexChanged(object sender, EventArgs e)
		{
			var eventSender = sender as CustomComboBoxBN;
			NozzleValueChanged?.Invoke(eventSender.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportRoofExtruderNozzle.State, Value = (eventSender.SelectedItem as PresetsComboBoxItem).PatternName });
			ResetToUserSupportType();
		}

		/// <summary>
		/// This sends the pattern name, with the index taken from the under-roof selector.
		/// </summary>
		private void extruderUnderRoof_SelectedIndexChanged(object sender, EventArgs e)
		{
			var eventSender = sender as CustomComboBoxBN;
			NozzleValueChanged?.Invoke(eventSender.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportUnderRoofExtruderNozzle.State, Value = (eventSender.SelectedItem as PresetsComboBoxItem).PatternName });
			ResetToUserSupportType();
		}

		/// <summary>
		/// This sends the pattern name, with the index taken from the above-bottom selector.
		/// </summary>
		private void extruderAboveBottom_SelectedIndexChanged(object sender, EventArgs e)
		{
			var eventSender = sender as CustomComboBoxBN;
			NozzleValueChanged?.Invoke(eventSender.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportAboveBottomExtruderNozzle.State, Value = (eventSender.SelectedItem as PresetsComboBoxItem).PatternName });
			ResetToUserSupportType();
		}

		/// <summary>
		/// This sends the pattern name, with the index taken from the bottom selector.
		/// </summary>
		private void extruderBottom_SelectedIndexChanged(object sender, EventArgs e)
		{
			var eventSender = sender as CustomComboBoxBN;
			NozzleValueChanged?.Invoke(eventSender.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportBottomExtruderNozzle.State, Value = (eventSender.SelectedItem as PresetsComboBoxItem).PatternName });
			ResetToUserSupportType();
		}

		/// <summary>
		/// Routes a text box value to GlobalValueChanged instead of the local event, so the setting
		/// is reported at global rather than per-tab scope.
		/// </summary>
		private void global_ValueChanged(object sender, EventArgs e)
		{
			var eventSender = sender as MyTextBox;
			GlobalValueChanged?.Invoke(eventSender.Tag, (float)eventSender.Value);
			ResetToUserSupportType();
		}

		/// <summary>
		/// Clears the text box error flag on any key release, so the error indication disappears
		/// once the user starts editing. It raises no event and does not reset the support type.
		/// </summary>
		private void support_KeyUp(object sender, KeyEventArgs e)
		{
			var eventSender = sender as MyTextBox;
			eventSender.ErrorState = false;
		}
	}
}
