/*
 * Turns edits on the support settings tab into named setting changes. Each value handler reads its
 * control, raises NozzleValueChanged or GlobalValueChanged under a setting name and then calls
 * ResetToUserSupportType(false). Choosing a support preset works differently: after an optional
 * confirmation it switches supports on, builds SupportType flags, sends them to the initializer
 * for the current engine generation and raises SupportTypeChanged. Setting names and how nozzle
 * indexes are picked depend on whether the engine is Gen_4 or Gen_5.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Slicer.Engine.Types;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixSupportTab : UserControl
    {
        private void SupportInitBySupportPresetType(float layerHeight, SupportType supportType)
        {
            // Only Gen_4 and Gen_5 have initializers; for any other generation the preset is not
            // applied.
            switch (engineGeneration)
            {
                case EngineGeneration.Gen_4:
                    SupportInitBySupportPresetType_x4(layerHeight, supportType);
                    break;
                case EngineGeneration.Gen_5:
                    SupportInitBySupportPresetType_x5(layerHeight, supportType);
                    break;
            }
        }

        private void supportTypeSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GlobalAccountManager.Instance.ShowInfoMessages)
            {
                // If the user declines, the method returns without applying anything: it restores
                // the previous preset if one was recorded, otherwise it resets to the user support
                // type.
                if (MessageBox.Show(Trans.T("MB_STANDARD_SUPPORT_PRESET_ACCEPT"), Trans.T("MB_CONFIRM_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    if (prevSupportTypeSelection != null)
                    {
                        // The handler is detached while the old item is put back, so the change
                        // made here does not run this method again and prompt a second time.
                        supportTypeSelection.SelectedIndexChanged -= supportTypeSelection_SelectedIndexChanged;
                        supportTypeSelection.SelectedItem = prevSupportTypeSelection;
                        supportTypeSelection.SelectedIndexChanged += supportTypeSelection_SelectedIndexChanged;
                        return;
                    }
                    else
                    {
                        ResetToUserSupportType(false);
                        return;
                    }
                }
            }
            // The handler is detached so forcing Checked does not run
            // supportEnable_CheckedChanged. LocalValueChanged is then raised directly with the
            // control's tag and true.
            supportEnable.CheckedChanged -= supportEnable_CheckedChanged;
            supportEnable.IsMixedMode = false;
            supportEnable.Checked = true;
            LocalValueChanged?.Invoke(supportEnable.Tag, supportEnable.Checked);
            supportEnable.CheckedChanged += supportEnable_CheckedChanged;
            // The chosen item is remembered so that a later declined prompt can restore it.
            PresetsComboBoxItem supportType = prevSupportTypeSelection = supportTypeSelection.SelectedItem as PresetsComboBoxItem;
            float layerHeight = (float)globalDict["layer_height"].Value;
            // If no preset item is selected, the fixed value 0x40000000 is used as the flags.
            SupportType flags = (SupportType)(supportType == null ? 0x40000000 : supportType.Value);
            if (EngineGeneration == EngineGeneration.Gen_5 && supportStructure.Checked)
            {
                // On Gen_5, a checked structure box adds TreeFlag to the preset. Both the
                // initializer and SupportTypeChanged receive the combined flags.
                flags |= SupportType.TreeFlag;
            }
            SupportInitBySupportPresetType(layerHeight, flags);
            // And raise event !!!
            SupportTypeChanged?.Invoke(flags, layerHeight);
        }

        private void supportInfillAngle_ValueChanged(object sender, EventArgs e)
        {
            MyTextBox el = sender as MyTextBox;
            // The angle is cast to int, so 45.7 becomes 45. It is sent as a one-element array,
            // first as roof angles and then as bottom angles, to nozzle 0 and also to nozzle 1 on
            // multi-nozzle machines.
            NozzleValueChanged?.Invoke("support_roof_angles", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = Enumerable.Repeat((int)el.Value, 1).ToArray() });
            if (isMultiNozzleType)
                NozzleValueChanged?.Invoke("support_roof_angles", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = Enumerable.Repeat((int)el.Value, 1).ToArray() });
            NozzleValueChanged?.Invoke("support_bottom_angles", new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = Enumerable.Repeat((int)el.Value, 1).ToArray() });
            if (isMultiNozzleType)
                NozzleValueChanged?.Invoke("support_bottom_angles", new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = Enumerable.Repeat((int)el.Value, 1).ToArray() });
            ResetToUserSupportType(false);
        }

        private void supportInfillFreq_ValueChanged(object sender, EventArgs e)
        {
            MyNumericUpDown el = sender as MyNumericUpDown;
            // The control's count is multiplied by layer_height, so a layer height of 0.2 and a
            // count of 3 give 0.6. The result goes to the nozzle chosen by supportExtruderNozzle.
            float value = (float)globalDict["layer_height"].Value * (float)el.Value;
            NozzleValueChanged?.Invoke(el.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = (int)supportExtruderNozzle.State, Value = value });
            ResetToUserSupportType(false);
        }

        private void supportInitialLayerLineDistance_CheckedChanged(object sender, EventArgs e)
        {
            CustomCheckBox el = sender as CustomCheckBox;
            int nozzleIndex = (int)supportExtruderNozzle.State;
            // On Gen_5 multi-nozzle machines, support_extruder_nr_layer_0 chooses the nozzle when
            // it is set; otherwise the support extruder selector is used.
            if (EngineGeneration == EngineGeneration.Gen_5 && isMultiNozzleType)
            {
                var supLayer0 = globalDict["support_extruder_nr_layer_0"].Value;
                if (supLayer0 != null) nozzleIndex = (int)supLayer0;
            }
            // The checkbox state becomes index 0 or 1 in SupportInitialLayerLineDistanceList, and
            // that entry's pattern name is sent.
            NozzleValueChanged?.Invoke(el.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = nozzleIndex, Value = SlicingUtils.SupportInitialLayerLineDistanceList[Convert.ToByte(el.Checked)].PatternName });
            ResetToUserSupportType(false);
        }

        private void supportTopDistance_ValueChanged(object sender, EventArgs e)
        {
            MyTextBox el = sender as MyTextBox;
            switch (engineGeneration)
            {
                // Gen_5 writes the same value to both support_z_distance and support_top_distance,
                // while Gen_4 uses the single support_z_roof_offset setting.
                case EngineGeneration.Gen_5:
                    GlobalValueChanged?.Invoke("support_z_distance", (float)el.Value);
                    GlobalValueChanged?.Invoke("support_top_distance", (float)el.Value);
                    break;
                case EngineGeneration.Gen_4:
                    GlobalValueChanged?.Invoke("support_z_roof_offset", (float)el.Value);
                    break;
            }
            ResetToUserSupportType(false);
        }

        private void supportBottomDistance_ValueChanged(object sender, EventArgs e)
        {
            MyTextBox el = sender as MyTextBox;
            switch (engineGeneration)
            {
                // The bottom gap is named support_bottom_distance on Gen_5 and
                // support_z_bottom_offset on Gen_4.
                case EngineGeneration.Gen_5:
                    GlobalValueChanged?.Invoke("support_bottom_distance", (float)el.Value);
                    break;
                case EngineGeneration.Gen_4:
                    GlobalValueChanged?.Invoke("support_z_bottom_offset", (float)el.Value);
                    break;
            }
            ResetToUserSupportType(false);
        }
    }
}
