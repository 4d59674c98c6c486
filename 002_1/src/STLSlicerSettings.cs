/*
 * Handles a change of the settings type on a slicer settings control and reports the finished
 * configuration as an event. When the type changes, the handler may ask for confirmation, clears
 * two-nozzle assignments on meshes for types other than Pro and ProVelraNix4, and reloads the
 * preset list for the new type. It then reselects the earlier preset by id and copies its
 * parameters, or the base preset's, into CommonDictionary, GlobalNozzleSizes, GlobalDictionary and
 * ExtrudersDictionary. It also rebuilds the root mesh overrides shown on rootNode.
 * SendNetworkFileUploadEvent later reads that shared state to fill a ConfigFinished event.
 * Whenever the code sets a combo's selection itself, it first detaches that combo's handler and
 * reattaches it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LidorSystems.IntegralUI.Lists;
using TaskBuilder.model;
using TaskBuilder.view.Presets;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.ViewResources;
using TaskBuilder.view.AccountManagement;
using TaskBuilder.Properties;
using TaskBuilder.view.utils;
using TaskBuilder.view.AccountManagement.EventTypes;
using TaskBuilder.view.AccountManagement.Common;
using WebApi.WebApi.CustomerMetric.DataContracts;

namespace TaskBuilder.view.VelraNixCommon
{
    public partial class STLSlicerSettings : UserControl
    {
        /// <summary>
        /// Runs when the settings type combo changes, in this order: confirm, update the instance
        /// parameters for the outgoing type, fix nozzles, apply quality, switch the current type,
        /// reload presets, copy parameters, sync the nozzle combos, then rebuild the root
        /// overrides.
        /// </summary>
        private void settingsType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetType selectedType = (PresetType)(settingsType.SelectedItem as PresetsComboBoxItem).Value;
            // The new type's base preset id is read before UpdateInstanceSlicingParams runs and
            // before CurrentPresetType changes; it is later used to find the same preset in the
            // reloaded list.
            Guid selectedPresetId = InstanceSlicingParams.BasePresets[selectedType].Id;
            // A prompt appears only when ShowInfoMessages is on and the switch is ProVelraNix4 to
            // Pro, or Pro to ProVelraNix4 in the branch below; any other switch goes ahead without
            // asking.
            if ((GlobalAccountManager.Instance.ShowInfoMessages)
                && (InstanceSlicingParams.CurrentPresetType == PresetType.ProVelraNix4)
                && selectedType == PresetType.Pro)
            {
                if (MessageBox.Show(Trans.T("MB_TASK_SETTINGS_PRO_4x_PRO"),
                    Trans.T( "MB_CONFIRM_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    // On No, the handler is detached so that putting back the item matching the
                    // current type does not re-enter this method, and the return leaves all state
                    // unchanged.
                    settingsType.SelectedIndexChanged -= settingsType_SelectedIndexChanged;
                    settingsType.SelectedItem = SlicingUtils.SettingsTypeList
                        .SingleOrDefault(x => x.Value.Value == (int)InstanceSlicingParams.CurrentPresetType).Value;
                    settingsType.SelectedIndexChanged += settingsType_SelectedIndexChanged;
                    return;
                }
            }
            else if ((GlobalAccountManager.Instance.ShowInfoMessages)
                && (InstanceSlicingParams.CurrentPresetType == PresetType.Pro)
                && selectedType == PresetType.ProVelraNix4)
            {
                if (MessageBox.Show(Trans.T("MB_TASK_SETTINGS_PRO_PRO_4x"),
                    Trans.T("MB_CONFIRM_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    settingsType.SelectedIndexChanged -= settingsType_SelectedIndexChanged;
                    settingsType.SelectedItem = SlicingUtils.SettingsTypeList
                        .SingleOrDefault(x => x.Value.Value == (int)InstanceSlicingParams.CurrentPresetType).Value;
                    settingsType.SelectedIndexChanged += settingsType_SelectedIndexChanged;
                    return;
                }
            }
            // Receives the type still stored as current, that is the outgoing one, because
            // CurrentPresetType is only reassigned further down.
            UpdateInstanceSlicingParams(InstanceSlicingParams.CurrentPresetType);

            // Turn off multiple nozzles type for settings other than pro and pro 4x
            if (selectedType != PresetType.Pro && selectedType != PresetType.ProVelraNix4)
            {
                // Nodes[0] is treated as the root: each of its children is a mesh, and each mesh's
                // children are its sub-meshes.
                foreach (TreeListViewNode meshNode in treeSTLObjects.Nodes[0].Nodes)
                {
                    IMeshSurface meshSurface = meshNode.Tag as IMeshSurface;
                    STL stl = meshSurface.LinkToSTL;
                    foreach (TreeListViewNode subMeshNode in meshNode.Nodes)
                    {
                        IMeshSurface subMeshSurface = subMeshNode.Tag as IMeshSurface;
                        // A sub-mesh set to BOTH is moved to nozzle 1; its NozzleIndex becomes 1
                        // while the cell value becomes 0, so the two use different numbering.
                        if (subMeshSurface.NozzleIndex == (int)NozzleChange.BOTH)
                        {
                            subMeshSurface.NozzleIndex = 1;
                            subMeshNode.SubItems[1].Image = Resources.Nozzle1;
                            subMeshNode.SubItems[1].Value = 0;
                        }
                    }
                    if (meshSurface.NozzleIndex == (int)NozzleChange.BOTH)
                    {
                        // Runs after the sub-meshes were reset and counts distinct NozzleIndex
                        // values in the STL's SubSurfaces; for example indices {1,1} give a count
                        // of 1, so the mesh takes the index of the SubSurfaces entry with key 1,
                        // while {1,2} gives 2 and the mesh stays on BOTH.
                        bool isMultipleNozzles = stl.SubSurfaces.Values.Select(nozzle => nozzle.NozzleIndex).Distinct().Count() > 1;
                        if (!isMultipleNozzles)
                        {
                            meshSurface.NozzleIndex = meshSurface.SubSurfaces[1].NozzleIndex;
                            meshNode.SubItems[1].Image = Resources.Nozzle1;
                            meshNode.SubItems[1].Value = 0;
                        }
                    }
                }
            }

            // Basic types skip this block; for other types a QualityIndex of -1 turns standard
            // presets off, and any other value applies that quality and density.
            if (selectedType != PresetType.Basic)
            {
                int qualityIndex = InstanceSlicingParams.BasePresets[selectedType].QualityIndex;
                int density = InstanceSlicingParams.BasePresets[selectedType].Density;
                
                if (qualityIndex == -1)
                    StandardPresetsActivated = false;
                else
                {
                    StandardPresetsActivated = true;
                    SetQualitySettings(selectedType, qualityIndex, density);
                }
            }

            // From here on, CurrentPresetType holds the new type.
            InstanceSlicingParams.CurrentPresetType = selectedType;

            // Set profiles box by selected config:
            presetBox.SelectedIndexChanged -= presetBox_SelectedIndexChanged;
            // The selection is cleared and the data source swapped while the handler is detached,
            // so rebinding the list does not trigger preset loading.
            presetBox.SelectedItem = null;
            presetBox.DataSource = presetsStorage.GetPresetsByType(selectedType, isMultiNozzleType);
            presetBox.SelectedIndexChanged += presetBox_SelectedIndexChanged;

            

            // Get the profile that was selected before revert to previous configuration:
            Preset selectedPreset = presetsStorage.GetPresetsByType(selectedType, isMultiNozzleType)
                .Where(preset => preset.Id == selectedPresetId).SingleOrDefault();

            // The id taken earlier may not exist among the new type's presets, in which case the
            // control falls back to ResetToNewPreset.
            if (selectedPreset == null)
                ResetToNewPreset();
            else
            {
                presetBox.SelectedIndexChanged -= presetBox_SelectedIndexChanged;
                presetBox.SelectedItem = selectedPreset;
                presetBox.SelectedIndexChanged += presetBox_SelectedIndexChanged;
            }

            // Override STLs settings:
            foreach (STL stl in stlList)
                stl.CreateBaseVelraNixOverrides(selectedType, InstanceSlicingParams.BasePresets[selectedType].LocalPresetParams, true);

            // Load global settings from selected base preset:
            if (selectedPreset != null)
            {
                // Set to true when the base preset contains any key that the selected preset
                // lacks, checking common, global, extruder and then local parameters, each only if
                // nothing was found yet; only key presence counts, and extra keys in the selected
                // preset are ignored.
                bool differentParams = false;
                // Check if the local presets dictionary were changed, and if its occured
                // ask from the user if he want to update the preset with new local settings:
                foreach (var common in InstanceSlicingParams.BasePresets[selectedType].CommonPresetParams)
                    if (!selectedPreset.CommonPresetParams.ContainsKey(common.Key))
                    {
                        differentParams = true;
                        break;
                    }
                if (!differentParams)
                    foreach (var global in InstanceSlicingParams.BasePresets[selectedType].GlobalPresetParams)
                        if (!selectedPreset.GlobalPresetParams.ContainsKey(global.Key))
                        {
                            differentParams = true;
                            break;
                        }
                if (!differentParams)
                    foreach (var extruders in InstanceSlicingParams.BasePresets[selectedType].ExtrudersPresetParams)
                    {
                        // The inner break leaves only this loop, so the outer loop checks the flag
                        // below to stop as well; the selected preset is indexed with each extruder
                        // key of the base preset.
                        foreach (var item in extruders.Value)
                            if (!selectedPreset.ExtrudersPresetParams[extruders.Key].ContainsKey(item.Key))
                            {
                                differentParams = true;
                                break;
                            }

                        if (differentParams)
                            break;
                    }
                if (!differentParams)
                    foreach (var stl in Utils.RemoveColorInfo(Utils.Clone(InstanceSlicingParams.BasePresets[selectedType].LocalPresetParams)))
                        if (!selectedPreset.LocalPresetParams.ContainsKey(stl.Key))
                        {
                            differentParams = true;
                            break;
                        }

                if (differentParams)
                {
                    // On Yes, the preset is passed through UpdatePresetWithNewParams and the
                    // updated copy feeds the four dictionaries and the STL local overrides; on No,
                    // the preset is reset and the base preset values are used, leaving the STL
                    // overrides as CreateBaseVelraNixOverrides set them above.
                    if (MessageBox.Show(Trans.T("MB_PRESET_UPDATE"), Trans.T("MB_QUESTION_CAPTION"),MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Preset updatedPreset = UpdatePresetWithNewParams(selectedPreset);

                        Utils.CloneTo(updatedPreset.CommonPresetParams, CommonDictionary);
                        Utils.CloneTo(updatedPreset.Nozzles, GlobalNozzleSizes);
                        Utils.CloneTo(updatedPreset.GlobalPresetParams, GlobalDictionary);
                        Utils.CloneTo(updatedPreset.ExtrudersPresetParams, ExtrudersDictionary);

                        foreach (STL stl in stlList)
                            stl.CreateBaseVelraNixOverridesFromPreset(updatedPreset.LocalPresetParams);
                    }
                    else
                    {
                        ResetToNewPreset();
                        Utils.CloneTo(InstanceSlicingParams.BasePresets[selectedType].CommonPresetParams, CommonDictionary);
                        Utils.CloneTo(InstanceSlicingParams.BasePresets[selectedType].Nozzles, GlobalNozzleSizes);
                        Utils.CloneTo(InstanceSlicingParams.BasePresets[selectedType].GlobalPresetParams, GlobalDictionary);
                        Utils.CloneTo(InstanceSlicingParams.BasePresets[selectedType].ExtrudersPresetParams, ExtrudersDictionary);
                    }
                }
                else
                {
                    // The keys match, so the selected preset's values are copied directly and its
                    // local parameters become the STL overrides.
                    Utils.CloneTo(selectedPreset.CommonPresetParams, CommonDictionary);
                    Utils.CloneTo(selectedPreset.Nozzles, GlobalNozzleSizes);
                    Utils.CloneTo(selectedPreset.GlobalPresetParams, GlobalDictionary);
                    Utils.CloneTo(selectedPreset.ExtrudersPresetParams, ExtrudersDictionary);

                    foreach (STL stl in stlList)
                        stl.CreateBaseVelraNixOverridesFromPreset(selectedPreset.LocalPresetParams);
                }

                // Read back from presetBox rather than from selectedPreset, so after the No branch
                // it holds whatever ResetToNewPreset left selected.
                lastSelectedPreset = presetBox.SelectedItem as Preset;
            }
            else
            {
                // No preset with the earlier id exists for this type, so the base preset supplies
                // all four dictionaries.
                Utils.CloneTo(InstanceSlicingParams.BasePresets[selectedType].CommonPresetParams, CommonDictionary);
                Utils.CloneTo(InstanceSlicingParams.BasePresets[selectedType].Nozzles, GlobalNozzleSizes);
                Utils.CloneTo(InstanceSlicingParams.BasePresets[selectedType].GlobalPresetParams, GlobalDictionary);
                Utils.CloneTo(InstanceSlicingParams.BasePresets[selectedType].ExtrudersPresetParams, ExtrudersDictionary);
            }

            // Set Nozzle:
            PresetsComboBoxItem nozzleItem = soplo1Combo.Items.OfType<PresetsComboBoxItem>()
                .Where(x => x.Value == (int)GlobalNozzleSizes[0]).SingleOrDefault();
            // Matches the item whose Value equals GlobalNozzleSizes[0] cast to int; if no item
            // matches, the combo keeps its previous selection.
            if (nozzleItem != null)
            {
                soplo1Combo.SelectedIndexChanged -= soplo1Combo_SelectedIndexChanged;
                soplo1Combo.SelectedItem = nozzleItem;
                soplo1Combo.SelectedIndexChanged += soplo1Combo_SelectedIndexChanged;
            }

            /* Multiple nozzles handling */
            if (isMultiNozzleType)
            {
                // The second nozzle entry of GlobalNozzleSizes is read only for multi-nozzle
                // types.
                nozzleItem = soplo2Combo.Items.OfType<PresetsComboBoxItem>()
                .Where(x => x.Value == (int)GlobalNozzleSizes[1]).SingleOrDefault();
                if (nozzleItem != null)
                {
                    soplo2Combo.SelectedIndexChanged -= soplo2Combo_SelectedIndexChanged;
                    soplo2Combo.SelectedItem = nozzleItem;
                    soplo2Combo.SelectedIndexChanged += soplo2Combo_SelectedIndexChanged;
                }
            }

            // Handle preset's mesh local overrides:
            rootOverrideParams = new MeshSurface(null, -1);
            // Builds the root overrides from stlList[0], which must not be empty, cloning each
            // parameter; if any other mesh shows a different value string, the root value becomes
            // null to mark mixed values, for example support_enable true on the first STL and
            // false on another.
            foreach (var overridableParam in stlList[0].MeshesVelraNixOverrides)
            {
                rootOverrideParams.MeshesVelraNixOverrides.Add(overridableParam.Key, (PresetsValueItem)overridableParam.Value.Clone());
                string tmpParamValue = overridableParam.Value.GetValueString();

                foreach (TreeListViewNode meshNode in rootNode.Nodes)
                {
                    IMeshSurface surface = meshNode.Tag as IMeshSurface;
                    Dictionary<string, PresetsValueItem> dict = surface.MeshesVelraNixOverrides;
                    // The reference comparison skips the first STL's own dictionary, so it is not
                    // compared with itself.
                    if ((stlList[0].MeshesVelraNixOverrides != dict) 
                        && (tmpParamValue != dict[overridableParam.Key].GetValueString()))
                    {
                        rootOverrideParams.MeshesVelraNixOverrides[overridableParam.Key].Value = null;
                        break;
                    }
                }
            }
            // Replacing the root node's tag makes the tree's root carry the combined overrides
            // built above.
            rootNode.Tag = rootOverrideParams;
            SetSettingsType(StandardPresetsActivated);

            // Clear the mesh selectors:
            foreach (TreeListViewNode meshNode in treeSTLObjects.Nodes[0].Nodes)
            {
                // Each mesh and each sub-mesh is passed to ClearMeshSelector together with the
                // node collection it belongs to.
                ClearMeshSelector(treeSTLObjects.Nodes[0].Nodes, meshNode.Tag as IMeshSurface);
                foreach (TreeListViewNode subMeshNode in meshNode.Nodes)
                    ClearMeshSelector(meshNode.Nodes, subMeshNode.Tag as IMeshSurface);
            }

            // Parameters are recalculated only when standard presets are active.
            SetAutoPresetDisabledArea();
            if (StandardPresetsActivated)
                CalculateParams(true);
        }

        private void STLSlicerSettings_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills a ConfigFinished event from the current control state and adds it to the account
        /// manager; no choice made in the dialog is changed here.
        /// </summary>
        private void SendNetworkFileUploadEvent(SessionResultEnum result)
        {
            SupportTypeEnum support = SupportTypeEnum.None;
            float layerHeight = (float)GlobalDictionary["layer_height"].Value;
            SettingsTypeEnum interfaceMode = (SettingsTypeEnum)(settingsType.SelectedItem as PresetsComboBoxItem).Value;
            EngineTypeEnum engineType = EngineTypeEnum.Gen_5x;
            // Values above Professional are folded into Professional and reported with engine
            // Gen_4x; all other values keep their mode and Gen_5x.
            if (interfaceMode > SettingsTypeEnum.Professional)
            {
                interfaceMode = SettingsTypeEnum.Professional;
                engineType = EngineTypeEnum.Gen_4x;
            }
            // A null here is the mixed value set while building the root overrides, and it is
            // reported as Several; true maps the support type, and false gives None.
            object enableSupport = rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value;
            int supportType = (int)CommonDictionary["support_type_selection"].Value;
            SupportType type;
            if (enableSupport == null)
                support = SupportTypeEnum.Several;
            else
                if ((bool)enableSupport)
                {
                    support = support = SupportTypeEnum.Custom;
                    // The Advanced bits are cleared before the switch, so Soluble combined with
                    // Advanced still maps to Soluble; a value matching no case stays Custom.
                    type = (SupportType)(supportType & (int)~SupportType.Advanced);
                    switch (type)
                    {
                        case SupportType.BaseN1:
                            support = SupportTypeEnum.Separate1;
                            break;
                        case SupportType.BaseN2:
                            support = SupportTypeEnum.Separate2;
                            break;
                        case SupportType.Soluble:
                            support = SupportTypeEnum.Soluble;
                            break;
                        case SupportType.Optimal:
                            support = SupportTypeEnum.Optimized;
                            break;
                        case SupportType.Easy:
                            support = SupportTypeEnum.Easy;
                            break;                        
                        case SupportType.User:
                            support = SupportTypeEnum.Custom;
                            break;
                    }
                }
                else
                    support = SupportTypeEnum.None;
            AccountManager accountManager = GlobalAccountManager.Instance;
            
            EventType eventType = new EventType()
            {
                DateTimeUtc = DateTime.UtcNow,
                EventId = EventIDEnum.ConfigFinished,
            };
            // For Basic, the preset mode is the Basic base preset's Density cast; for other types
            // it is the draftStrengthSelector value when standard presets are active, otherwise
            // Custom. Nozzle values are divided by 100, so an item Value of 40 is reported as 0.4,
            // and the second nozzle is 0 for single-nozzle types.
            ConfigFinishedEvent configFinishedEvent = new ConfigFinishedEvent()
            {
                InterfaceMode = interfaceMode,
                EngineType = engineType,
                SessionDuration = (int)configDuraction.ElapsedMilliseconds,
                TaskId = taskId.ToString(),
                SessionResult = result,
                DeviceType = SkinParams.ShortPrinterTypeString[(int)printerType],
                CfgSupportPreset = support,
                ModelsCount = stlList.Count,
                CfgPresetMode = InstanceSlicingParams.CurrentPresetType != PresetType.Basic ? 
                    (StandardPresetsActivated ? 
                    (QualityTypeEnum)(int)draftStrengthSelector.Selected : QualityTypeEnum.Custom) :
                    (QualityTypeEnum)InstanceSlicingParams.BasePresets[PresetType.Basic].Density,
                CfgLayer = layerHeight,
                CfgNozzle0 = (soplo1Combo.SelectedItem as PresetsComboBoxItem).Value / 100.0f,
                CfgNozzle1 = isMultiNozzleType ? (soplo2Combo.SelectedItem as PresetsComboBoxItem).Value / 100.0f : 0,
            };

            eventType.Properties = configFinishedEvent;
            // The event is only handed to the account manager instance here.
            accountManager.AddCustomEvent(eventType);
        }

        private void settingsType_DroppedDown(object sender, bool e)
        {
            // The flag is true while the list is open: the nozzle tooltips are cleared then and
            // restored with their texts once it closes.
            if (e)
            {
                parentToolTip.SetToolTip(soplo1Combo, String.Empty);
                parentToolTip.SetToolTip(soplo1Label, String.Empty);
                parentToolTip.SetToolTip(soplo2Combo, String.Empty);
                parentToolTip.SetToolTip(soplo2Label, String.Empty);
            }
            else
            {
                parentToolTip.SetToolTip(soplo1Combo, Trans.T("TT_VELRANIX_TASK_SELECT_NOZZLE1"));
                parentToolTip.SetToolTip(soplo1Label, Trans.T("TT_VELRANIX_TASK_SELECT_NOZZLE1"));
                parentToolTip.SetToolTip(soplo2Combo, Trans.T("TT_VELRANIX_TASK_SELECT_NOZZLE2"));
                parentToolTip.SetToolTip(soplo2Label, Trans.T("TT_VELRANIX_TASK_SELECT_NOZZLE2"));
            }
        }

        private void presetBox_TextChanged(object sender, EventArgs e)
        {
            // The tooltip follows the preset box text on every change.
            parentToolTip.SetToolTip(presetBox, presetBox.Text);
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose; the base class is
            // called in both cases.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
