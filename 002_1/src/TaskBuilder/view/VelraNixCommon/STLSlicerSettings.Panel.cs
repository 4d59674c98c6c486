using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Lists;
using LidorSystems.IntegralUI.Lists.Collections;
using Newtonsoft.Json;
using TaskBuilder.model;
using TaskBuilder.Properties;
using TaskBuilder.view.Presets;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixCommon
{
    /// <summary>
    /// The slicing panel's own handlers: the settings level's values kept as the printer's base preset, the user's presets
    /// (choose, save, rename, delete, to and from a .plgs file), nozzles, quality slider, tab buttons, the models tree
    /// (per-model values) and the start / close buttons.
    /// </summary>
    public partial class STLSlicerSettings
    {
        #region Values

        /// <summary>Keeps the panel's values as the base preset of the settings level (saved to the registry with the printer).</summary>
        private void UpdateInstanceSlicingParams(PresetType presetType)
        {
            BasePreset basePreset = InstanceSlicingParams.BasePresets[presetType];
            Preset selectedPreset = presetBox.SelectedItem as Preset;

            basePreset.Id = selectedPreset == null ? Guid.Empty : selectedPreset.Id;
            basePreset.QualityIndex = StandardPresetsActivated ? (int)qualityBar.Value : -1;
            if (presetType != PresetType.Basic)
                basePreset.Density = (int)draftStrengthSelector.Selected;
            CommonDictionary.CloneTo(basePreset.CommonPresetParams);
            GlobalNozzleSizes.CloneTo(basePreset.Nozzles);
            GlobalDictionary.CloneTo(basePreset.GlobalPresetParams);
            ExtrudersDictionary.CloneTo(basePreset.ExtrudersPresetParams);
            rootOverrideParams.MeshesVelraNixOverrides.Where(x => x.Value.Value != null).ToDictionary(x => x.Key, x => x.Value)
                .RemoveColorInfo().CloneTo(basePreset.LocalPresetParams);
        }

        /// <summary>Fills the settings from the quality slider and the draft / strength choice for the settings level shown.</summary>
        /// <param name="reloadTab">show the new values on the tab that is open</param>
        private void CalculateParams(bool reloadTab)
        {
            int layerIndex = (int)qualityBar.Value;
            bool isDraft = draftStrengthSelector.Selected == DraftStrengthSelectorState.LeftSelected;
            float layerHeight = SlicingUtils.FloatLayerHeightByIndex[SlicingUtils.FloatLayerHeightByIndex.Length - layerIndex - 1];
            object supportEnabled = rootOverrideParams.MeshesVelraNixOverrides.ContainsKey("support_enable") ? rootOverrideParams.MeshesVelraNixOverrides["support_enable"].Value : null;
            SupportType supportType = (SupportType)(int)CommonDictionary["support_type_selection"].Value;
            if (reloadTab)
                SetSettingsType(true);   // first: laying the tab out fills its lists anew (EngineGeneration), which drops their choice

            switch (InstanceSlicingParams.CurrentPresetType)
            {
                case PresetType.Basic:
                    basicTab.UpdateNozzle();
                    break;
                case PresetType.Extended:
                    semiProTab.CalculateParamsFromLayerHeight(layerIndex, isDraft, treeSTLObjects);
                    break;
                case PresetType.Pro:
                case PresetType.ProVelraNix4:
                    printResolutionTab.CalculateParamsFromLayerHeight(layerIndex, isDraft, treeSTLObjects);
                    supportTab.CalculateParamsFromLayerHeight(layerIndex, supportType, supportEnabled == null || (bool)supportEnabled, isDraft);
                    iSupportTab.CalculateParamsFromLayerHeight(layerHeight, supportType, supportEnabled == null || (bool)supportEnabled);
                    otherTab.CalculateParamsFromLayerHeight(layerIndex, treeSTLObjects);
                    break;
            }
        }

        private void Tabs_LocalValueChanged(object sender, object e)
        {
            string key = (string)sender;
            TreeListViewNode node = treeSTLObjects.SelectedNode ?? rootNode;
            IMeshSurface selected = node.Tag as IMeshSurface;

            // the models' surfaces the selected row stands for: all models, one model or one of its parts
            List<IMeshSurface> surfaces = new List<IMeshSurface>();
            if (node == rootNode)
                foreach (STL stl in stlList)
                    surfaces.AddRange(stl.GetModelSurfaces(true).Values);
            else if (selected.IsRoot)
                surfaces.AddRange(selected.LinkToSTL.GetModelSurfaces(true).Values);
            else
                surfaces.Add(selected);

            if (surfaces.All(s => s.MeshesVelraNixOverrides.ContainsKey(key) && s.MeshesVelraNixOverrides[key].Equal(e)))
                return;
            ResetToNewPreset();

            foreach (IMeshSurface surface in surfaces)
            {
                if (surface.MeshesVelraNixOverrides.ContainsKey(key))
                    surface.MeshesVelraNixOverrides[key].Value = e;
                else
                    surface.MeshesVelraNixOverrides.Add(key, new PresetsValueItem(e));
                if (node != rootNode && surface.MeshesBaseParamsValues != null && !surface.MeshesBaseParamsValues.ChangedBaseParamsKeys.Contains(key))
                    surface.MeshesBaseParamsValues.ChangedBaseParamsKeys.Add(key);
            }

            // the "All models" row shows a value only when every model has it
            List<IMeshSurface> all = stlList.SelectMany(stl => stl.GetModelSurfaces(true).Values).ToList();
            string first = all[0].MeshesVelraNixOverrides.ContainsKey(key) ? all[0].MeshesVelraNixOverrides[key].GetValueString() : null;
            bool same = all.All(s => s.MeshesVelraNixOverrides.ContainsKey(key) && s.MeshesVelraNixOverrides[key].GetValueString() == first);
            object rootValue = same ? e : null;
            if (rootOverrideParams.MeshesVelraNixOverrides.ContainsKey(key))
                rootOverrideParams.MeshesVelraNixOverrides[key].Value = rootValue;
            else
                rootOverrideParams.MeshesVelraNixOverrides.Add(key, new PresetsValueItem(rootValue));
        }

        private void Tabs_StandardPresetChanged(object sender, EventArgs e)
        {
            StandardPresetsActivated = false;
            ResetToNewPreset();
        }

        private void Tabs_ResetToUserSupportType(object sender, EventArgs e)
        {
            supportTab.ResetToUserSupportType();
        }

        /// <summary>The wall count of each model as the engine prints it: one more wall on every second layer counts half.</summary>
        private void GetRealWallCount(TreeListViewNodeCollection nodes, Dictionary<string, PresetsValueItem> walls)
        {
            foreach (TreeListViewNode node in nodes)
            {
                Dictionary<string, PresetsValueItem> overrides = (node.Tag as IMeshSurface).MeshesVelraNixOverrides;
                if (overrides.ContainsKey("wall_line_count") && overrides["wall_line_count"].Value != null)
                {
                    float count = Convert.ToSingle(overrides["wall_line_count"].Value);
                    if (overrides.ContainsKey("alternate_extra_perimeter") && overrides["alternate_extra_perimeter"].Value is bool extra && extra)
                        count += 0.5f;
                    PresetsValueItem value = new PresetsValueItem(count);
                    if (!walls.ContainsKey(value.ToString()))
                        walls.Add(value.ToString(), value);
                }
                GetRealWallCount(node.Nodes, walls);
            }
        }

        /// <summary>The wall order of each model by name (standart / outer_inner / inner_outer) from the 4x engine's two switches,
        /// or the inset direction of the 5x engine.</summary>
        private void GetRealWallPrintingOrder(TreeListViewNodeCollection nodes, Dictionary<string, PresetsValueItem> orders)
        {
            foreach (TreeListViewNode node in nodes)
            {
                Dictionary<string, PresetsValueItem> overrides = (node.Tag as IMeshSurface).MeshesVelraNixOverrides;
                string order = null;
                if (overrides.ContainsKey("optimize_wall_printing_order") && overrides["optimize_wall_printing_order"].Value is bool optimize)
                {
                    bool outerFirst = overrides.ContainsKey("outer_inset_first") && overrides["outer_inset_first"].Value is bool o && o;
                    order = !optimize ? SlicingUtils.WallPrintingOrderPatternsListOld[0].PatternName
                        : outerFirst ? SlicingUtils.WallPrintingOrderPatternsListOld[1].PatternName : SlicingUtils.WallPrintingOrderPatternsListOld[2].PatternName;
                }
                else if (overrides.ContainsKey("inset_direction") && overrides["inset_direction"].Value is string direction)
                    order = direction;
                if (order != null && !orders.ContainsKey(order))
                    orders.Add(order, new PresetsValueItem((object)order));
                GetRealWallPrintingOrder(node.Nodes, orders);
            }
        }

        private void OnProSliceStarting(SliceEventArgs e)
        {
            SliceStarting?.Invoke(this, e);
        }

        #endregion

        #region Models tree

        /// <summary>Adds a model row (name, nozzle, per-model values mark) and a row for each of its parts.</summary>
        private void AddSTLToTreeListView(TreeListViewNode parent, STL stl, bool oneNozzle)
        {
            TreeListViewNode modelNode = new TreeListViewNode();
            modelNode.Tag = stl;
            modelNode.SubItems.Add(new TreeListViewSubItem(stl.MeshName.Name));
            modelNode.SubItems.Add(new TreeListViewSubItem() { Image = oneNozzle ? null : NozzleImage(stl.NozzleIndex), Value = stl.NozzleIndex - 1 });
            modelNode.SubItems.Add(new TreeListViewSubItem() { Image = Resources.MeshSelectorEmpty });
            if (stl.SubSurfaces.Count > 1)
            {
                foreach (MeshSurface surface in stl.SubSurfaces.Values)
                {
                    TreeListViewNode surfaceNode = new TreeListViewNode();
                    surfaceNode.Tag = surface;
                    surfaceNode.SubItems.Add(new TreeListViewSubItem(surface.MeshName.Name));
                    surfaceNode.SubItems.Add(new TreeListViewSubItem() { Image = oneNozzle ? null : NozzleImage(surface.NozzleIndex), Value = surface.NozzleIndex - 1 });
                    surfaceNode.SubItems.Add(new TreeListViewSubItem() { Image = Resources.MeshSelectorEmpty });
                    modelNode.Nodes.Add(surfaceNode);
                }
            }
            parent.Nodes.Add(modelNode);
        }

        private static System.Drawing.Image NozzleImage(int nozzleIndex)
        {
            return nozzleIndex == 2 ? Resources.Nozzle2 : nozzleIndex == 3 ? Resources.Nozzle12 : Resources.Nozzle1;
        }

        /// <summary>Clears the per-model values mark of the row that shows the surface.</summary>
        private void ClearMeshSelector(TreeListViewNodeCollection nodes, IMeshSurface surface)
        {
            TreeListViewNode node = nodes.FirstOrDefault(x => x.Tag == surface);
            if (node != null && node.SubItems.Count > 2)
                node.SubItems[2].Image = Resources.MeshSelectorEmpty;
        }

        private void treeSTLObjects_AfterSelect(object sender, ObjectEventArgs e)
        {
            selectedItem = e.Object as TreeListViewNode;
            if (selectedItem == null)
                return;
            switch (InstanceSlicingParams.CurrentPresetType)
            {
                case PresetType.Basic:
                    break;
                case PresetType.Extended:
                    semiProTab.LoadParams(selectedItem);
                    break;
                default:
                    switch ((ParamsTabType)tabContainer.Controls[0].Tag)
                    {
                        case ParamsTabType.cpttPrintResolution:
                            printResolutionTab.LoadParams(selectedItem);
                            break;
                        case ParamsTabType.cpttSupport:
                            supportTab.LoadParams(selectedItem);
                            break;
                        case ParamsTabType.cpttISupport:
                            iSupportTab.LoadParams(selectedItem);
                            break;
                        case ParamsTabType.cpttOther:
                            otherTab.LoadParams(selectedItem, stlList.Count == 1);
                            break;
                    }
                    break;
            }
        }

        private void treeSTLObjects_ScrollBarVisibilityChanged(object sender, EventArgs e)
        {
            bool visible = treeSTLObjects.IsVScrollVisible();
            if (visible == scrollBarVisible || treeSTLObjects.Columns.Count == 0)
                return;
            scrollBarVisible = visible;
            // the name column gives the scroll bar its width
            treeSTLObjects.Columns[0].Width += visible ? -SystemInformation.VerticalScrollBarWidth : SystemInformation.VerticalScrollBarWidth;
        }

        #endregion

        #region Tabs, quality and nozzles

        private void tabButtons_Click(object sender, EventArgs e)
        {
            ButtonWithCustomAlignmentClass button = sender as ButtonWithCustomAlignmentClass;
            TreeListViewNode node = treeSTLObjects.SelectedNode ?? rootNode;
            foreach (ButtonWithCustomAlignmentClass tabButton in new[] { printResolutionTabButton, supportTabButton, iSupportTabButton, otherTabButton })
            {
                tabButton.BackgroundImage = tabButton == button ? Resources.Tab_Active : Resources.Tab_Inactive;
                tabButton.ForeColor = tabButton == button ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(131, 147, 202);
            }

            tabContainer.SuspendLayout();
            tabContainer.Controls.Clear();
            switch ((ParamsTabType)button.Tag)
            {
                case ParamsTabType.cpttPrintResolution:
                    printResolutionTab.LoadParams(node);
                    tabContainer.Controls.Add(printResolutionTab);
                    break;
                case ParamsTabType.cpttSupport:
                    supportTab.LoadParams(node);
                    tabContainer.Controls.Add(supportTab);
                    break;
                case ParamsTabType.cpttISupport:
                    iSupportTab.LoadParams(node);
                    tabContainer.Controls.Add(iSupportTab);
                    break;
                case ParamsTabType.cpttOther:
                    otherTab.LoadParams(node, stlList.Count == 1);
                    tabContainer.Controls.Add(otherTab);
                    break;
            }
            tabContainer.ResumeLayout();
        }

        private void tabButtons_MouseEnter(object sender, EventArgs e)
        {
            ButtonWithCustomAlignmentClass button = sender as ButtonWithCustomAlignmentClass;
            if (tabContainer.Controls.Count == 0 || !Equals(tabContainer.Controls[0].Tag, button.Tag))
                button.BackgroundImage = Resources.Tab_Hover;
        }

        private void tabButtons_MouseLeave(object sender, EventArgs e)
        {
            ButtonWithCustomAlignmentClass button = sender as ButtonWithCustomAlignmentClass;
            if (tabContainer.Controls.Count == 0 || !Equals(tabContainer.Controls[0].Tag, button.Tag))
                button.BackgroundImage = Resources.Tab_Inactive;
        }

        private void qualityBar_BeforeValueChanged(object sender, EventArgs e)
        {
            currentQualityLabel.Text = SlicingUtils.LayerHeightByIndex[SlicingUtils.LayerHeightByIndex.Length - (int)qualityBar.Value - 1];
        }

        private void qualityBar_ValueChanged(object sender, EventArgs e)
        {
            if ((int)qualityBar.Value == prevQualityBarValue)
                return;
            StandardPresetsActivated = true;
            prevQualityBarValue = (int)qualityBar.Value;
            currentQualityLabel.Text = SlicingUtils.LayerHeightByIndex[SlicingUtils.LayerHeightByIndex.Length - (int)qualityBar.Value - 1];
            ResetToNewPreset();
            CalculateParams(true);
        }

        private void draftStrengthSelector_SelectorChanged(object sender, EventArgs e)
        {
            if (draftStrengthSelector.Selected == DraftStrengthSelectorState.NonSelected)
                return;
            if (!StandardPresetsActivated)
            {
                standardPresetsActivated = true;
                qualityBar.Activated = true;
                prevQualityBarValue = (int)qualityBar.Value;
                currentQualityLabel.Text = SlicingUtils.LayerHeightByIndex[SlicingUtils.LayerHeightByIndex.Length - (int)qualityBar.Value - 1];
            }
            ResetToNewPreset();
            CalculateParams(true);
        }

        private void soplo1Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalNozzleSizes[0] = (NozzleType)(soplo1Combo.SelectedItem as PresetsComboBoxItem).Value;
            NozzlesChanged();
        }

        private void soplo2Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalNozzleSizes[1] = (NozzleType)(soplo2Combo.SelectedItem as PresetsComboBoxItem).Value;
            NozzlesChanged();
        }

        /// <summary>Another nozzle limits the layer heights and changes the line widths.</summary>
        private void NozzlesChanged()
        {
            ResetToNewPreset();
            SetAutoPresetDisabledArea();
            if (qualityBar.Value < qualityBar.EnabledMinimum)
                qualityBar.Value = qualityBar.EnabledMinimum;
            else if (qualityBar.Value > qualityBar.EnabledMaximum)
                qualityBar.Value = qualityBar.EnabledMaximum;
            if (StandardPresetsActivated || InstanceSlicingParams.CurrentPresetType == PresetType.Basic)
                CalculateParams(true);
        }

        #endregion

        #region Presets

        private void presetBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Preset preset = presetBox.SelectedItem as Preset;
            if (preset == null)
                return;
            lastSelectedPreset = preset;
            PresetsEditingState = EditingState.ReadOnly;

            preset.CommonPresetParams.CloneTo(CommonDictionary);
            preset.Nozzles.CloneTo(GlobalNozzleSizes);
            preset.GlobalPresetParams.CloneTo(GlobalDictionary);
            preset.ExtrudersPresetParams.CloneTo(ExtrudersDictionary);
            foreach (STL stl in stlList)
                stl.CreateBaseVelraNixOverridesFromPreset(preset.LocalPresetParams);
            foreach (var value in rootOverrideParams.MeshesVelraNixOverrides)
                if (preset.LocalPresetParams.ContainsKey(value.Key))
                    value.Value.Value = preset.LocalPresetParams[value.Key].Value;

            soplo1Combo.SelectedIndexChanged -= soplo1Combo_SelectedIndexChanged;
            soplo1Combo.SelectedItem = soplo1Combo.Items.OfType<PresetsComboBoxItem>().SingleOrDefault(x => x.Value == (int)GlobalNozzleSizes[0]);
            soplo1Combo.SelectedIndexChanged += soplo1Combo_SelectedIndexChanged;
            if (isMultiNozzleType)
            {
                soplo2Combo.SelectedIndexChanged -= soplo2Combo_SelectedIndexChanged;
                soplo2Combo.SelectedItem = soplo2Combo.Items.OfType<PresetsComboBoxItem>().SingleOrDefault(x => x.Value == (int)GlobalNozzleSizes[1]);
                soplo2Combo.SelectedIndexChanged += soplo2Combo_SelectedIndexChanged;
            }

            // a preset keeps its own values: the quality slider no longer sets them
            StandardPresetsActivated = false;
            SetAutoPresetDisabledArea();
            SetSettingsType(false);
        }

        private void presetBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                PresetsEditingState = EditingState.ReadOnly;
                return;
            }
            if (e.KeyCode != Keys.Enter || string.IsNullOrWhiteSpace(presetBox.Text))
                return;

            string name = presetBox.Text.Trim();
            PresetType presetType = InstanceSlicingParams.CurrentPresetType;
            Preset existing = presetsStorage.SingleOrDefault(x => x.Name == name);
            Preset preset = null;
            switch (PresetsEditingState)
            {
                case EditingState.Creating:
                    if (existing != null)
                    {
                        if (MessageBox.Show(Trans.T("MB_PRESET_ALREADY_EXIST"), Trans.T("MB_QUESTION_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            return;
                        presetsStorage.Remove(existing);
                    }
                    preset = new Preset()
                    {
                        Id = Guid.NewGuid(),
                        Name = name,
                        PresetType = presetType,
                        Nozzles = (NozzleType[])GlobalNozzleSizes.Clone(),
                        CommonPresetParams = Utils.Clone(CommonDictionary),
                        GlobalPresetParams = Utils.Clone(GlobalDictionary),
                        ExtrudersPresetParams = ExtrudersDictionary.ToDictionary(x => x.Key, x => Utils.Clone(x.Value)),
                        LocalPresetParams = rootOverrideParams.MeshesVelraNixOverrides.Where(x => x.Value.Value != null)
                            .ToDictionary(x => x.Key, x => x.Value).Clone().RemoveColorInfo(),
                    };
                    presetsStorage.Add(preset);
                    break;
                case EditingState.Renaming:
                    preset = presetBox.SelectedItem as Preset;
                    if (preset == null || (existing != null && existing != preset))
                    {
                        MessageBox.Show(string.Format(Trans.T("MB_PRESET_EXIST_NAME") + "\n\"{0}\"", name), Trans.T("MB_INFORMATION_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    preset.Name = name;
                    break;
                default:
                    return;
            }
            PresetsStorage.ExportStorage(presetsStorage);

            presetBox.SelectedIndexChanged -= presetBox_SelectedIndexChanged;
            presetBox.DataSource = presetsStorage.GetPresetsByType(presetType, isMultiNozzleType);
            presetBox.SelectedItem = preset;
            presetBox.SelectedIndexChanged += presetBox_SelectedIndexChanged;
            lastSelectedPreset = preset;
            PresetsEditingState = EditingState.ReadOnly;
        }

        private void presetBox_Leave(object sender, EventArgs e)
        {
            PresetsEditingState = EditingState.ReadOnly;
        }

        private void presetButton_Click(object sender, EventArgs e)
        {
            bool selected = presetBox.SelectedItem is Preset;
            renamePresetMenuItem.Enabled = selected;
            deletePresetMenuItem.Enabled = selected;
            uploadPresetMenuItem.Enabled = selected;
            cmsPresetManageButton.Show(presetButton, 0, presetButton.Height);
        }

        // the preset button has one picture for every state
        private void presetButton_MouseEnter(object sender, EventArgs e)
        {
            presetButton.BackgroundImage = Resources.NetPLModeButtonOn;
        }

        private void presetButton_MouseLeave(object sender, EventArgs e)
        {
            presetButton.BackgroundImage = Resources.NetPLModeButtonOn;
        }

        private void savePresetMenuItem_Click(object sender, EventArgs e)
        {
            PresetsEditingState = EditingState.Creating;
            presetBox.Focus();
        }

        private void renamePresetMenuItem_Click(object sender, EventArgs e)
        {
            if (!(presetBox.SelectedItem is Preset))
                return;
            PresetsEditingState = EditingState.Renaming;
            presetBox.Focus();
        }

        private void deletePresetMenuItem_Click(object sender, EventArgs e)
        {
            Preset preset = presetBox.SelectedItem as Preset;
            if (preset == null)
                return;
            presetsStorage.Remove(preset);
            PresetsStorage.ExportStorage(presetsStorage);
            presetBox.SelectedIndexChanged -= presetBox_SelectedIndexChanged;
            presetBox.DataSource = presetsStorage.GetPresetsByType(InstanceSlicingParams.CurrentPresetType, isMultiNozzleType);
            presetBox.SelectedIndexChanged += presetBox_SelectedIndexChanged;
            lastSelectedPreset = null;
            ResetToNewPreset();
        }

        /// <summary>Saves the chosen preset to a .plgs file (JSON, as Preset.LoadFromFile reads it).</summary>
        private void uploadPresetMenuItem_Click(object sender, EventArgs e)
        {
            Preset preset = presetBox.SelectedItem as Preset;
            if (preset == null)
                return;
            saveDialog.FileName = preset.Name + ".plgs";
            if (saveDialog.ShowDialog() != DialogResult.OK)
                return;
            File.WriteAllText(saveDialog.FileName, JsonConvert.SerializeObject(preset));
            MessageBox.Show(string.Format(Trans.T("MB_PRESET_SAVED_OK"), preset.Name), Trans.T("MB_INFORMATION_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>Adds a preset from a .plgs file, unless one with its name or id is there already.</summary>
        private void downloadPresetMenuItem_Click(object sender, EventArgs e)
        {
            if (openDialog.ShowDialog() != DialogResult.OK)
                return;
            Preset preset = Preset.LoadFromFile(openDialog.FileName);
            if (preset == null)
            {
                MessageBox.Show(Trans.T("MB_PRESET_ADDING_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Preset existing = presetsStorage.SingleOrDefault(x => x.Name == preset.Name);
            if (existing != null)
            {
                MessageBox.Show(string.Format(Trans.T("MB_PRESET_EXIST_NAME") + "\n\"{0}\"", existing.Name), Trans.T("MB_INFORMATION_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            existing = presetsStorage.SingleOrDefault(x => x.Id == preset.Id);
            if (existing != null)
            {
                MessageBox.Show(string.Format(Trans.T("MB_PRESET_EXIST_ID") + "\n\"{0}\"", existing.Name), Trans.T("MB_INFORMATION_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            presetsStorage.Add(preset);
            PresetsStorage.ExportStorage(presetsStorage);
            presetBox.SelectedIndexChanged -= presetBox_SelectedIndexChanged;
            presetBox.DataSource = presetsStorage.GetPresetsByType(InstanceSlicingParams.CurrentPresetType, isMultiNozzleType);
            presetBox.SelectedIndexChanged += presetBox_SelectedIndexChanged;
            if (preset.PresetType == InstanceSlicingParams.CurrentPresetType)
                presetBox.SelectedItem = preset;
        }

        #endregion

        #region Start and close

        private void startSliceBtn_Click(object sender, EventArgs e)
        {
            SliceStart();
        }

        private void startSliceBtn_EnabledChanged(object sender, EventArgs e)
        {
            startSliceBtn.BackgroundImage = Resources.Call_To_Action__active_;
        }

        private void startSliceBtn_MouseEnter(object sender, EventArgs e)
        {
            startSliceBtn.BackgroundImage = Resources.Call_To_Action__hover_;
        }

        private void startSliceBtn_MouseLeave(object sender, EventArgs e)
        {
            startSliceBtn.BackgroundImage = Resources.Call_To_Action__active_;
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            ControlClosing?.Invoke(this, EventArgs.Empty);
        }

        private void closeBtn_MouseEnter(object sender, EventArgs e)
        {
            closeBtn.BackgroundImage = Resources.FormCloseButtonHover;
        }

        private void closeBtn_MouseLeave(object sender, EventArgs e)
        {
            closeBtn.BackgroundImage = Resources.FormCloseButton;
        }

        #endregion
    }
}
