/*
 * Turns edits on the print-resolution controls into setting updates, raised through
 * LocalValueChanged or GlobalValueChanged under each control's Tag or a fixed setting name, and
 * most handlers then raise StandardPresetChanged. Several handlers also keep dependent controls
 * consistent. The seam type decides which alignment and corner options are enabled and whether the
 * smooth-corner item is offered. On Gen_4 engines the wall printing order and the
 * travel_compensate_overlapping_walls_enabled entry of the local collection decide which
 * first-perimeter and seam-cross controls are usable. When a handler sets a control itself, it
 * sometimes detaches that control's handler first, so the change is neither reported again nor
 * re-entered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Slicer.Engine.Types;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixPrintResolutionTab : UserControl
    {
        /// <summary>
        /// With hideEvents true, corner-selection changes made here and in PrepareSeamCrossList are
        /// not reported through local_SelectedIndexChanged. With false, they raise z_seam_corner
        /// and StandardPresetChanged like a user edit.
        /// </summary>
        private void ChangeSeamType(bool hideEvents)
        {
            if (hideEvents)
                seamUsingCorners.SelectedIndexChanged -= local_SelectedIndexChanged;

            // No selection is handled like "back": alignment and corner options stay usable.
            if (seamType.SelectedItem == null)
            {
                seamAlignment.Enabled = true;
                seamAlignmentLabel.Enabled = true;
                seamUsingCorners.Enabled = true;
                seamUsingCornersLabel.Enabled = true;
            }
            else
            {
                // A pattern name not matched by any case leaves the Enabled states as they were.
                switch ((seamType.SelectedItem as PresetsComboBoxItem).PatternName)
                {
                    case "back":
                        seamAlignment.Enabled = true;
                        seamAlignmentLabel.Enabled = true;
                        seamUsingCorners.Enabled = true;
                        seamUsingCornersLabel.Enabled = true;
                        break;
                    case "shortest":
                        seamAlignment.Enabled = false;
                        seamAlignmentLabel.Enabled = false;
                        seamUsingCorners.Enabled = true;
                        seamUsingCornersLabel.Enabled = true;
                        break;
                    case "random":
                        seamAlignment.Enabled = false;
                        seamAlignmentLabel.Enabled = false;
                        seamUsingCorners.Enabled = false;
                        seamUsingCornersLabel.Enabled = false;
                        // Random seams ignore corners, so the selection is reset and
                        // z_seam_corner_none is reported directly. The setting is sent even while
                        // the corner handler is detached.
                        seamUsingCorners.SelectedItem = SlicingUtils.SeamCornersTypesList[0];
                        LocalValueChanged?.Invoke("z_seam_corner", "z_seam_corner_none");
                        break;
                    case "sharpest_corner":
                        seamAlignment.Enabled = false;
                        seamAlignmentLabel.Enabled = false;
                        seamUsingCorners.Enabled = true;
                        seamUsingCornersLabel.Enabled = true;
                        break;
                }
            }

            if (hideEvents)
                seamUsingCorners.SelectedIndexChanged += local_SelectedIndexChanged;

            // Runs after the handler is reattached; PrepareSeamCrossList detaches it again on its
            // own when hideEvents is true.
            PrepareSeamCrossList(hideEvents);
        }

        private void OnGlobalValueChanged(object sender)
        {
            // The sender must be a MyTextBox; its Tag is the setting key.
            var ctl = sender as MyTextBox;
            GlobalValueChanged?.Invoke(ctl.Tag, (float)ctl.Value);
        }

        private void OnLocalValueChanged(object sender)
        {
            // Senders that are neither MyTextBox nor MyNumericUpDown report 0.
            float val = 0;
            if (sender is MyTextBox)
            {
                var ctl = sender as MyTextBox;
                val = (float)ctl.Value;
            }
            else if (sender is MyNumericUpDown)
            {
                var ctl = sender as MyNumericUpDown;
                val = (float)ctl.Value;
            }
            LocalValueChanged?.Invoke((sender as UserControl).Tag, val);
        }

        private void global_ValueChanged(object sender, EventArgs e)
        {
            OnGlobalValueChanged(sender);

            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void infillLayersFreq_ValueChanged(object sender, EventArgs e)
        {
            // Sparse infill thickness is layer height times the frequency, e.g. 0.2 × 3 = 0.6.
            var ctl = sender as MyNumericUpDown;
            var _thickness = (float)(layerHeight.Value * ctl.Value);
            LocalValueChanged?.Invoke("infill_sparse_thickness", _thickness);

            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
            // Perimeter overlap is not allowed while infill is combined over several layers.
            // Setting it to 0 runs perimOverlap_ValueChanged when the value changes, which reports
            // the 0.
            if (ctl.Value > 1) perimOverlap.Value = 0M;
        }

        private void perimsCount_ValueChanged(object sender, EventArgs e)
        {
            var ctl = sender as MyNumericUpDown;
            // A fractional count means an extra perimeter on alternate layers. For example, 2.5
            // reports 2 walls and alternate_extra_perimeter true, while 3 reports 3 and false.
            float _layers = (float)ctl.Value;
            LocalValueChanged?.Invoke(ctl.Tag, Math.Truncate(_layers));
            LocalValueChanged?.Invoke("alternate_extra_perimeter", (_layers % 1f) == 0f ? false : true);

            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void local_ValueChanged(object sender, EventArgs e)
        {
            OnLocalValueChanged(sender);

            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shared handler for combo boxes: the selected item's PatternName is reported under the
        /// box's Tag.
        /// </summary>
        private void local_SelectedIndexChanged(object sender, EventArgs e)
        {
            var ctl = sender as CustomComboBoxBN;
            LocalValueChanged?.Invoke(ctl.Tag, (ctl.SelectedItem as PresetsComboBoxItem).PatternName);

            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void local_CheckedChanged(object sender, EventArgs e)
        {
            var ctl = sender as CustomCheckBox;
            LocalValueChanged?.Invoke(ctl.Tag, ctl.Checked);

            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The switch position is sent as an int to both LocalValueChanged and
        /// NozzleSwitchValueChanged; StandardPresetChanged is not raised here.
        /// </summary>
        private void local_LCSValueChanged(object sender, EventArgs e)
        {
            var ctl = sender as LargeCustomSwitch;
            LocalValueChanged?.Invoke(ctl.Tag, (int)ctl.SwitchPosition);

            NozzleSwitchValueChanged?.Invoke(ctl.Tag, (int)ctl.SwitchPosition);
        }

        private void local_RSCValueChanged(object sender, EventArgs e)
        {
            // Always reads seamAlignment, whichever control raised the event.
            LocalValueChanged?.Invoke(seamAlignment.Tag, (float)seamAlignment.Value);

            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void seamType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Redraw is held off while the seam controls are toggled. The corner handler stays
            // attached, so a forced corner change is also reported.
            ControlHelper.SuspendDrawing(this);
            ChangeSeamType(false);
            ControlHelper.ResumeDrawing(this);

            var ctl = sender as CustomComboBoxBN;
            LocalValueChanged?.Invoke(ctl.Tag, (ctl.SelectedItem as PresetsComboBoxItem).PatternName);

            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void wallPrintingOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On Gen_4 one choice maps onto two boolean settings. "standart" gives optimize false
            // and outer first true, "outer_inner" gives true/true, and "inner_outer" gives
            // true/false. Other names send nothing but still raise StandardPresetChanged.
            if (this.engineGeneration == EngineGeneration.Gen_4)
            {
                switch ((wallPrintingOrder.SelectedItem as PresetsComboBoxItem).PatternName)
                {
                    case "standart":
                        LocalValueChanged?.Invoke("optimize_wall_printing_order", false);
                        LocalValueChanged?.Invoke("outer_inset_first", true);
                        break;
                    case "outer_inner":
                        LocalValueChanged?.Invoke("optimize_wall_printing_order", true);
                        LocalValueChanged?.Invoke("outer_inset_first", true);
                        break;
                    case "inner_outer":
                        LocalValueChanged?.Invoke("optimize_wall_printing_order", true);
                        LocalValueChanged?.Invoke("outer_inset_first", false);
                        break;
                }

                StandardPresetChanged?.Invoke(this, EventArgs.Empty);
                SetSecondWallsState();
                
            }
            else
            {
                // Other engines receive the pattern name directly under the control's Tag.
                LocalValueChanged?.Invoke(wallPrintingOrder.Tag, (wallPrintingOrder.SelectedItem as PresetsComboBoxItem).PatternName);
                StandardPresetChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void SetSecondWallsState()
        {
            if (engineGeneration == EngineGeneration.Gen_4)
            {
                // Standard order counts only when the combo box is not in mixed mode and
                // "standart" is selected.
                var isStandartOrder = !wallPrintingOrder.IsMixedMode &&
                    (wallPrintingOrder.SelectedItem as PresetsComboBoxItem).PatternName == "standart";
                // True only for standard order with the compensation flag present and false. This
                // is the one case where the seam-cross controls stay usable.
                var isCompensateField = isStandartOrder && this.local["travel_compensate_overlapping_walls_enabled"].Value != null &&
                    !(bool)this.local["travel_compensate_overlapping_walls_enabled"].Value;

                // With a definite order and a stored flag but no compensate case, the seam cross
                // is forced to none and reported. For example, "outer_inner" with the flag false,
                // or "standart" with the flag true, both reset it.
                if (!wallPrintingOrder.IsMixedMode &&
                    this.local["travel_compensate_overlapping_walls_enabled"].Value != null && !isCompensateField)
                {
                    if (this.engineGeneration == EngineGeneration.Gen_4)
                        seamCross.SelectedItem = SlicingUtils.SeamCrossTypesList[0];
                    else
                        seamCross.SelectedItem = SlicingUtils.NewSeamCrossTypesList[0];
                    LocalValueChanged?.Invoke("z_seam_cross", "z_seam_cross_none");
                }
                
                firstPerimNozzleLabel.Enabled = isStandartOrder;
                firstPerimNozzle.Enabled = isStandartOrder;
                firstPerimWidthLabel.Enabled = isStandartOrder;
                firstPerimWidth.Enabled = isStandartOrder;
                seamCrossLabel.Enabled = isCompensateField;
                seamCross.Enabled = isCompensateField;

                return;
            }

            // Engines other than Gen_4 keep all these controls enabled.
            firstPerimNozzleLabel.Enabled = true;
            firstPerimNozzle.Enabled = true;
            firstPerimWidthLabel.Enabled = true;
            firstPerimWidth.Enabled = true;
            seamCrossLabel.Enabled = true;
            seamCross.Enabled = true;
        }

        private void infillDensity_ValueChanged(object sender, EventArgs e)
        {
            // The density is reported before any pattern change below, so its update is sent
            // first.
            LocalValueChanged?.Invoke(infillDensity.Tag, (float)infillDensity.Value);

            StandardPresetChanged?.Invoke(this, EventArgs.Empty);

            if (infillDensity.Value == 100)
            {
                // At 100% density the pattern is switched to lines. If the selection changes,
                // infillPattern_SelectedIndexChanged runs and reports it, and solid infill angles
                // are sent. Any other density sends the base angles.
                infillPattern.SelectedItem = infillPattern.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == "lines").FirstOrDefault();

                LocalValueChanged?.Invoke("infill_angles", Utils.BaseSolidInfillAngles);
            }
            else
                LocalValueChanged?.Invoke("infill_angles", Utils.BaseInfillAngles);
        }

        private void infillPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckInfillDensityState();
            CheckInfillConnectState();

            // True when density is exactly 100. At that density only lines, concentric, zigzag and
            // lightning are accepted.
            var isNot100 = infillDensity.Value == 100;
            var isLines = (infillPattern.SelectedItem as PresetsComboBoxItem).PatternName == "lines";
            var isConcentric = (infillPattern.SelectedItem as PresetsComboBoxItem).PatternName == "concentric";
            var isZigzag = (infillPattern.SelectedItem as PresetsComboBoxItem).PatternName == "zigzag";
            var isLightning = (infillPattern.SelectedItem as PresetsComboBoxItem).PatternName == "lightning";
            if (isNot100 && !(isLines || isConcentric || isZigzag || isLightning))
            {
                // The handler is detached so switching back to lines does not re-enter this
                // method. The rejected pattern is never reported, and neither is the revert.
                infillPattern.SelectedIndexChanged -= infillPattern_SelectedIndexChanged;
                infillPattern.SelectedItem = infillPattern.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == "lines").FirstOrDefault();
                infillPattern.SelectedIndexChanged += infillPattern_SelectedIndexChanged;

                MessageBox.Show(Trans.T("MB_ONLY_LINES_INFILL"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            LocalValueChanged?.Invoke(infillPattern.Tag, (infillPattern.SelectedItem as PresetsComboBoxItem).PatternName);

            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void seamHideValue_ValueChanged(object sender, EventArgs e)
        {
            // One hide distance is written to both the start and finish settings.
            LocalValueChanged?.Invoke("z_seam_cross_0_start_distance", (float)seamHideValue.Value);
            LocalValueChanged?.Invoke("z_seam_cross_0_finish_distance", (float)seamHideValue.Value);

            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void seamCross_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The hide-distance controls are updated for the new selection before it is reported.
            CheckSeamHideValueState();

            LocalValueChanged?.Invoke(seamCross.Tag, (seamCross.SelectedItem as PresetsComboBoxItem).PatternName);

            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void CheckInfillDensityState()
        {
            // Density is disabled for lightning and when nothing is selected.
            infillDensity.Enabled = infillPattern.SelectedItem != null && (infillPattern.SelectedItem as PresetsComboBoxItem).PatternName != "lightning";
        }

        private void CheckInfillConnectState()
        {
            // Connecting infill lines is disabled when nothing is selected and for these six
            // patterns; any other pattern enables it.
            zigzagInfillConnect.Enabled = infillPattern.SelectedItem != null && (infillPattern.SelectedItem as PresetsComboBoxItem).PatternName != "cubicsubdiv"
                && (infillPattern.SelectedItem as PresetsComboBoxItem).PatternName != "concentric"
                && (infillPattern.SelectedItem as PresetsComboBoxItem).PatternName != "zigzag"
                && (infillPattern.SelectedItem as PresetsComboBoxItem).PatternName != "honeycomb_simple"
                && (infillPattern.SelectedItem as PresetsComboBoxItem).PatternName != "honeycomb_full"
                && (infillPattern.SelectedItem as PresetsComboBoxItem).PatternName != "lightning";
        }

        private void CheckSeamHideValueState()
        {
            // Hiding applies only when a definite seam-cross mode other than none is selected.
            var isStopped = !seamCross.IsMixedMode && (seamCross.SelectedItem as PresetsComboBoxItem).PatternName != "z_seam_cross_none";
            if (engineGeneration == EngineGeneration.Gen_4)
            {
                // On Gen_4, hiding additionally requires the compensation flag to be stored and
                // false.
                var isCompensateField = local["travel_compensate_overlapping_walls_enabled"].Value != null &&
                    !(bool)this.local["travel_compensate_overlapping_walls_enabled"].Value;
                isStopped = isStopped && isCompensateField;
            }
            seamHideValue.Enabled = isStopped;
            seamHideValueLabel.Enabled = isStopped;
        }

        private void PrepareSeamCrossList(bool hideEvents)
        {
            // SingleOrDefault throws if more than one entry has this pattern name. No match yields
            // the default pair, and the method then returns without changes.
            var smoothCorner = SlicingUtils.SeamCornersTypesList.Where(x => x.Value.PatternName == "z_seam_corner_smooth").SingleOrDefault();
            if (smoothCorner.Equals(new KeyValuePair<int, PresetsComboBoxItem>()))
                return;

            if (hideEvents)
                seamUsingCorners.SelectedIndexChanged -= local_SelectedIndexChanged;

            // The smooth-corner option is offered only for "back" seams and is added at most once.
            if (seamType.SelectedItem != null && (seamType.SelectedItem as PresetsComboBoxItem).PatternName == "back")
            {
                if (!seamUsingCorners.Items.Contains(smoothCorner.Value))
                    seamUsingCorners.Items.Add(smoothCorner.Value);
            }
            else
            {
                if (seamUsingCorners.Items.Contains(smoothCorner.Value))
                {
                    // When smooth is withdrawn, the selection falls back to the item whose Value
                    // equals Utils.BaseSeamUsingCorners. With hideEvents false, that change is
                    // reported through local_SelectedIndexChanged.
                    seamUsingCorners.Items.Remove(smoothCorner.Value);
                    seamUsingCorners.SelectedItem = seamUsingCorners.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == Utils.BaseSeamUsingCorners).SingleOrDefault();
                }
            }

            if (hideEvents)
                seamUsingCorners.SelectedIndexChanged += local_SelectedIndexChanged;
        }

        private void perimOverlap_ValueChanged(object sender, EventArgs e)
        {
            // A positive overlap is rejected while infill layer frequency exceeds 1. The box is
            // set back to 0 with its handler detached, a warning is shown, and nothing is
            // reported.
            if (perimOverlap.Value > 0 && infillLayersFreq.Value > 1)
            {
                perimOverlap.ValueChanged -= perimOverlap_ValueChanged;
                perimOverlap.Value = 0M;
                perimOverlap.ValueChanged += perimOverlap_ValueChanged;

                MessageBox.Show(Trans.T("MB_INFILL_LAYERS_FREQ_ERROR"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            LocalValueChanged?.Invoke(perimOverlap.Tag, (float)perimOverlap.Value);

            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
