using System;
using System.Windows.Forms;
using TaskBuilder.view.utils;
using TaskBuilder.view.VelraNixCommon;
using Slicer.Engine.Types;

namespace TaskBuilder.view.VelraNixPro
{
    /// <summary>
    /// The Other tab's event handlers and the enabled/visible state of its groups (adhesion, draft shield, adaptive layers, ironing),
    /// as the Extended tab handles the same controls: a change goes out as a global, per-model or per-nozzle setting under the control's Tag.
    /// </summary>
    public partial class VelraNixOtherTab
    {
        private void ChangeAdhesionType()
        {
            int type = adhesionType.SelectedIndex;
            bool brim = type == 1;
            bool raft = type == 2;

            skirtBrimLineWidthLabel.Visible = !raft;
            skirtBrimLineWidth.Visible = !raft;
            skirtGapLabel.Visible = type == 0;
            skirtGap.Visible = type == 0;

            brimWidthLabel.Visible = brim;
            brimWidth.Visible = brim;
            brimOutsideOnly.Visible = brim && EngineGeneration == EngineGeneration.Gen_4;
            brimLocationLabel.Visible = brim && EngineGeneration == EngineGeneration.Gen_5;
            brimLocation.Visible = brim && EngineGeneration == EngineGeneration.Gen_5;

            raftSurfaceLineWidthLabel.Visible = raft;
            raftSurfaceLineWidth.Visible = raft;
            raftMarginLabel.Visible = raft;
            raftMargin.Visible = raft;
            raftAirgapLabel.Visible = raft;
            raftAirgap.Visible = raft;
            raftZOverlapLabel.Visible = raft;
            raftZOverlap.Visible = raft;
        }

        private void ChangeAdhesionEnableState()
        {
            bool enabled = isRootNodeLevel && adhesionEnable.Checked;

            adhesionExtruderNozzle.Enabled = enabled;
            adhesionType.Enabled = enabled;
            adhesionTypeLabel.Enabled = enabled;
            skirtBrimLineWidth.Enabled = enabled;
            skirtBrimLineWidthLabel.Enabled = enabled;
            skirtGap.Enabled = enabled;
            skirtGapLabel.Enabled = enabled;
            brimWidth.Enabled = enabled;
            brimWidthLabel.Enabled = enabled;
            brimOutsideOnly.Enabled = enabled;
            brimLocation.Enabled = enabled;
            brimLocationLabel.Enabled = enabled;
            raftSurfaceLineWidth.Enabled = enabled;
            raftSurfaceLineWidthLabel.Enabled = enabled;
            raftMargin.Enabled = enabled;
            raftMarginLabel.Enabled = enabled;
            raftAirgap.Enabled = enabled;
            raftAirgapLabel.Enabled = enabled;
            raftZOverlap.Enabled = enabled;
            raftZOverlapLabel.Enabled = enabled;
        }

        private void ChangeDraftShieldState()
        {
            bool enabled = isRootNodeLevel && draftShieldEnabled.Checked;

            draftShieldDist.Enabled = enabled;
            draftShieldDistLabel.Enabled = enabled;
            draftShieldHeight.Enabled = enabled;
            draftShieldHeightLabel.Enabled = enabled;
        }

        private void ChangeAdaptiveLayerHeightState()
        {
            bool enabled = isRootNodeLevel && adaptiveLayerHeightEnabled.Checked;

            adaptiveLayerHeightVariation.Enabled = enabled;
            adaptiveLayerHeightVariationLabel.Enabled = enabled;
            adaptiveLayerHeightVariationStep.Enabled = enabled;
            adaptiveLayerHeightVariationStepLabel.Enabled = enabled;
            adaptiveLayerHeightThreshold.Enabled = enabled;
            adaptiveLayerHeightThresholdLabel.Enabled = enabled;
        }

        private void IroningPanelState(bool state)
        {
            ironingInset.Enabled = state;
            ironingInsetLabel.Enabled = state;
            ironingPattern.Enabled = state;
            ironingPatternLabel.Enabled = state;
            ironingFlow.Enabled = state;
            ironingFlowLabel.Enabled = state;
            ironingLineSpacing.Enabled = state;
            ironingLineSpacingLabel.Enabled = state;
            ironingOnlyHighestLayer.Enabled = state;
        }

        #region Event Handling

        private void global_ValueChanged(object sender, EventArgs e)
        {
            MyTextBox control = sender as MyTextBox;

            GlobalValueChanged?.Invoke(control.Tag, (float)control.Value);
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void global_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox control = sender as CustomCheckBox;

            GlobalValueChanged?.Invoke(control.Tag, control.Checked);
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void global_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomComboBoxBN control = sender as CustomComboBoxBN;

            GlobalValueChanged?.Invoke(control.Tag, (control.SelectedItem as PresetsComboBoxItem).PatternName);
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void global_NSValueChanged(object sender, EventArgs e)
        {
            NozzleSelector control = sender as NozzleSelector;

            NozzleIndexChanged?.Invoke(control.Tag, (int)control.State);
            // the adhesion values shown are those of the nozzle that prints the adhesion
            LoadAdhesionParams(extrudersDict[(int)control.State]);
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void local_ValueChanged(object sender, EventArgs e)
        {
            MyTextBox control = sender as MyTextBox;

            LocalValueChanged?.Invoke(control.Tag, (float)control.Value);
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void local_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox control = sender as CustomCheckBox;

            LocalValueChanged?.Invoke(control.Tag, control.Checked);
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void local_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomComboBoxBN control = sender as CustomComboBoxBN;

            LocalValueChanged?.Invoke(control.Tag, (control.SelectedItem as PresetsComboBoxItem).PatternName);
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void extruder_ValueChanged(object sender, EventArgs e)
        {
            MyTextBox control = sender as MyTextBox;

            NozzleValueChanged?.Invoke(control.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)adhesionExtruderNozzle.State, Value = (float)control.Value });
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void extruder_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox control = sender as CustomCheckBox;

            NozzleValueChanged?.Invoke(control.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)adhesionExtruderNozzle.State, Value = control.Checked });
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void brimLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomComboBoxBN control = sender as CustomComboBoxBN;

