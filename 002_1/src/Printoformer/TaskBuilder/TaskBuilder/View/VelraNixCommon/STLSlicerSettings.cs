/*
 * Sets up the slicer settings panel for a list of STL models. The constructor reads the active
 * preset type from InstanceSlicingParams and looks for the saved preset with the remembered Id. It
 * then fills the Common, Global and per-extruder dictionaries and the nozzle array from that
 * preset or from the base preset. Those same dictionary and array objects are passed to every
 * settings tab, and the tabs are built before values are cloned into them. If the saved preset
 * lacks keys that the base preset has, the user may rebuild it through UpdatePresetWithNewParams,
 * which merges it onto a freshly loaded base preset and replaces it in storage.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.Properties;
using TaskBuilder.view.VelraNixBasic;
using TaskBuilder.view.VelraNixPro;
using TaskBuilder.view.VelraNixSemiPro;
using TaskBuilder.view.Presets;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.utils;
using LidorSystems.IntegralUI.Lists;

using System.Drawing;
using NLog;

namespace TaskBuilder.view.VelraNixCommon
{
    public partial class STLSlicerSettings : UserControl
    {
        /// <summary>
        /// A new Guid is assigned in the constructor, so each instance of this control gets its own
        /// task id.
        /// </summary>
        private Guid taskId = Guid.Empty;
        private string taskFileName = string.Empty;
        private string projectFileName = string.Empty;
        private int prevQualityBarValue = -1;

        /// <summary>
        /// Holds the global (printer-wide) values. The constructor passes this object to several
        /// tabs and then fills it with CloneTo, so the tabs and this control share the same
        /// dictionary.
        /// </summary>
        private Dictionary<string, PresetsValueItem> GlobalDictionary = new Dictionary<string, PresetsValueItem>();
        /// <summary>
        /// Holds the common values, shared by reference with the basic, semi-pro, support,
        /// interface-support and other tabs in the same way as GlobalDictionary.
        /// </summary>
        private Dictionary<string, PresetsValueItem> CommonDictionary = new Dictionary<string, PresetsValueItem>();
        /// <summary>
        /// Entries for extruder 0 and extruder 1 are created up front, even on single-nozzle
        /// printers. CloneTo then has both inner dictionaries to target, and tabs can index either
        /// key.
        /// </summary>
        private Dictionary<int, Dictionary<string, PresetsValueItem>> ExtrudersDictionary = new Dictionary<int, Dictionary<string, PresetsValueItem>>()
        {
            { 0, new Dictionary<string, PresetsValueItem>() },
            { 1, new Dictionary<string, PresetsValueItem>() }
        };

        /// <summary>
        /// slicingEnabled only sets whether the start-slice button is enabled. The rest of the
        /// constructor does not depend on it.
        /// </summary>
        public STLSlicerSettings(PrinterType pType, List<STL> list, STLInfo stlInfo, PresetsStorage presetsStorage, bool slicingEnabled)
        {
            taskId = Guid.NewGuid();
            // The stopwatch starts when the control is constructed, so any elapsed time read from
            // configDuraction counts from this point.
            configDuraction = Stopwatch.StartNew();

            printerType = pType;
            stlList = list;
            this.presetsStorage = presetsStorage;
            this.stlInfo = stlInfo;
            // InitializeComponent must run before any designer control (presetBox, settingsType,
            // the combos, the tree) is touched below. translate runs right after it so texts are
            // set on controls that already exist.
            InitializeComponent();
            translate();
            startSliceBtn.Enabled = slicingEnabled;
            isMultiNozzleType = pType.IsMultiNozzlePrinter();
            // The array has one slot per nozzle: two on multi-nozzle printers, one otherwise. It
            // is never reassigned here, and the same instance is handed to every tab, so later
            // CloneTo calls on Nozzles target this shared array.
            GlobalNozzleSizes = isMultiNozzleType ? new NozzleType[2] : new NozzleType[1];

            PresetType paramsSetType = InstanceSlicingParams.CurrentPresetType;
            // The Id of the preset last used for this type is read here. It is matched against the
            // stored presets further down to restore the selection.
            Guid selectedPresetId = InstanceSlicingParams.BasePresets[paramsSetType].Id;
            if (paramsSetType != PresetType.None)
            {
                int qualityIndex = InstanceSlicingParams.BasePresets[paramsSetType].QualityIndex;
                int density = InstanceSlicingParams.BasePresets[paramsSetType].Density;
                // A QualityIndex of -1 means standard presets are off for this type. Any other
                // index turns them on and applies the stored quality index and density right away.
                if (qualityIndex == -1)
                {
                    StandardPresetsActivated = false;
                }
                else
                {
                    StandardPresetsActivated = true;
                    SetQualitySettings(paramsSetType, qualityIndex, density);
                }
            }

            // The handler is detached while DataSource is replaced, so rebinding the list does not
            // run the selection-change logic during setup. The same detach/attach pattern wraps
            // the programmatic selections below.
            presetBox.SelectedIndexChanged -= presetBox_SelectedIndexChanged;
            presetBox.DataSource = this.presetsStorage.GetPresetsByType(paramsSetType, isMultiNozzleType);
            presetBox.SelectedIndexChanged += presetBox_SelectedIndexChanged;
            // SingleOrDefault returns null when no stored preset has the remembered Id, and throws
            // if more than one has it.
            Preset selectedPreset = presetsStorage.GetPresetsByType(paramsSetType, isMultiNozzleType).Where(preset => preset.Id == selectedPresetId).SingleOrDefault();

            if (selectedPreset == null)
            {
                // With no matching stored preset, the panel is switched to a new preset. The
                // dictionaries are later filled from the base preset in the final else branch.
                ResetToNewPreset();
            }
            else
            {
                presetBox.SelectedIndexChanged -= presetBox_SelectedIndexChanged;
                presetBox.SelectedItem = selectedPreset;
                presetBox.SelectedIndexChanged += presetBox_SelectedIndexChanged;
            }

            settingsType.Items.Clear();
            foreach (var item in SlicingUtils.SettingsTypeList)
            {
                settingsType.Items.Add(item.Value);  
            }

            settingsType.SelectedIndexChanged -= settingsType_SelectedIndexChanged;
            // SettingsTypeList entries are matched on their inner Value against the preset type's
            // integer value. If none matches, the default pair's Value (null) becomes the selected
            // item.
            settingsType.SelectedItem = SlicingUtils.SettingsTypeList.SingleOrDefault(x => x.Value.Value == (int)paramsSetType).Value;
            settingsType.SelectedIndexChanged += settingsType_SelectedIndexChanged;


            soplo1Combo.Items.Clear();
            foreach (var item in SlicingUtils.NozzlesList)
            {
                soplo1Combo.Items.Add(item.Value);
            }
            // The second nozzle combo is filled only on multi-nozzle printers. On single-nozzle
            // printers the combo and its label are hidden, matching the one-slot GlobalNozzleSizes
            // array.
            if (isMultiNozzleType)
            {
                soplo2Combo.Items.Clear();
                foreach (var item in SlicingUtils.NozzlesList)
                {
                    soplo2Combo.Items.Add(item.Value);
                }
            }
            else
            {
                soplo2Label.Visible = false;
                soplo2Combo.Visible = false;
            }


            //Basic VelraNix
            basicTab = new VelraNixBasicTab(treeSTLObjects, isMultiNozzleType, pType.IsSeries2(), GlobalNozzleSizes, CommonDictionary);
            // Each tab raises change events that are routed to shared Tabs_* handlers. All tabs
            // therefore update the same dictionaries through one code path, and each tab
            // subscribes only to the events it exposes.
            basicTab.Dock = DockStyle.Fill;
            basicTab.CommonValueChanged += Tabs_CommonValueChanged;
            basicTab.GlobalValueChanged += Tabs_GlobalValueChanged;
            basicTab.NozzleIndexChanged += Tabs_NozzleIndexChanged;
            basicTab.NozzleValueChanged += Tabs_NozzleValueChanged;
            basicTab.LocalValueChanged += Tabs_LocalValueChanged;
            basicTab.QualityIndexChanged += BasicTab_QualityIndexChanged;
            basicTab.DensityChanged += BasicTab_DensityChanged;

            //Semiprofessional VelraNix
            semiProTab = new VelraNixSemiProTab(isMultiNozzleType, pType.IsSeries2(), GlobalNozzleSizes, CommonDictionary, GlobalDictionary, ExtrudersDictionary);
            semiProTab.Dock = DockStyle.Fill;
            semiProTab.CommonValueChanged += Tabs_CommonValueChanged;
            semiProTab.GlobalValueChanged += Tabs_GlobalValueChanged;
            semiProTab.NozzleIndexChanged += Tabs_NozzleIndexChanged;
            semiProTab.NozzleValueChanged += Tabs_NozzleValueChanged;
            semiProTab.LocalValueChanged += Tabs_LocalValueChanged;
            semiProTab.StandardPresetChanged += Tabs_StandardPresetChanged;

            //Print resolution VelraNix
            printResolutionTab = new VelraNixPrintResolutionTab(isMultiNozzleType, GlobalNozzleSizes, GlobalDictionary);
            printResolutionTab.Dock = DockStyle.Fill;
            // The tab and its toolbar button get the same ParamsTabType tag, which pairs each
            // button with its tab.
            printResolutionTabButton.Tag = printResolutionTab.Tag = ParamsTabType.cpttPrintResolution;
            printResolutionTab.GlobalValueChanged += Tabs_GlobalValueChanged;
            printResolutionTab.LocalValueChanged += Tabs_LocalValueChanged;
            printResolutionTab.StandardPresetChanged += Tabs_StandardPresetChanged;
            printResolutionTab.NozzleSwitchValueChanged += PrintResolutionTab_NozzleSwitchValueChanged;

            //Support VelraNix
            supportTab = new VelraNixSupportTab(isMultiNozzleType, pType.IsSeries2(), GlobalNozzleSizes, CommonDictionary, GlobalDictionary, ExtrudersDictionary);
            supportTab.Dock = DockStyle.Fill;
            supportTabButton.Tag = supportTab.Tag = ParamsTabType.cpttSupport;
            supportTab.GlobalValueChanged += Tabs_GlobalValueChanged;
            supportTab.NozzleIndexChanged += Tabs_NozzleIndexChanged;
            supportTab.NozzleValueChanged += Tabs_NozzleValueChanged;
            supportTab.LocalValueChanged += Tabs_LocalValueChanged;
            supportTab.CommonValueChanged += Tabs_CommonValueChanged;
            supportTab.StandardPresetChanged += Tabs_StandardPresetChanged;
            supportTab.SupportTypeChanged += Tabs_SupportTypeChanged;

            //Interface support 
            iSupportTab = new VelraNixInterfaceSupportTab(isMultiNozzleType, GlobalNozzleSizes, GlobalDictionary, ExtrudersDictionary);
            iSupportTab.Dock = DockStyle.Fill;
            iSupportTabButton.Tag = iSupportTab.Tag = ParamsTabType.cpttISupport;
            iSupportTab.GlobalValueChanged += Tabs_GlobalValueChanged;
            iSupportTab.NozzleIndexChanged += Tabs_NozzleIndexChanged;
            iSupportTab.NozzleValueChanged += Tabs_NozzleValueChanged;
            iSupportTab.LocalValueChanged += Tabs_LocalValueChanged;
            iSupportTab.CommonValueChanged += Tabs_CommonValueChanged;
            iSupportTab.StandardPresetChanged += Tabs_StandardPresetChanged;
            iSupportTab.ResetToUserSupport += Tabs_ResetToUserSupportType;

            //Other VelraNix
            otherTab = new VelraNixOtherTab(isMultiNozzleType, GlobalNozzleSizes, CommonDictionary, GlobalDictionary, ExtrudersDictionary, printerType);
            otherTab.Dock = DockStyle.Fill;
            otherTabButton.Tag = otherTab.Tag = ParamsTabType.cpttOther;
            otherTab.CommonValueChanged += Tabs_CommonValueChanged;
            otherTab.GlobalValueChanged += Tabs_GlobalValueChanged;
            otherTab.NozzleIndexChanged += Tabs_NozzleIndexChanged;
            otherTab.NozzleValueChanged += Tabs_NozzleValueChanged;
            otherTab.LocalValueChanged += Tabs_LocalValueChanged;
            otherTab.StandardPresetChanged += Tabs_StandardPresetChanged;

            // Every STL first receives overrides built from the base preset's local parameters. If
            // a saved preset is used below, these are replaced by overrides built from that
            // preset's local parameters.
            foreach (STL stl in stlList)
            {
                stl.CreateBaseVelraNixOverrides(paramsSetType, InstanceSlicingParams.BasePresets[paramsSetType].LocalPresetParams, false);
            }

            // The following checks decide whether the saved preset is missing any key the current
            // base preset defines. They check common, global, per-extruder and local parameters in
            // that order, and stop at the first missing key.
            if (selectedPreset != null)
            {
                bool needUpdatePreset = false;

                foreach (var value in InstanceSlicingParams.BasePresets[paramsSetType].CommonPresetParams)
                {
                    if (!selectedPreset.CommonPresetParams.ContainsKey(value.Key))
                    {
                        needUpdatePreset = true;
                        break;
                    }
                }
                if (!needUpdatePreset)
                {
                    foreach (var value in InstanceSlicingParams.BasePresets[paramsSetType].GlobalPresetParams)
                    {
                        if (!selectedPreset.GlobalPresetParams.ContainsKey(value.Key))
                        {
                            needUpdatePreset = true;
                            break;
                        }
                    }
                }
                if (!needUpdatePreset)
                {
                    foreach (var value in InstanceSlicingParams.BasePresets[paramsSetType].ExtrudersPresetParams)
                    {
                        foreach (var param in value.Value)
                        {
                            // Extruder entries are looked up by the same extruder index in the
                            // saved preset, so a missing key there counts as missing only within
                            // that extruder.
                            if (!selectedPreset.ExtrudersPresetParams[value.Key].ContainsKey(param.Key))
                            {
                                needUpdatePreset = true;
                                break;
                            }
                        }
                        if (needUpdatePreset)
                        {
                            break;
                        }
                    }
                }
                if (!needUpdatePreset)
                {
                    // Local parameters are compared after RemoveColorInfo, so color entries
                    // removed by that call never trigger an update. The call is made on the result
                    // of Clone() rather than on the base dictionary itself.
                    foreach (var value in InstanceSlicingParams.BasePresets[paramsSetType].LocalPresetParams.Clone().RemoveColorInfo())
                    {
                        if (!selectedPreset.LocalPresetParams.ContainsKey(value.Key))
                        {
                            needUpdatePreset = true;
                            break;
                        }
                    }
                }


                if (needUpdatePreset)
                {
                    // Yes rebuilds the saved preset with the new keys and loads it. No drops the
                    // selection to a new preset and loads the base preset values. In the No case
                    // the STL overrides remain the base ones created earlier.
                    DialogResult dialogResult = MessageBox.Show(Trans.T("MB_PRESET_UPDATE"), Trans.T("MB_QUESTION_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // The rebuilt preset replaces the old one in storage and becomes the
                        // selected item in presetBox. Values are therefore cloned from the
                        // returned object, not from selectedPreset.
                        Preset UpdatedSelectedPreset = UpdatePresetWithNewParams(selectedPreset);
                        UpdatedSelectedPreset.CommonPresetParams.CloneTo(CommonDictionary);
                        UpdatedSelectedPreset.Nozzles.CloneTo(GlobalNozzleSizes);
                        UpdatedSelectedPreset.GlobalPresetParams.CloneTo(GlobalDictionary);
                        UpdatedSelectedPreset.ExtrudersPresetParams.CloneTo(ExtrudersDictionary);

                        foreach (STL stl in stlList)
                        {
                            stl.CreateBaseVelraNixOverridesFromPreset(UpdatedSelectedPreset.LocalPresetParams);
                        }
                    }
                    else
                    {
                        ResetToNewPreset();

                        InstanceSlicingParams.BasePresets[paramsSetType].CommonPresetParams.CloneTo(CommonDictionary);
                        InstanceSlicingParams.BasePresets[paramsSetType].Nozzles.CloneTo(GlobalNozzleSizes);
                        InstanceSlicingParams.BasePresets[paramsSetType].GlobalPresetParams.CloneTo(GlobalDictionary);
                        InstanceSlicingParams.BasePresets[paramsSetType].ExtrudersPresetParams.CloneTo(ExtrudersDictionary);
                    }
                }
                else
                {

                    // No keys are missing, so the saved preset is loaded as it is into the shared
                    // dictionaries and nozzle array, and the STL overrides are rebuilt from its
                    // local parameters.
                    selectedPreset.CommonPresetParams.CloneTo(CommonDictionary);
                    selectedPreset.Nozzles.CloneTo(GlobalNozzleSizes);
                    selectedPreset.GlobalPresetParams.CloneTo(GlobalDictionary);
                    selectedPreset.ExtrudersPresetParams.CloneTo(ExtrudersDictionary);

                    foreach (STL stl in stlList)
                    {
                        stl.CreateBaseVelraNixOverridesFromPreset(selectedPreset.LocalPresetParams);
                    }
                }
                // The value comes from presetBox rather than selectedPreset. In the update path
                // the selected item has become the rebuilt preset, and after ResetToNewPreset it
                // is whatever that call left selected.
                lastSelectedPreset = presetBox.SelectedItem as Preset;
            }
            else
            {
                InstanceSlicingParams.BasePresets[paramsSetType].CommonPresetParams.CloneTo(CommonDictionary);
                InstanceSlicingParams.BasePresets[paramsSetType].Nozzles.CloneTo(GlobalNozzleSizes);
                InstanceSlicingParams.BasePresets[paramsSetType].GlobalPresetParams.CloneTo(GlobalDictionary);
                InstanceSlicingParams.BasePresets[paramsSetType].ExtrudersPresetParams.CloneTo(ExtrudersDictionary);
            }

            // The nozzle combo is set to the item whose integer value matches the nozzle size now
            // in GlobalNozzleSizes[0]. If no item matches, the combo selection is left unchanged.
            PresetsComboBoxItem nozzleCombo = soplo1Combo.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == (int)GlobalNozzleSizes[0]).SingleOrDefault();
            if (nozzleCombo != null)
            {
                soplo1Combo.SelectedIndexChanged -= soplo1Combo_SelectedIndexChanged;
                soplo1Combo.SelectedItem = nozzleCombo;
                soplo1Combo.SelectedIndexChanged += soplo1Combo_SelectedIndexChanged;
            }
            if (isMultiNozzleType)
            {
                nozzleCombo = soplo2Combo.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == (int)GlobalNozzleSizes[1]).SingleOrDefault();
                if (nozzleCombo != null)
                {
                    soplo2Combo.SelectedIndexChanged -= soplo2Combo_SelectedIndexChanged;
                    soplo2Combo.SelectedItem = nozzleCombo;
                    soplo2Combo.SelectedIndexChanged += soplo2Combo_SelectedIndexChanged;
                }
            }

            

            // Updates are suspended while the root node is built. The root has three subitems: the
            // translated root text, an empty cell, and the empty mesh-selector image.
            treeSTLObjects.SuspendUpdate();
            rootNode = new TreeListViewNode();
            rootNode.SubItems.Add(new TreeListViewSubItem(Trans.T("TLVI_ROOT_TEXT")));
            rootNode.SubItems.Add(new TreeListViewSubItem());
            rootNode.SubItems.Add(new TreeListViewSubItem() { Image = Resources.MeshSelectorEmpty });

            treeSTLObjects.Nodes.Add(rootNode);
            treeSTLObjects.ResumeUpdate();

            foreach (STL stl in stlList)
            {
                AddSTLToTreeListView(rootNode, stl, !isMultiNozzleType);
            }

            // The root node carries its own override set, which starts as clones of the first
            // STL's overrides. This requires stlList to have at least one element.
            rootOverrideParams = new MeshSurface(null, -1);
            foreach (var value in stlList[0].MeshesVelraNixOverrides)
            {
                rootOverrideParams.MeshesVelraNixOverrides.Add(value.Key, (PresetsValueItem)value.Value.Clone());
                string valueString = value.Value.GetValueString();
                // For each key, the first STL's value string is compared with every other node's
                // value. The dictionary reference check skips the first STL's own node. One
                // differing value sets the root value to null and stops scanning that key. For
                // example, STLs with 20 and 30 for the same key leave that key null on the root,
                // while matching values keep the clone.
                foreach (TreeListViewNode node in rootNode.Nodes)
                {
                    IMeshSurface imc = node.Tag as IMeshSurface;
                    Dictionary<string, PresetsValueItem> stlValue = imc.MeshesVelraNixOverrides;
                    if (stlList[0].MeshesVelraNixOverrides != stlValue)
                    {
                        if (valueString != stlValue[value.Key].GetValueString())
                        {
                            rootOverrideParams.MeshesVelraNixOverrides[value.Key].Value = null;
                            break;
                        }
                    }
                }
            }
            rootNode.Tag = rootOverrideParams;
            treeSTLObjects.AfterSelect -= treeSTLObjects_AfterSelect;
            // The root is selected with AfterSelect detached, so the initial selection does not
            // run the tree-selection handler.
            rootNode.Selected = true;
            treeSTLObjects.AfterSelect += treeSTLObjects_AfterSelect;
            rootNode.Expand();

            // The settings mode is applied last, once the dictionaries, combos and tree are
            // populated. Parameters are calculated only in standard-preset mode.
            SetSettingsType(StandardPresetsActivated);
            SetAutoPresetDisabledArea();
            if (StandardPresetsActivated)
            {
                CalculateParams(true);
            }
        }

        /// <summary>
        /// sender carries a string that is cast and passed on along with the integer from the
        /// event. Widths are recalculated from layer height only in standard-preset mode, using the
        /// quality bar value and whether the left side of the draft/strength selector is chosen.
        /// </summary>
        private void PrintResolutionTab_NozzleSwitchValueChanged(object sender, int e)
        {
            if (StandardPresetsActivated)
            {
                var isSelectedQuality = draftStrengthSelector.Selected == DraftStrengthSelectorState.LeftSelected;
                printResolutionTab.CalculateWidthsFromLayerHeight((string)sender, e, (int)qualityBar.Value, isSelectedQuality);
            }
        }

        /// <summary>
        /// The value is always stored on the Basic base preset, whatever preset type is active. The
        /// constructor reads it back on the next load when the type is Basic.
        /// </summary>
        private void BasicTab_DensityChanged(object sender, int e)
        {
            InstanceSlicingParams.BasePresets[PresetType.Basic].Density = e;
        }

        private void BasicTab_QualityIndexChanged(object sender, int e)
        {
            InstanceSlicingParams.BasePresets[PresetType.Basic].QualityIndex = e;
        }

        /// <summary>
        /// Builds a replacement for selectedPreset by loading a fresh base preset of the same type
        /// and copying over every value whose key exists in both. Keys only in the base keep their
        /// base values. Keys only in the old preset are dropped. The result keeps the old Id and
        /// Name, replaces the old preset in storage, and becomes presetBox's selection.
        /// </summary>
        public Preset UpdatePresetWithNewParams(Preset selectedPreset)
        {
            BasePreset baseSelectedPreset = null;
            // A scratch "tmp" subkey is created or opened under the root registry key for
            // LoadFromRegistry. The using block closes it before the whole subkey tree is deleted,
            // so nothing stays under "tmp" afterwards.
            using (Microsoft.Win32.RegistryKey tmpKey = Main.polygonRootKey.CreateSubKey("tmp"))
            {
                baseSelectedPreset = BasePreset.LoadFromRegistry(tmpKey, selectedPreset.PresetType, printerType);
            }
            Main.polygonRootKey.DeleteSubKeyTree("tmp");
            // The nozzle sizes are taken from the old preset, overwriting those of the freshly
            // loaded base.
            selectedPreset.Nozzles.CloneTo(baseSelectedPreset.Nozzles);
            foreach (var value in baseSelectedPreset.CommonPresetParams)
            {
                if (selectedPreset.CommonPresetParams.ContainsKey(value.Key))
                {
                    baseSelectedPreset.CommonPresetParams[value.Key].Value = selectedPreset.CommonPresetParams[value.Key].Value;
                }
            }
            foreach (var value in baseSelectedPreset.GlobalPresetParams)
            {
                if (selectedPreset.GlobalPresetParams.ContainsKey(value.Key))
                {
                    baseSelectedPreset.GlobalPresetParams[value.Key].Value = selectedPreset.GlobalPresetParams[value.Key].Value;
                }
            }
            foreach (var value in baseSelectedPreset.ExtrudersPresetParams)
            {
                foreach (var param in value.Value)
                {
                    // Per-extruder values are matched by extruder index and key. The old preset's
                    // extruder dictionary is indexed directly, so it must contain every extruder
                    // index that the base has.
                    if (selectedPreset.ExtrudersPresetParams[value.Key].ContainsKey(param.Key))
                    {
                        baseSelectedPreset.ExtrudersPresetParams[value.Key][param.Key].Value = selectedPreset.ExtrudersPresetParams[value.Key][param.Key].Value;
                    }
                }
            }
            foreach (var value in baseSelectedPreset.LocalPresetParams)
            {
                if (selectedPreset.LocalPresetParams.ContainsKey(value.Key))
                {
                    baseSelectedPreset.LocalPresetParams[value.Key].Value = selectedPreset.LocalPresetParams[value.Key].Value;
                }
            }

            // When the base defines support_extruder_nr_layer_0 and the old preset has only
            // support_extruder_nr, the new key is filled with the old support extruder. For
            // example, an old support_extruder_nr of 1 gives layer_0 the value 1 instead of the
            // base default.
            if (baseSelectedPreset.GlobalPresetParams.ContainsKey("support_extruder_nr_layer_0")
                && !selectedPreset.GlobalPresetParams.ContainsKey("support_extruder_nr_layer_0")
                && selectedPreset.GlobalPresetParams.ContainsKey("support_extruder_nr"))
            {
                baseSelectedPreset.GlobalPresetParams["support_extruder_nr_layer_0"].Value
                    = selectedPreset.GlobalPresetParams["support_extruder_nr"].Value;
            }

            // Id and Name are carried over so the rebuilt preset takes the old one's place, and
            // the stored selection Id still matches on the next load.
            baseSelectedPreset.Id = selectedPreset.Id;
            baseSelectedPreset.Name = selectedPreset.Name;
            // ProVelraNix4 presets base the z-seam corner/cross choice on the
            // optimize_wall_printing_order and outer_inset_first flags, while other types base it
            // on inset_direction.
            if (baseSelectedPreset.PresetType == PresetType.ProVelraNix4)
            {
                // Both values are cast straight to bool, so each must hold a boolean in the local
                // parameters.
                if ((bool)baseSelectedPreset.LocalPresetParams["optimize_wall_printing_order"].Value == false
                    && (bool)baseSelectedPreset.LocalPresetParams["outer_inset_first"].Value == true)
                {
                    if (baseSelectedPreset.PresetType == PresetType.Extended)
                    {
                        switch ((string)baseSelectedPreset.LocalPresetParams["z_seam_type"].Value)
                        {
                            case "back":
                                baseSelectedPreset.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_smooth";
                                baseSelectedPreset.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_half";
                                break;
                            case "random":
                                baseSelectedPreset.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_none";
                                baseSelectedPreset.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_none";
                                break;
                            case "sharpest_corner":
                                baseSelectedPreset.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_any";
                                baseSelectedPreset.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_half";
                                break;
                        }
                    }
                }
                else
                {
                    if (baseSelectedPreset.PresetType == PresetType.Extended)
                    {
                        baseSelectedPreset.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_none";
                        baseSelectedPreset.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_none";
                    }
                    else
                    {
                        // A non-Extended preset keeps its z_seam_corner; only z_seam_cross is
                        // forced to z_seam_cross_none.
                        baseSelectedPreset.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_none";
                    }
                }
            }
            else
            {
                // For other preset types, inset_direction "order_10_in" on an Extended preset maps
                // z_seam_type to corner/cross values: back gives smooth/half, random gives
                // none/none, and sharpest_corner gives any/half. Any other z_seam_type leaves both
                // unchanged. A non-Extended preset with that direction is not changed here.
                if ((string)baseSelectedPreset.LocalPresetParams["inset_direction"].Value == "order_10_in")
                {
                    if (baseSelectedPreset.PresetType == PresetType.Extended)
                    {
                        switch ((string)baseSelectedPreset.LocalPresetParams["z_seam_type"].Value)
                        {
                            case "back":
                                baseSelectedPreset.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_smooth";
                                baseSelectedPreset.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_half";
                                break;
                            case "random":
                                baseSelectedPreset.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_none";
                                baseSelectedPreset.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_none";
                                break;
                            case "sharpest_corner":
                                baseSelectedPreset.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_any";
                                baseSelectedPreset.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_half";
                                break;
                        }
                    }
                }
                else
                {
                    // When inset_direction is anything other than "order_10_in", an Extended
                    // preset gets both z-seam options set to none.
                    if (baseSelectedPreset.PresetType == PresetType.Extended)
                    {
                        baseSelectedPreset.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_none";
                        baseSelectedPreset.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_none";
                    }
                    else
                    {
                        baseSelectedPreset.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_none";
                    }
                }
            }


            // The old object is removed and the rebuilt one added under the same Id, and then the
            // whole storage is passed to ExportStorage.
            presetsStorage.Remove(selectedPreset);
            presetsStorage.Add(baseSelectedPreset);
            PresetsStorage.ExportStorage(presetsStorage);

            presetBox.SelectedIndexChanged -= presetBox_SelectedIndexChanged;
            // The list is rebound using the settings type currently selected in settingsType, so
            // that combo must already hold a PresetsComboBoxItem. The constructor sets it before
            // this method can run.
            presetBox.DataSource = presetsStorage.GetPresetsByType((PresetType)(settingsType.SelectedItem as PresetsComboBoxItem).Value, isMultiNozzleType);
            presetBox.SelectedItem = baseSelectedPreset;
            presetBox.SelectedIndexChanged += presetBox_SelectedIndexChanged;

            return baseSelectedPreset;
        }
    }
}
