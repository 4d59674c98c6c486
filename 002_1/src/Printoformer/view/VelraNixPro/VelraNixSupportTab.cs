/*
 * Partial WinForms control that moves slicer support settings between preset dictionaries and the
 * support controls, and reports user edits back out through events. Loading methods detach each
 * control's change handler, assign the stored value and reattach it, so programmatic updates raise
 * none of the edit events. User edits raise LocalValueChanged, GlobalValueChanged,
 * NozzleValueChanged or CommonValueChanged keyed by the control's Tag, and most then call
 * ResetToUserSupportType to mark the chosen support preset as user-modified.
 * ChangeSupportEnableState derives which controls are usable from the enable checkbox, its mixed
 * mode and isRootNodeLevel. Gen_5 adds the tree structure flag, the XY distance field and the
 * multi-nozzle extruder handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;

using Slicer.Engine.Types;

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixSupportTab : UserControl
    {
        /// <summary>
        /// Applies a full support preset: enable state, support type selection, tree structure
        /// flag, then the dependent parameters. Redraw stays suspended for the whole batch. The
        /// layer height is read from FloatLayerHeightByIndex in reverse. For example, with a table
        /// of length 5, layerIndex 0 reads element 4 and layerIndex 4 reads element 0.
        /// </summary>
        public void CalculateParamsFromLayerHeight(int layerIndex, SupportType supportIndex, bool supportEnabled, bool isDraft)
        {
            ControlHelper.SuspendDrawing(this);

            // The handler is detached so that setting Checked does not emit the roof and bottom
            // updates or re-initialise support. The single LocalValueChanged below reports the new
            // state once instead.
            supportEnable.CheckedChanged -= supportEnable_CheckedChanged;
            // Clearing mixed mode makes the checkbox show a definite state, which
            // ChangeSupportEnableState relies on.
            supportEnable.IsMixedMode = false;
            supportEnable.Checked = supportEnabled;
            LocalValueChanged?.Invoke(supportEnable.Tag, supportEnable.Checked);
            supportEnable.CheckedChanged += supportEnable_CheckedChanged;

            // Called explicitly because the detached handler would normally update the enabled
            // state of the dependent controls.
            ChangeSupportEnableState();



            // The combobox items hold only base type values, so the TreeFlag and User bits are
            // masked off before matching. A value that combines a base type with either flag still
            // finds the base item. SingleOrDefault yields null when nothing matches, which clears
            // the selection, and it throws if two items share a value.
            var supportSelectedType = supportTypeSelection.Items.OfType<PresetsComboBoxItem>()
                .Where(x => x.Value == ((int)supportIndex & ~(int)SupportType.TreeFlag & ~(int)SupportType.User))
                .SingleOrDefault();

            supportTypeSelection.SelectedIndexChanged -= supportTypeSelection_SelectedIndexChanged;
            supportTypeSelection.SelectedItem = supportSelectedType;
            // Kept in step with the programmatic selection so the selection handler compares
            // against what is actually shown.
            prevSupportTypeSelection = supportSelectedType;
            supportTypeSelection.SelectedIndexChanged += supportTypeSelection_SelectedIndexChanged;



            if (engineGeneration == EngineGeneration.Gen_5)
            {
                supportStructure.CheckedChanged -= supportStructure_CheckedChanged;
                // Convert.ToInt32 on the resulting bool picks the structure pattern: unchecked
                // gives index 0 and checked gives index 1 in SupportStructuresList.
                supportStructure.Checked = (supportIndex & SupportType.TreeFlag) == SupportType.TreeFlag ? true : false;
                GlobalValueChanged?.Invoke(supportStructure.Tag, SlicingUtils.SupportStructuresList[Convert.ToInt32(supportStructure.Checked)].PatternName);
                supportStructure.CheckedChanged += supportStructure_CheckedChanged;
            }

            // The full supportIndex, flags included, is passed so that initialisation can tell
            // tree and user variants apart.
            SupportInitBySupportPresetType(
                SlicingUtils.FloatLayerHeightByIndex[SlicingUtils.FloatLayerHeightByIndex.Length - layerIndex - 1], supportIndex);

            // Must pair with the SuspendDrawing at the start, or the control stays frozen.
            ControlHelper.ResumeDrawing(this);
        }

        /// <summary>
        /// Fills the support controls from one extruder's preset values. Each value is unboxed with
        /// an exact cast: float for text fields, int for counts and int[] for the angle. A key
        /// whose stored type differs throws, except for the angle, which has a fallback.
        /// </summary>
        public void LoadSupportParams(Dictionary<String, PresetsValueItem> extruder)
        {
            object value = null;

            var extruderLocalDict = extruder;

            // On Gen_5 multi-nozzle printers the first-layer settings belong to the extruder named
            // by the global support_extruder_nr_layer_0. Only the initial layer line distance
            // below reads through this possibly swapped dictionary. Every other field reads the
            // passed extruder.
            if (EngineGeneration == EngineGeneration.Gen_5 && isMultiNozzleType)
            {
                value = globalDict["support_extruder_nr_layer_0"].Value;

                // A null value keeps the passed dictionary. Otherwise the value is unboxed as int
                // and used as the extrudersDict index.
                if (value != null)
                    extruderLocalDict = extrudersDict[(int)value];
            }



            supportInitialLayerLineDistance.CheckedChanged -= supportInitialLayerLineDistance_CheckedChanged;
            value = extruderLocalDict[(String)supportInitialLayerLineDistance.Tag].Value;
            // The stored value is a pattern name, mapped back to a list item whose Value becomes
            // the checkbox state (nonzero means checked). If no item matches, the checkbox keeps
            // its previous state.
            PresetsComboBoxItem initialLayerLineDistItem =
                SlicingUtils.SupportInitialLayerLineDistanceList.Values
                .Where(x => x.PatternName == (String)value)
                .SingleOrDefault();

            if (initialLayerLineDistItem != null)
                supportInitialLayerLineDistance.Checked = Convert.ToBoolean(initialLayerLineDistItem.Value);
            supportInitialLayerLineDistance.CheckedChanged += supportInitialLayerLineDistance_CheckedChanged;


            supportLineWidth.ValueChanged -= extruder_ValueChanged;
            value = extruder[(String)supportLineWidth.Tag].Value;
            supportLineWidth.Value = (decimal)((float)value);
            supportLineWidth.ValueChanged += extruder_ValueChanged;


            supportInfillRate.ValueChanged -= extruder_ValueChanged;
            value = extruder[(String)supportInfillRate.Tag].Value;
            supportInfillRate.Value = (decimal)((float)value);
            supportInfillRate.ValueChanged += extruder_ValueChanged;

            supportOffset.ValueChanged -= extruder_ValueChanged;
            value = extruder[(String)supportOffset.Tag].Value;
            supportOffset.Value = (decimal)((float)value);
            supportOffset.ValueChanged += extruder_ValueChanged;


            if (EngineGeneration == EngineGeneration.Gen_5)
            {
                add_support_XY_Distance.ValueChanged -= extruder_ValueChanged;
                value = extruder[(String)add_support_XY_Distance.Tag].Value;
                add_support_XY_Distance.Value = (decimal)((float)value);
                add_support_XY_Distance.ValueChanged += extruder_ValueChanged;
            }



            supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
            value = extruder[(String)supportWallCount.Tag].Value;
            supportWallCount.Value = (int)value;
            supportWallCount.ValueChanged += supportWallCount_ValueChanged;


            supportInfillFreq.ValueChanged -= supportInfillFreq_ValueChanged;
            value = extruder[(String)supportInfillFreq.Tag].Value;
            // The frequency is stored as a distance and shown as a whole number of layers: value
            // divided by the global layer_height, truncated. For example, 1.0 with a layer height
            // of 0.25 shows 4.
            supportInfillFreq.Value = (int)(((float)value) / ((float)globalDict["layer_height"].Value));
            supportInfillFreq.ValueChanged += supportInfillFreq_ValueChanged;


            supportPattern.SelectedIndexChanged -= extruder_SelectedIndexChanged;
            // Matched by pattern name. Without a match the previous selection stays, and a
            // duplicate name makes SingleOrDefault throw.
            var extruderSupportPattern = supportPattern.Items.OfType<PresetsComboBoxItem>()
                .Where(x => x.PatternName == (String)extruder[(String)supportPattern.Tag].Value)
                .SingleOrDefault();

            if (extruderSupportPattern != null)
                supportPattern.SelectedItem = extruderSupportPattern;

            supportPattern.SelectedIndexChanged += extruder_SelectedIndexChanged;



            supportInfillAngle.ValueChanged -= supportInfillAngle_ValueChanged;
            value = extruder[(String)supportInfillAngle.Tag].Value;
            // Only the first angle of the stored int array is shown. A wrong type, a null value or
            // an empty array raises an exception, which the catch turns into the one-nozzle
            // default angle.
            try
            {
                supportInfillAngle.Value = ((int[])value)[0];
            }
            catch
            {
                supportInfillAngle.Value = Utils.BaseSupportInterfaceInfillAnglesOneNozzle[0];
            }
            supportInfillAngle.ValueChanged += supportInfillAngle_ValueChanged;


            supportInitialLayerPattern.SelectedIndexChanged -= extruder_SelectedIndexChanged;
            var extruderSupportInitialLayerPattern = supportInitialLayerPattern.Items.OfType<PresetsComboBoxItem>()
                .Where(x => x.PatternName == (String)extruder[(String)supportInitialLayerPattern.Tag].Value)
                .FirstOrDefault();

            if (extruderSupportInitialLayerPattern != null)
                supportInitialLayerPattern.SelectedItem = extruderSupportInitialLayerPattern;

            supportInitialLayerPattern.SelectedIndexChanged += extruder_SelectedIndexChanged;
        }

        /// <summary>
        /// Marks the current support type as user-modified and reports the combined type code
        /// through CommonValueChanged, then raises StandardPresetChanged. When nothing is selected,
        /// the work happens only if onLoadParamsCall is set. In that case the selection is cleared,
        /// the box shows the translated user caption and the plain User code is sent. Generations
        /// other than Gen_4 and Gen_5 do nothing.
        /// </summary>
        public void ResetToUserSupportType(bool onLoadParamsCall = false)
        {
            switch (EngineGeneration)
            {
                case EngineGeneration.Gen_4:
                    // Without onLoadParamsCall a null selection skips everything, so edits made
                    // after the box already shows the user caption emit no further type change.
                    if (onLoadParamsCall || supportTypeSelection.SelectedItem != null)
                    {
                        var intSupportValueSelItem = supportTypeSelection.SelectedItem as PresetsComboBoxItem;

                        if (intSupportValueSelItem == null)
                        {
                            UserSupportPreset = false;

                            // Detached so that clearing the selection does not re-enter the
                            // selection handler.
                            supportTypeSelection.SelectedIndexChanged -= supportTypeSelection_SelectedIndexChanged;

                            supportTypeSelection.SelectedItem = null;
                            prevSupportTypeSelection = null;
                            supportTypeSelection.Text = Trans.T("CMBX_SUPPORT_TYPE_USER");

                            supportTypeSelection.SelectedIndexChanged += supportTypeSelection_SelectedIndexChanged;

                            CommonValueChanged?.Invoke(supportTypeSelection.Tag, (int)SupportType.User);
                        }
                        else
                        {
                            // A selected base type is kept and flagged with User, so the preset
                            // stays recognisable while marked as customised.
                            UserSupportPreset = true;

                            CommonValueChanged?.Invoke(supportTypeSelection.Tag, (int)intSupportValueSelItem.Value | (int)SupportType.User);
                        }

                        StandardPresetChanged?.Invoke(this, EventArgs.Empty);
                    }

                    break;

                case EngineGeneration.Gen_5:
                    if (onLoadParamsCall || supportTypeSelection.SelectedItem != null)
                    {
                        var intSupportValueSelItem = supportTypeSelection.SelectedItem as PresetsComboBoxItem;

                        if (intSupportValueSelItem == null)
                        {
                            UserSupportPreset = false;

                            supportTypeSelection.SelectedIndexChanged -= supportTypeSelection_SelectedIndexChanged;

                            supportTypeSelection.SelectedItem = null;
                            prevSupportTypeSelection = null;
                            supportTypeSelection.Text = Trans.T("CMBX_SUPPORT_TYPE_USER");

                            supportTypeSelection.SelectedIndexChanged += supportTypeSelection_SelectedIndexChanged;

                            // Gen_5 also carries the tree structure choice in the same code,
                            // adding TreeFlag whenever supportStructure is checked.
                            CommonValueChanged?.Invoke(supportTypeSelection.Tag, (int)SupportType.User | (supportStructure.Checked ? (int)SupportType.TreeFlag : 0));
                        }
                        else
                        {
                            UserSupportPreset = true;

                            CommonValueChanged?.Invoke(supportTypeSelection.Tag,
                                (int)intSupportValueSelItem.Value | (int)SupportType.User | (supportStructure.Checked ? (int)SupportType.TreeFlag : 0));
                        }

                        StandardPresetChanged?.Invoke(this, EventArgs.Empty);
                    }

                    break;
            }
        }

        /// <summary>
        /// Flags the offset field as invalid only while support is enabled. support_KeyUp clears
        /// the flag on the next key release in a field wired to it.
        /// </summary>
        public void SetSupportOffsetError()
        {
            if(supportEnable.Checked)
            {
                supportOffset.ErrorState = true;
            }
        }

        /// <summary>
        /// First enables or disables every child of the working area from the enable state,
        /// treating mixed mode like enabled. The enable checkbox is then re-enabled so support can
        /// always be switched back on. Most fields are further restricted to the root node level,
        /// while offsetsBackground and optiBackground ignore that level.
        /// </summary>
        private void ChangeSupportEnableState()
        {
            Utils.EnableChildren(mainBackground.WorkingArea.Controls, supportEnable.Checked || supportEnable.IsMixedMode);
            supportEnable.Enabled = true;

            supportExtruderNozzle.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

            supportTypeSelection.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);


            supportLineWidth.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            supportLineWidthLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            supportInfillRate.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            supportInfillRateLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

            supportOffset.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            supportOffsetLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

            if (EngineGeneration == EngineGeneration.Gen_5)
            {
                add_support_XY_Distance.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
                add_support_XY_DistanceLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            }


            supportWallCount.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            supportWallCountLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            supportInfillFreq.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            supportInfillFreqLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            supportPattern.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            supportPatternLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

            offsetsBackground.Enabled = (supportEnable.Checked || supportEnable.IsMixedMode);

            // Both generations apply the same rule here. For any other generation these four
            // controls keep whatever EnableChildren gave them.
            switch (engineGeneration)
            {
                case EngineGeneration.Gen_5:
                    supportTopDistance.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
                    supportTopDistanceLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
                    supportBottomDistance.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
                    supportBottomDistanceLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

                    break;

                case EngineGeneration.Gen_4:
                    supportTopDistance.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
                    supportTopDistanceLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
                    supportBottomDistance.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
                    supportBottomDistanceLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);

                    break;
            }
            

            optiBackground.Enabled = (supportEnable.Checked || supportEnable.IsMixedMode);

            supportInfillAngle.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            supportInfillAngleLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            supportInitialLayerPattern.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            supportInitialLayerPatternLabel.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            supportType.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            supportStructure.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
            supportInitialLayerLineDistance.Enabled = isRootNodeLevel && (supportEnable.Checked || supportEnable.IsMixedMode);
        }

        /// <summary>
        /// Reacts to the user toggling support. Disabling sends false for the roof and bottom
        /// sub-features before support_enable itself. Enabling rebuilds the full type code from the
        /// selection and re-initialises the dependent parameters before announcing
        /// SupportTypeChanged.
        /// </summary>
        private void supportEnable_CheckedChanged(object sender, EventArgs e)
        {
            ControlHelper.SuspendDrawing(this);
            ChangeSupportEnableState();

            if (!supportEnable.Checked)
            {
                LocalValueChanged?.Invoke("support_under_roof_enable", false);
                LocalValueChanged?.Invoke("support_roof_enable", false);

                LocalValueChanged?.Invoke("support_above_bottom_enable", false);
                LocalValueChanged?.Invoke("support_bottom_enable", false);

                LocalValueChanged?.Invoke("support_enable", false);
            }
            else
            {
                LocalValueChanged?.Invoke("support_enable", true);

                float layerHeight = (float)globalDict["layer_height"].Value;
                // With no selected item the type falls back to User. Otherwise the item's base
                // value is used, and the flags are ORed on below.
                SupportType selectedSupport = (SupportType)(supportTypeSelection.SelectedItem as PresetsComboBoxItem == null ? (int)SupportType.User : ((PresetsComboBoxItem)supportTypeSelection.SelectedItem).Value);

                if (EngineGeneration == EngineGeneration.Gen_5 && supportStructure.Checked)
                {
                    selectedSupport |= SupportType.TreeFlag;
                }

                if (UserSupportPreset)
                    selectedSupport |= SupportType.User;

                SupportInitBySupportPresetType(layerHeight, selectedSupport);
                // Raised after SupportInitBySupportPresetType, so listeners see the re-initialised
                // controls.
                SupportTypeChanged?.Invoke(selectedSupport, layerHeight);
            }

            ControlHelper.ResumeDrawing(this);
        }
        /// <summary>
        /// Handles a nozzle selector change. On Gen_5 multi-nozzle printers with the Easy type (an
        /// exact match here), the first layer and the infill, under-roof and above-bottom swap
        /// extruders all go to 0 for the first nozzle and to 1 otherwise. For any other type only
        /// the first-layer extruder changes, and it takes the opposite nozzle: 1 when the first is
        /// selected.
        /// </summary>
        private void global_NSValueChanged(object sender, EventArgs e)
        {
            var nozzleButton = sender as NozzleSelector;

            if (EngineGeneration == EngineGeneration.Gen_5 && isMultiNozzleType)
            {
                var supportSelectedType = supportTypeSelection.SelectedItem as PresetsComboBoxItem;

                SupportType supportType = (SupportType)(supportSelectedType == null ? (int)SupportType.User : ((PresetsComboBoxItem)supportTypeSelection.SelectedItem).Value);

                if (supportType == SupportType.Easy)
                {
                    GlobalValueChanged?.Invoke("support_extruder_nr_layer_0", nozzleButton.State == NozzleSelectorState.nssFirst ? 0 : 1);
                    GlobalValueChanged?.Invoke("support_infill_swap_extruder_nr", nozzleButton.State == NozzleSelectorState.nssFirst ? 0 : 1);
                    GlobalValueChanged?.Invoke("support_under_roof_swap_extruder_nr", nozzleButton.State == NozzleSelectorState.nssFirst ? 0 : 1);
                    GlobalValueChanged?.Invoke("support_above_bottom_swap_extruder_nr", nozzleButton.State == NozzleSelectorState.nssFirst ? 0 : 1);
                }
                else
                {
                    GlobalValueChanged?.Invoke("support_extruder_nr_layer_0", nozzleButton.State == NozzleSelectorState.nssFirst ? 1 : 0);
                }
            }


            // The selector state is passed as its integer value, which callers use as the nozzle
            // index.
            NozzleIndexChanged?.Invoke(nozzleButton.Tag, (int)nozzleButton.State);

            ResetToUserSupportType();
        }

        /// <summary>
        /// Sends an edited numeric field to the nozzles it applies to. When the selected type
        /// contains all the Easy bits, the value goes to nozzle 0 and, on multi-nozzle printers,
        /// also to nozzle 1 so both stay identical. Otherwise it goes only to the nozzle chosen in
        /// supportExtruderNozzle. A missing selection counts as User.
        /// </summary>
        private void extruder_ValueChanged(object sender, EventArgs e)
        {
            var textBox = sender as MyTextBox;

            var supportSelectedType = supportTypeSelection.SelectedItem as PresetsComboBoxItem;

            SupportType supportType = (SupportType)(supportSelectedType == null ? (int)SupportType.User : ((PresetsComboBoxItem)supportTypeSelection.SelectedItem).Value);

            if (((int)supportType & (int)SupportType.Easy) == (int)SupportType.Easy)
            {
                NozzleValueChanged?.Invoke(textBox.Tag, new NozzleValueChangedEventArgs()
                {
                    NozzleIndex = 0,
                    Value = (float)textBox.Value
                });

                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke(textBox.Tag, new NozzleValueChangedEventArgs()
                    {
                        NozzleIndex = 1,
                        Value = (float)textBox.Value
                    });
                }
            }
            else
            {
                NozzleValueChanged?.Invoke(textBox.Tag, new NozzleValueChangedEventArgs()
                {
                    NozzleIndex = (int)supportExtruderNozzle.State,
                    Value = (float)textBox.Value
                });
            }


            ResetToUserSupportType();
        }

        /// <summary>
        /// Wall count goes only to the selected nozzle, whatever the support type, and is sent as
        /// an int rather than a float.
        /// </summary>
        private void supportWallCount_ValueChanged(object sender, EventArgs e)
        {
            var upDown = sender as MyNumericUpDown;

            NozzleValueChanged?.Invoke(upDown.Tag, new NozzleValueChangedEventArgs()
            {
                NozzleIndex = (int)supportExtruderNozzle.State,
                Value = (int)upDown.Value
            });

            ResetToUserSupportType();
        }

        /// <summary>
        /// Sends the pattern name of the newly selected item to the selected nozzle.
        /// </summary>
        private void extruder_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = sender as CustomComboBoxBN;

            NozzleValueChanged?.Invoke(comboBox.Tag, new NozzleValueChangedEventArgs()
            {
                NozzleIndex = (int)supportExtruderNozzle.State,
                Value = (comboBox.SelectedItem as PresetsComboBoxItem).PatternName
            });


            ResetToUserSupportType();
        }

        /// <summary>
        /// Sends a float setting that applies to the current object level rather than to a nozzle.
        /// </summary>
        private void local_ValueChanged(object sender, EventArgs e)
        {
            var textBox = sender as MyTextBox;

            LocalValueChanged?.Invoke(textBox.Tag, (float)textBox.Value);

            ResetToUserSupportType();
        }

        /// <summary>
        /// Same as local_ValueChanged but sends the selected pattern name.
        /// </summary>
        private void local_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = sender as CustomComboBoxBN;

            LocalValueChanged?.Invoke(comboBox.Tag, (comboBox.SelectedItem as PresetsComboBoxItem).PatternName);

            ResetToUserSupportType();
        }
        /// <summary>
        /// The key is the sender's Tag, but the value comes from the supportType checkbox state,
        /// which picks index 0 (unchecked) or 1 (checked) in SupportTypesList.
        /// </summary>
        private void global_CheckedChanged(object sender, EventArgs e)
        {
            var checkBox = sender as CustomCheckBox;

            GlobalValueChanged?.Invoke(checkBox.Tag, SlicingUtils.SupportTypesList[Convert.ToInt32(supportType.Checked)].PatternName);

            ResetToUserSupportType();
        }
        /// <summary>
        /// Sends a float setting to the global dictionary and marks the preset as user-modified.
        /// </summary>
        private void global_ValueChanged(object sender, EventArgs e)
        {
            var textBox = sender as MyTextBox;

            GlobalValueChanged?.Invoke(textBox.Tag, (float)textBox.Value);

            ResetToUserSupportType();
        }
        /// <summary>
        /// Any key release in the field clears its error state, such as the flag set by
        /// SetSupportOffsetError.
        /// </summary>
        private void support_KeyUp(object sender, KeyEventArgs e)
        {
            MyTextBox txb = sender as MyTextBox;
            txb.ErrorState = false;
        }
    }
}