            NozzleValueChanged?.Invoke(control.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)adhesionExtruderNozzle.State, Value = (control.SelectedItem as PresetsComboBoxItem).PatternName });
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void adhesionEnable_CheckedChanged(object sender, EventArgs e)
        {
            ControlHelper.SuspendDrawing(this);
            ChangeAdhesionEnableState();
            ControlHelper.ResumeDrawing(this);

            // 'adhesion_type' is "none" while the adhesion is off
            if (!adhesionEnable.Checked) CommonValueChanged?.Invoke(adhesionEnable.Tag, adhesionEnable.Checked);
            GlobalValueChanged?.Invoke(adhesionType.Tag, adhesionEnable.Checked ? (adhesionType.SelectedItem as PresetsComboBoxItem).PatternName : "none");
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void adhesionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ControlHelper.SuspendDrawing(this);
            ChangeAdhesionType();
            ControlHelper.ResumeDrawing(this);

            CustomComboBoxBN control = sender as CustomComboBoxBN;
            GlobalValueChanged?.Invoke(control.Tag, (control.SelectedItem as PresetsComboBoxItem).PatternName);
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void adhesion_KeyUp(object sender, KeyEventArgs e)
        {
            (sender as MyTextBox).ErrorState = false;
        }

        private void magicSpiralize_CheckedChanged(object sender, EventArgs e)
        {
            GlobalValueChanged?.Invoke(magicSpiralize.Tag, magicSpiralize.Checked);

            // contours are smoothed only in vase mode
            smoothContours.CheckedChanged -= global_CheckedChanged;
            smoothContours.Enabled = magicSpiralize.Checked;
            if (!magicSpiralize.Checked && smoothContours.Checked)
            {
                smoothContours.Checked = false;
                GlobalValueChanged?.Invoke(smoothContours.Tag, smoothContours.Checked);
            }
            smoothContours.CheckedChanged += global_CheckedChanged;
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ironingEnable_CheckedChanged(object sender, EventArgs e)
        {
            ironingEnable.IsMixedMode = false;
            IroningPanelState(ironingEnable.Checked);

            LocalValueChanged?.Invoke(ironingEnable.Tag, ironingEnable.Checked);
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void draftShieldEnabled_CheckedChanged(object sender, EventArgs e)
        {
            ChangeDraftShieldState();

            GlobalValueChanged?.Invoke(draftShieldEnabled.Tag, draftShieldEnabled.Checked);
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void adaptiveLayerHeightEnabled_CheckedChanged(object sender, EventArgs e)
        {
            ChangeAdaptiveLayerHeightState();

            GlobalValueChanged?.Invoke(adaptiveLayerHeightEnabled.Tag, adaptiveLayerHeightEnabled.Checked);
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void thinWallOptimization_CheckedChanged(object sender, EventArgs e)
        {
            thinWallOptimization.IsMixedMode = false;

            LocalValueChanged?.Invoke(thinWallOptimization.Tag, thinWallOptimization.Checked);
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void fillGaps_CheckedChanged(object sender, EventArgs e)
        {
            fillGaps.IsMixedMode = false;

            // fill_perimeter_gaps is "nowhere" / "everywhere"
            LocalValueChanged?.Invoke(fillGaps.Tag, SlicingUtils.FillPerimetersGapsList[Convert.ToInt32(fillGaps.Checked)].PatternName);
            StandardPresetChanged?.Invoke(this, EventArgs.Empty);
        }

        // The Series-2 speed boxes (model / travel / support): their Tag repeats ironing_flow and their captions name no setting
        // the definitions have, so a change only marks the preset as changed.
        private void myTextBox1_ValueChanged(object sender, EventArgs e) { StandardPresetChanged?.Invoke(this, EventArgs.Empty); }
        private void myTextBox2_ValueChanged(object sender, EventArgs e) { StandardPresetChanged?.Invoke(this, EventArgs.Empty); }
        private void myTextBox4_ValueChanged(object sender, EventArgs e) { StandardPresetChanged?.Invoke(this, EventArgs.Empty); }
        private void myTextBox5_ValueChanged(object sender, EventArgs e) { StandardPresetChanged?.Invoke(this, EventArgs.Empty); }
        private void myTextBox7_ValueChanged(object sender, EventArgs e) { StandardPresetChanged?.Invoke(this, EventArgs.Empty); }
        private void myTextBox9_ValueChanged(object sender, EventArgs e) { StandardPresetChanged?.Invoke(this, EventArgs.Empty); }
        private void myTextBox13_ValueChanged(object sender, EventArgs e) { StandardPresetChanged?.Invoke(this, EventArgs.Empty); }

        #endregion
    }
}
