/*
 * A partial WinForms user control that keeps the slicing parameter dictionaries in step with edits
 * raised by its settings tabs, and rebuilds the tab area to match the current preset type. Each
 * value-change handler gets the parameter key as sender and the new value as the event argument.
 * Except for common values, each handler compares the new value with the stored one, returns on a
 * match, and otherwise marks the preset as new before writing to GlobalDictionary or
 * ExtrudersDictionary. A layer height change also rescales infill thickness overrides in
 * proportion. Programmatic updates of the quality bar, draft selector and preset box detach their
 * change handlers first so they are not treated as user edits.
 */
using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Lists;
using NLog;
using Slicer.Engine.Types;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.Properties;
using TaskBuilder.view.Presets;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.VelraNixBasic;
using TaskBuilder.view.VelraNixPro;
using TaskBuilder.view.VelraNixSemiPro;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixCommon
{
    public partial class STLSlicerSettings : UserControl
    {
        /// <summary>
        /// Sets the bar and the draft selector from the stored base preset for presetType, not from
        /// qualityIndex or density. qualityIndex is only recorded as the previous bar value.
        /// </summary>
        public void SetQualitySettings(PresetType presetType, int qualityIndex, int density)
        {
            // Handlers are detached so that assigning Value does not run the change logic meant
            // for user edits. They are reattached right after.
            qualityBar.ValueChanged -= qualityBar_ValueChanged;
            qualityBar.BeforeValueChanged -= qualityBar_BeforeValueChanged;
            qualityBar.Value = InstanceSlicingParams.BasePresets[presetType].QualityIndex;
            qualityBar.BeforeValueChanged += qualityBar_BeforeValueChanged;
            qualityBar.ValueChanged += qualityBar_ValueChanged;
            // The label table is read from its end. With a table of length 5, bar value 0 shows
            // entry 4 and bar value 4 shows entry 0. The decimal bar value is truncated by the int
            // cast.
            currentQualityLabel.Text = SlicingUtils.LayerHeightByIndex[SlicingUtils.LayerHeightByIndex.Length - (int)qualityBar.Value - 1];

            draftStrengthSelector.SelectorChanged -= draftStrengthSelector_SelectorChanged;
            draftStrengthSelector.Selected = (DraftStrengthSelectorState)InstanceSlicingParams.BasePresets[presetType].Density;
            draftStrengthSelector.SelectorChanged += draftStrengthSelector_SelectorChanged;

            prevQualityBarValue = qualityIndex;
        }

        public void SaveSlicingSettings()
        {
            // settingsType must have a PresetsComboBoxItem selected. Otherwise the as-cast yields
            // null and reading Value throws.
            PresetType presetType = (PresetType)(settingsType.SelectedItem as PresetsComboBoxItem).Value;
            UpdateInstanceSlicingParams(presetType);
        }

        private void Tabs_SupportTypeChanged(object sender, float e)
        {
            // This event carries the new layer height in e and the support type in sender. Both
            // are passed on to the interface-support tab, which recalculates its parameters.
            float newLayerHeight = e;
            SupportType newSupportType = (SupportType)sender;
            iSupportTab.CalculateParamsFromLayerHeight(newLayerHeight, newSupportType, true);
        }

        private void SetAutoPresetDisabledArea()
        {
            PresetsComboBoxItem soPlo1Item = soplo1Combo.SelectedItem as PresetsComboBoxItem;
            // With a single nozzle, the first nozzle's item is used for both indices, so the range
            // lookup reads the diagonal entry [i, i].
            PresetsComboBoxItem soPlo2Item = isMultiNozzleType ? soplo2Combo.SelectedItem as PresetsComboBoxItem : soPlo1Item;

            // If either combo has no PresetsComboBoxItem selected, the bar range and the label are
            // left unchanged.
            if (soPlo1Item != null && soPlo2Item != null)
            {
                // The enabled range is set with the change handlers detached, as in
                // SetQualitySettings.
                qualityBar.ValueChanged -= qualityBar_ValueChanged;
                qualityBar.BeforeValueChanged -= qualityBar_BeforeValueChanged;
                qualityBar.EnabledMinimum = (decimal)SlicingUtils.EnabledLayerHeightsMinMax[soPlo1Item.Index, soPlo2Item.Index].Item1;
                qualityBar.EnabledMaximum = (decimal)SlicingUtils.EnabledLayerHeightsMinMax[soPlo1Item.Index, soPlo2Item.Index].Item2;
                qualityBar.BeforeValueChanged += qualityBar_BeforeValueChanged;
                qualityBar.ValueChanged += qualityBar_ValueChanged;

                // The layer-height label is shown only while standard presets are active.
                // Otherwise it is blanked.
                if (StandardPresetsActivated)
                {
                    currentQualityLabel.Text = SlicingUtils.LayerHeightByIndex[SlicingUtils.LayerHeightByIndex.Length - (int)qualityBar.Value - 1];
                }
                else
                {
                    currentQualityLabel.Text = string.Empty;
                }
            }
        }

        private void ResetToNewPreset()
        {
            // Clearing the selection would raise SelectedIndexChanged, so the handler is detached
            // while the box is switched to the translated "new preset" text. This shows that the
            // current parameters no longer match a saved preset.
            presetBox.SelectedIndexChanged -= new System.EventHandler(this.presetBox_SelectedIndexChanged);
            presetBox.SelectedItem = null;
            presetBox.Text = Trans.T("CMBX_NEW_PRESET");
            presetBox.SelectedIndexChanged += new System.EventHandler(this.presetBox_SelectedIndexChanged);
        }

        /// <summary>
        /// Hides and empties the tab container, then adds the single tab for
        /// InstanceSlicingParams.CurrentPresetType and sizes the panels. skipShowParamsOnForm is
        /// passed to every LoadParams call except the Basic one. A preset type with no matching
        /// case leaves the container empty but visible.
        /// </summary>
        private void SetSettingsType(bool skipShowParamsOnForm = false)
        {
            this.SuspendLayout();

            tabContainer.SuspendLayout();
            tabContainer.Visible = false;
            tabContainer.Controls.Clear();

            switch (InstanceSlicingParams.CurrentPresetType)
            {
                case PresetType.Basic:

                    printResolutionTabButton.Visible = false;
                    supportTabButton.Visible = false;
                    iSupportTabButton.Visible = false;
                    otherTabButton.Visible = false;
                    quickInfoPanel.Visible = false;
                    treeSTLBackground.Visible = false;

                    // The Basic tab takes its quality index and density from the stored Basic base
                    // preset.
                    basicTab.LoadParams(treeSTLObjects.SelectedNode, InstanceSlicingParams.BasePresets[PresetType.Basic].QualityIndex, InstanceSlicingParams.BasePresets[PresetType.Basic].Density);

                    // Basic uses a shorter primary settings area. In every case the container's
                    // bottom edge lands at 637 (90 + 547 here, 125 + 512 for the Pro layouts).
                    primarySettingsBackground.Height = 137;
                    tabContainer.Top = 90;
                    tabContainer.Height = 547;

                    tabContainer.Controls.Add(basicTab);

                    break;

                case PresetType.Extended:

                    printResolutionTabButton.Visible = false;
                    supportTabButton.Visible = false;
                    iSupportTabButton.Visible = false;
                    otherTabButton.Visible = false;
                    quickInfoPanel.Visible = false;
                    treeSTLBackground.Visible = true;

                    semiProTab.LoadParams(treeSTLObjects.SelectedNode, skipShowParamsOnForm);

                    primarySettingsBackground.Height = 285;
                    tabContainer.Top = 90;
                    tabContainer.Height = 547;

                    tabContainer.Controls.Add(semiProTab);

                    break;

                case PresetType.Pro:

                    // The print-resolution button is styled as active and the others as inactive,
                    // matching the print-resolution tab added to the container below.
                    printResolutionTabButton.BackgroundImage = Resources.Tab_Active;
                    printResolutionTabButton.ForeColor = Color.White;

                    supportTabButton.BackgroundImage = Resources.Tab_Inactive;
                    supportTabButton.ForeColor = Color.FromArgb(131, 147, 202);

                    iSupportTabButton.BackgroundImage = Resources.Tab_Inactive;
                    iSupportTabButton.ForeColor = Color.FromArgb(131, 147, 202);

                    otherTabButton.BackgroundImage = Resources.Tab_Inactive;
                    otherTabButton.ForeColor = Color.FromArgb(131, 147, 202);

                    // The engine generation is set on all four tabs before the first one loads its
                    // parameters. Pro uses Gen_5.
                    printResolutionTab.EngineGeneration = EngineGeneration.Gen_5;
                    supportTab.EngineGeneration = EngineGeneration.Gen_5;
                    iSupportTab.EngineGeneration = EngineGeneration.Gen_5;
                    otherTab.EngineGeneration = EngineGeneration.Gen_5;

                    printResolutionTab.LoadParams(treeSTLObjects.SelectedNode, skipShowParamsOnForm);

                    primarySettingsBackground.Height = 285;
                    tabContainer.Top = 125;
                    tabContainer.Height = 512;

                    tabContainer.Controls.Add(printResolutionTab);

                    quickInfoPanel.Visible = false;
                    treeSTLBackground.Visible = true;

                    printResolutionTabButton.Visible = true;
                    supportTabButton.Visible = true;
                    iSupportTabButton.Visible = true;
                    otherTabButton.Visible = true;

                    break;

                // Same layout as Pro, except that all tabs are set to Gen_4.
                case PresetType.ProVelraNix4:

                    printResolutionTabButton.BackgroundImage = Resources.Tab_Active;
                    printResolutionTabButton.ForeColor = Color.White;

                    supportTabButton.BackgroundImage = Resources.Tab_Inactive;
                    supportTabButton.ForeColor = Color.FromArgb(131, 147, 202);

                    iSupportTabButton.BackgroundImage = Resources.Tab_Inactive;
                    iSupportTabButton.ForeColor = Color.FromArgb(131, 147, 202);

                    otherTabButton.BackgroundImage = Resources.Tab_Inactive;
                    otherTabButton.ForeColor = Color.FromArgb(131, 147, 202);

                    printResolutionTab.EngineGeneration = EngineGeneration.Gen_4;
                    supportTab.EngineGeneration = EngineGeneration.Gen_4;
                    iSupportTab.EngineGeneration = EngineGeneration.Gen_4;
                    otherTab.EngineGeneration = EngineGeneration.Gen_4;

                    printResolutionTab.LoadParams(treeSTLObjects.SelectedNode, skipShowParamsOnForm);

                    primarySettingsBackground.Height = 285;
                    tabContainer.Top = 125;
                    tabContainer.Height = 512;

                    tabContainer.Controls.Add(printResolutionTab);

                    quickInfoPanel.Visible = false;
                    treeSTLBackground.Visible = true;

                    printResolutionTabButton.Visible = true;
                    supportTabButton.Visible = true;
                    iSupportTabButton.Visible = true;
                    otherTabButton.Visible = true;

                    break;
            }

            tabContainer.Visible = true;
            tabContainer.ResumeLayout();

            this.ResumeLayout();
        }

        private void Tabs_NozzleIndexChanged(object sender, object e)
        {
            // The sender is the parameter key and e is the newly chosen extruder index.
            string key = (string)sender;

            // An unchanged index returns before the preset is reset, so reselecting the same
            // nozzle keeps the preset name.
            if (GlobalDictionary[key].Equal(e))
            {
                return;
            }

            ResetToNewPreset();
            GlobalDictionary[key].Value = e;

            // The preset type is read from the settingsType combo here, not from
            // InstanceSlicingParams.CurrentPresetType.
            PresetType presetType = (PresetType)(settingsType.SelectedItem as PresetsComboBoxItem).Value;

            switch (presetType)
            {
                case PresetType.Extended:
                    // The tab that shows the affected parameters reloads them from the chosen
                    // extruder's dictionary. The (int) unboxing requires e to be a boxed int, or
                    // it throws InvalidCastException.
                    if (key == "adhesion_extruder_nr")
                    {
                        semiProTab.LoadAdhesionParams(ExtrudersDictionary[(int)e]);
                    }
                    if (key == "support_extruder_nr")
                    {
                        semiProTab.LoadSupportParams(ExtrudersDictionary[(int)e]);
                    }

                    break;

                case PresetType.Pro:
                    // For Pro layouts, adhesion goes to the other tab, support to the support tab,
                    // and the four interface keys to the interface-support tab. A key with no
                    // match is only stored.
                    if (key == "adhesion_extruder_nr")
                    {
                        otherTab.LoadAdhesionParams(ExtrudersDictionary[(int)e]);
                    }
                    if (key == "support_extruder_nr")
                    {
                        supportTab.LoadSupportParams(ExtrudersDictionary[(int)e]);
                    }
                    if (key == "support_roof_extruder_nr")
                    {
                        iSupportTab.LoadInterfaceRoofParams(ExtrudersDictionary[(int)e]);
                    }
                    if (key == "support_under_roof_extruder_nr")
                    {
                        iSupportTab.LoadInterfaceUnderRoofParams(ExtrudersDictionary[(int)e]);
                    }
                    if (key == "support_above_bottom_extruder_nr")
                    {
                        iSupportTab.LoadInterfaceAboveBottomParams(ExtrudersDictionary[(int)e]);
                    }
                    if (key == "support_bottom_extruder_nr")
                    {
                        iSupportTab.LoadInterfaceBottomParams(ExtrudersDictionary[(int)e]);
                    }

                    break;

                case PresetType.ProVelraNix4:
                    if (key == "adhesion_extruder_nr")
                    {
                        otherTab.LoadAdhesionParams(ExtrudersDictionary[(int)e]);
                    }
                    if (key == "support_extruder_nr")
                    {
                        supportTab.LoadSupportParams(ExtrudersDictionary[(int)e]);
                    }
                    if (key == "support_roof_extruder_nr")
                    {
                        iSupportTab.LoadInterfaceRoofParams(ExtrudersDictionary[(int)e]);
                    }
                    if (key == "support_under_roof_extruder_nr")
                    {
                        iSupportTab.LoadInterfaceUnderRoofParams(ExtrudersDictionary[(int)e]);
                    }
                    if (key == "support_above_bottom_extruder_nr")
                    {
                        iSupportTab.LoadInterfaceAboveBottomParams(ExtrudersDictionary[(int)e]);
                    }
                    if (key == "support_bottom_extruder_nr")
                    {
                        iSupportTab.LoadInterfaceBottomParams(ExtrudersDictionary[(int)e]);
                    }

                    break;

                // Basic and unmatched types only store the new index, with no tab reload.
                default:
                    break;
            }
        }

        private void Tabs_NozzleValueChanged(object sender, NozzleValueChangedEventArgs e)
        {
            string key = (string)sender;

            // Values are kept per extruder. e.NozzleIndex picks the dictionary and the sender
            // gives the key inside it.
            if (ExtrudersDictionary[e.NozzleIndex][key].Equal(e.Value))
            {
                return;
            }

            ResetToNewPreset();
            ExtrudersDictionary[e.NozzleIndex][key].Value = e.Value;
        }

        /// <summary>
        /// Unlike the other handlers, this one neither compares with the stored value nor resets
        /// the preset name.
        /// </summary>
        private void Tabs_CommonValueChanged(object sender, object e)
        {
            string key = (string)sender;

            //special rule for adhesion params to copy the global parameter
            if (key == "adhesion_type")
            {
                // For adhesion_type, the incoming value is ignored and the global value is copied
                // instead.
                CommonDictionary[key].Value = GlobalDictionary[key].Value;
            }
            else
            {
                CommonDictionary[key].Value = e;
            }
        }

        private void Tabs_GlobalValueChanged(object sender, object e)
        {
            string key = (string)sender;

            if (GlobalDictionary[key].Equal(e))
            {
                return;
            }

            // The preset is reset before any dictionary is changed, so the preset box shows "new
            // preset" whenever a global value differs.
            ResetToNewPreset();

            if (key == "layer_height")
            {
                // Both casts unbox the values, so the new and stored layer heights must be boxed
                // floats. The old height is read here, before it is overwritten at the end of the
                // method.
                double newLayerHeight = (float)e;
                double prevLayerHeight = (float)GlobalDictionary[key].Value;

                // Overrides of the first root node are rescaled first, then those of every surface
                // of every model below it.
                Dictionary<string, PresetsValueItem> edge = ((treeSTLObjects.Nodes[0] as ObjectBase).Tag as IMeshSurface).MeshesVelraNixOverrides;

                if (edge["infill_sparse_thickness"].Value != null)
                {
                    // The thickness is kept at the same multiple of the layer height. For example,
                    // going from 0.1 to 0.2 with a thickness of 0.3 gives 0.2 * 0.3 / 0.1 = 0.6.
                    // Null overrides are left unset.
                    float newDensity = (float)(newLayerHeight * (float)edge["infill_sparse_thickness"].Value / prevLayerHeight);
                    edge["infill_sparse_thickness"].Value = newDensity;
                }

                foreach (TreeListViewNode modelNode in treeSTLObjects.Nodes[0].Nodes)
                {
                    IMeshSurface surface = (modelNode as ObjectBase).Tag as IMeshSurface;
                    STL stl = surface.LinkToSTL;

                    // GetModelSurfaces(true) supplies the surfaces whose overrides are rescaled
                    // for this model.
                    foreach (KeyValuePair<int, IMeshSurface> item in stl.GetModelSurfaces(true))
                    {
                        if (item.Value.MeshesVelraNixOverrides["infill_sparse_thickness"].Value != null)
                        {
                            float newDensity = (float)(newLayerHeight * (float)item.Value.MeshesVelraNixOverrides["infill_sparse_thickness"].Value / prevLayerHeight);
                            item.Value.MeshesVelraNixOverrides["infill_sparse_thickness"].Value = newDensity;
                        }
                    }
                }

                // Support infill thickness is rescaled only when the selected settings type's
                // value is not 1. Extruder 0 is always rescaled, extruder 1 only with multiple
                // nozzles. These values are not null-checked and must be boxed floats.
                if ((settingsType.SelectedItem as PresetsComboBoxItem).Value != 1)
                {
                    ExtrudersDictionary[0]["support_infill_sparse_thickness"].Value = (float)(newLayerHeight * (float)ExtrudersDictionary[0]["support_infill_sparse_thickness"].Value / prevLayerHeight);

                    if (isMultiNozzleType)
                    {
                        ExtrudersDictionary[1]["support_infill_sparse_thickness"].Value = (float)(newLayerHeight * (float)ExtrudersDictionary[1]["support_infill_sparse_thickness"].Value / prevLayerHeight);
                    }
                }
            }

            // The new value is stored last, after all rescaling has used the previous layer
            // height.
            GlobalDictionary[key].Value = e;
        }
    }
}
