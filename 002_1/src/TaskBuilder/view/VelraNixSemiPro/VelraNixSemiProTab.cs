/*
 * Resets a print-settings tab to defaults derived from a chosen layer height.
 * CalculateParamsFromLayerHeight reads the layer height and the nozzle diameters, and computes a
 * line width and an infill layer frequency for each nozzle. It writes the results into the tab's
 * controls and sends them to listeners through the GlobalValueChanged, LocalValueChanged,
 * NozzleIndexChanged and NozzleValueChanged events. It also writes them into the override
 * dictionaries of the tree's root, each child's STL and each sub-surface. Each control is set with
 * its change handler detached and its event raised by hand, and values that differ between the two
 * nozzles are stored as null and shown in mixed mode.
 */
using LidorSystems.IntegralUI.Lists;
using NLog;
using System;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;
using TaskBuilder.model;
using TaskBuilder.view.utils;
using TaskBuilder.view.VelraNixCommon;

namespace TaskBuilder.view.VelraNixSemiPro
{
    public partial class VelraNixSemiProTab : UserControl
    {
        #region Events
        /// <summary>
        /// Function calculates and stores dependent params, like aligning to first layer, 
        /// infill line width, density by overlap and set items in some comboboxes to defaults
        /// </summary>
        /// <param name="layerIndex">sliderVertical's indexed position for which to take layerHeight</param>
        /// <param name="isDraft">Boolean set whether it's a prototype preset</param>
        /// <param name="tree">Reference to tree to process each node</param>
        public void CalculateParamsFromLayerHeight(int layerIndex, bool isDraft, TreeListView tree)
        {
            // Paired with ResumeDrawing on the last line, so the many control changes below are
            // drawn together rather than one by one.
            ControlHelper.SuspendDrawing(this);
            // The slider index counts from the far end of FloatLayerHeightByIndex: index 0 takes
            // the last element and index Length-1 takes the first; any index outside 0..Length-1
            // throws.
            float layerHeightValue = SlicingUtils.FloatLayerHeightByIndex[SlicingUtils.FloatLayerHeightByIndex.Length - layerIndex - 1];
            // Nozzle sizes are held as integers in hundredths, so a stored 40 becomes 0.4.
            float nozzle0Value = (int)nozzlesDict[0] / 100f;
            // Diameter used for the second nozzle's values; on a single-nozzle machine it stays
            // equal to the first nozzle, so both width and frequency sets below come out
            // identical.
            float infillWidth0 = nozzle0Value;
            if (isMultiNozzleType)
            {
                var nozzle1value = (int)nozzlesDict[1];
                infillWidth0 = nozzle1value / 100f;
            }
            // Since d/d cancels, this is 2.22/d*h^2 - 2.22*h + 1.66*d for nozzle d and layer
            // height h; for d=0.4 and h=0.2 it gives 0.222 - 0.444 + 0.664 = 0.442 before
            // rounding.
            float perimWidth0 = 2.22f / nozzle0Value * layerHeightValue * layerHeightValue - 2.22f * nozzle0Value / nozzle0Value * layerHeightValue + 1.66f * nozzle0Value;
            float perimWidth1 = 2.22f / infillWidth0 * layerHeightValue * layerHeightValue - 2.22f * infillWidth0 / infillWidth0 * layerHeightValue + 1.66f * infillWidth0;

            // Both widths are rounded with the 0.01 increment here, so the equality tests in the
            // tree loop further down compare rounded values.
            perimWidth0 = Utils.Round(perimWidth0, Utils.Increment_0_01);
            perimWidth1 = Utils.Round(perimWidth1, Utils.Increment_0_01);
            float infFreq0 = 0;
            // A draft preset with thin layers, below 35% of the nozzle (under 0.14 for a 0.4
            // nozzle), gets the fast infill frequency; every other case gets the base frequency.
            if (isDraft && layerHeightValue < 0.35 * nozzle0Value)
            {
                infFreq0 = Utils.BaseFastInfillLayersFreq;
            }
            else
            {
                infFreq0 = Utils.BaseInfillLayersFreq;
            }
            float infFreq1 = 0;
            // Same rule, judged against the second nozzle's diameter.
            if (isDraft && layerHeightValue < 0.35 * infillWidth0)
            {
                infFreq1 = Utils.BaseFastInfillLayersFreq;
            }
            else
            {
                infFreq1 = Utils.BaseInfillLayersFreq;
            }

            // take layerHeight for calculations from sliderVertical and align sliders and fasten layer to first
            layerHeight.ValueChanged -= global_ValueChanged;
            // The handler is detached around this assignment so global_ValueChanged does not run;
            // GlobalValueChanged is raised by hand on the next line so listeners still receive the
            // new value.
            layerHeight.Value = (decimal)layerHeightValue;
            GlobalValueChanged?.Invoke(layerHeight.Tag, (float)layerHeight.Value);
            layerHeight.ValueChanged += global_ValueChanged;

            firstLayerHeight.ValueChanged -= global_ValueChanged;
            // The first layer is set to the same height as the other layers.
            firstLayerHeight.Value = (decimal)layerHeightValue;
            GlobalValueChanged?.Invoke(firstLayerHeight.Tag, (float)firstLayerHeight.Value);
            firstLayerHeight.ValueChanged += global_ValueChanged;

            //////////////////////
            // TUNE PARAMETERS //
            //////////////////////
            // align infillAngles
            LocalValueChanged?.Invoke("infill_angles", Utils.BaseInfillAngles);
            // set infillDensity
            infillDensity.ValueChanged -= infillDensity_ValueChanged;
            // Draft presets take the prototype density and all others the robust density;
            // CheckInfillDensityState at the end of the method reacts to the value set here.
            infillDensity.Value = isDraft ? (decimal)Utils.BasePrototypeInfillDensity : (decimal)Utils.BaseRobastInfillDensity;
            LocalValueChanged?.Invoke(infillDensity.Tag, (float)infillDensity.Value);
            infillDensity.ValueChanged += infillDensity_ValueChanged;

            // set infillPattern
            infillPattern.SelectedIndexChanged -= infillPattern_SelectedIndexChanged;
            // Single throws unless exactly one item carries the wanted pattern name, so the combo
            // must hold both the draft and the strength pattern.
            infillPattern.SelectedItem = infillPattern.Items
                .OfType<PresetsComboBoxItem>()
                .Where(x => x.PatternName == (isDraft ? Utils.BaseInfillPatternDraft : Utils.BaseInfillPatternStrength))
                .Single();
            // Listeners receive the pattern's name, not the combo item.
            LocalValueChanged?.Invoke(infillPattern.Tag, (infillPattern.SelectedItem as PresetsComboBoxItem).PatternName);
            infillPattern.SelectedIndexChanged += infillPattern_SelectedIndexChanged;

            // set perimeters
            perimsCount.ValueChanged -= perimsCount_ValueChanged;
            // Draft gets 3 perimeters and other presets 6; the whole part is sent as the count and
            // alternate_extra_perimeter is set only for a fractional count, so with these whole
            // values it is sent as false.
            float perimsCount2Set = isDraft ? 3f : 6f;
            perimsCount.Value = (decimal)perimsCount2Set;
            LocalValueChanged?.Invoke(perimsCount.Tag, Math.Truncate(perimsCount2Set));
            LocalValueChanged?.Invoke("alternate_extra_perimeter", !(perimsCount2Set % 1f == 0));
            perimsCount.ValueChanged += perimsCount_ValueChanged;

            // wallPrintingOrder
            wallPrintingOrder.SelectedIndexChanged -= wallPrintingOrder_SelectedIndexChanged;
            // The PatternName read two lines down needs an item whose Value equals
            // Utils.BaseInsetDirection; SingleOrDefault returns null when none matches.
            wallPrintingOrder.SelectedItem = wallPrintingOrder.Items
                .OfType<PresetsComboBoxItem>()
                .Where(x => x.Value == Utils.BaseInsetDirection)
                .SingleOrDefault();
            LocalValueChanged?.Invoke(wallPrintingOrder.Tag, (wallPrintingOrder.SelectedItem as PresetsComboBoxItem).PatternName);
            wallPrintingOrder.SelectedIndexChanged += wallPrintingOrder_SelectedIndexChanged;

            // topLayersCount
            topLayersCount.ValueChanged -= local_ValueChanged;
            topLayersCount.Value = Utils.BaseTopLayersCount;
            LocalValueChanged?.Invoke(topLayersCount.Tag, (float)topLayersCount.Value);
            topLayersCount.ValueChanged += local_ValueChanged;
            // bottomLayersCount
            bottomLayersCount.ValueChanged -= local_ValueChanged;
            bottomLayersCount.Value = Utils.BaseBottomLayersCount;
            LocalValueChanged?.Invoke(bottomLayersCount.Tag, (float)bottomLayersCount.Value);
            bottomLayersCount.ValueChanged += local_ValueChanged;
            // topBottomPattern
            topBottomPattern.SelectedIndexChanged -= local_SelectedIndexChanged;
            topBottomPattern.SelectedItem = topBottomPattern.Items
                .OfType<PresetsComboBoxItem>()
                .Where(x => x.Value == Utils.BaseTopBottomPattern)
                .SingleOrDefault();
            // As with the other combos, the name of the chosen pattern is sent, looked up through
            // the selected item.
            LocalValueChanged?.Invoke(topBottomPattern.Tag, (topBottomPattern.SelectedItem as PresetsComboBoxItem).PatternName);
            topBottomPattern.SelectedIndexChanged += local_SelectedIndexChanged;
            // seam
            seamType.SelectedIndexChanged -= seamType_SelectedIndexChanged;
            seamType.SelectedItem = seamType.Items
                .OfType<PresetsComboBoxItem>()
                .Where(x => x.Value == Utils.BaseSeamType)
                .SingleOrDefault();
            LocalValueChanged?.Invoke(seamType.Tag, (seamType.SelectedItem as PresetsComboBoxItem).PatternName);
            seamType.SelectedIndexChanged += seamType_SelectedIndexChanged;
            // sharpCorners, alignSeam
            LocalValueChanged?.Invoke("z_seam_corner",
                                      SlicingUtils.SeamCornersTypesList[Utils.BaseSeamUsingCorners].PatternName);
            // The corner and cross seam settings are taken by index from SlicingUtils lists and
            // sent only as events, with no control set here.
            LocalValueChanged?.Invoke("z_seam_cross",
                                      SlicingUtils.NewSeamCrossTypesList[Utils.BaseSeamCross].PatternName);
            seamAlignment.ValueChanged -= local_RSCValueChanged;
            // The base seam angle is cast to int before it is assigned to the control.
            seamAlignment.Value = (int)Utils.BaseSeamAngle;
            LocalValueChanged?.Invoke(seamAlignment.Tag, (float)seamAlignment.Value);
            seamAlignment.ValueChanged += local_RSCValueChanged;
            // ChangeSeamType and UpdateSeamParamsByWallPrintingOrder run only after seamType and
            // wallPrintingOrder hold their new items, because those combos' own handlers were
            // detached and did not run.
            ChangeSeamType();

            UpdateSeamParamsByWallPrintingOrder();

            // support
            MeshSurface root = tree.Nodes[0].Tag as MeshSurface;
            // Reads the root's support_enable override; a null value is treated as enabled below.
            object supEn = root.MeshesVelraNixOverrides["support_enable"].Value;
            // The stored support type comes from commonDict, not from the root's overrides.
            int supportTypeIndex = (int)commonDict["support_type_selection"].Value;
            // On a single-nozzle machine, a stored type whose bits, with User and TreeFlag masked
            // off, exceed the base selection falls back to the base selection; multi-nozzle setups
            // keep the stored value.
            supportTypeIndex = isMultiNozzleType == false && ((supportTypeIndex & ~((int)SupportType.User) & ~((int)SupportType.TreeFlag)) > (int)Utils.BaseSupportTypeSelection)
                ? (int)Utils.BaseSupportTypeSelection : supportTypeIndex;
            // Zero also falls back to the base selection.
            supportTypeIndex = supportTypeIndex == 0 ? (int)Utils.BaseSupportTypeSelection : supportTypeIndex;
            // Null or true forces support on and matches the type combo to the stored index; false
            // leaves support off and shows the base type.
            if (supEn == null || (bool)supEn)
            {
                supportEnable.CheckedChanged -= supportEnable_CheckedChanged;
                supportEnable.IsMixedMode = false;
                supportEnable.Checked = true;
                // Replaces a null with true so the bool cast in the SupportInitBySupportPresetType
                // call succeeds.
                supEn = true;
                LocalValueChanged?.Invoke(supportEnable.Tag, supportEnable.Checked);
                supportEnable.CheckedChanged += supportEnable_CheckedChanged;
                ChangeSupportEnableState();
                // Taken for -1 or for any value that carries the User flag.
                if (supportTypeIndex == -1 || (supportTypeIndex & (int)SupportType.User) == (int)SupportType.User)
                {
                    // -1, plain User, and User combined with TreeFlag are all shown as the base
                    // type item.
                    if (supportTypeIndex == -1
                        || supportTypeIndex == (int)SupportType.User
                        || supportTypeIndex == ((int)SupportType.User | (int)SupportType.TreeFlag))
                    {
                        PresetsComboBoxItem item = supportTypeSelection.Items
                                       .OfType<PresetsComboBoxItem>()
                                       .Where(x => x.Value == Utils.BaseSupportTypeSelection)
                                       .SingleOrDefault();
                        supportTypeSelection.SelectedIndexChanged -= supportTypeSelection_SelectedIndexChanged;
                        supportTypeSelection.SelectedItem = item;
                        // prevSupportTypeSelection is kept in step with the item just selected.
                        prevSupportTypeSelection = item;
                        supportTypeSelection.SelectedIndexChanged += supportTypeSelection_SelectedIndexChanged;
                    }
                    else
                    {
                        // Strips the User flag, so User|x becomes x, and selects the item whose
                        // Value equals the remaining bits.
                        supportTypeIndex &= ~((int)SupportType.User);
                        PresetsComboBoxItem item = supportTypeSelection.Items
                                        .OfType<PresetsComboBoxItem>()
                                        .Where(x => x.Value == supportTypeIndex)
                                        .SingleOrDefault();
                        supportTypeSelection.SelectedIndexChanged -= supportTypeSelection_SelectedIndexChanged;
                        supportTypeSelection.SelectedItem = item;
                        prevSupportTypeSelection = item;
                        supportTypeSelection.SelectedIndexChanged += supportTypeSelection_SelectedIndexChanged;
                    }
                }
                else
                {
                    // Without the User flag, the item whose Value equals the index is selected
                    // directly.
                    PresetsComboBoxItem item = supportTypeSelection.Items
                                  .OfType<PresetsComboBoxItem>()
                                  .Where(x => x.Value == supportTypeIndex)
                                  .SingleOrDefault();
                    supportTypeSelection.SelectedIndexChanged -= supportTypeSelection_SelectedIndexChanged;
                    supportTypeSelection.SelectedItem = item;
                    prevSupportTypeSelection = item;
                    supportTypeSelection.SelectedIndexChanged += supportTypeSelection_SelectedIndexChanged;
                }
            }
            else
            {
                // With support disabled, the combo shows the base type whatever was stored.
                PresetsComboBoxItem item = supportTypeSelection.Items
                                      .OfType<PresetsComboBoxItem>()
                                      .Where(x => x.Value == Utils.BaseSupportTypeSelection)
                                      .SingleOrDefault();
                supportTypeSelection.SelectedIndexChanged -= supportTypeSelection_SelectedIndexChanged;
                supportTypeSelection.SelectedItem = item;
                prevSupportTypeSelection = item;
                supportTypeSelection.SelectedIndexChanged += supportTypeSelection_SelectedIndexChanged;
            }

            // Needs a selected item, since its Value is cast to SupportType; supEn is a bool by
            // now on every path.
            SupportInitBySupportPresetType((SupportType)(supportTypeSelection.SelectedItem as PresetsComboBoxItem).Value, (bool)supEn);


            // adhesion
            adhesionEnable.CheckedChanged -= adhesionEnable_CheckedChanged;
            // Adhesion is switched on without sending an event for the checkbox itself.
            adhesionEnable.Checked = true;
            adhesionEnable.CheckedChanged += adhesionEnable_CheckedChanged;
            adhesionType.SelectedIndexChanged -= adhesionType_SelectedIndexChanged;
            // FirstOrDefault here, so if several items share the base Value, the first of them is
            // chosen.
            adhesionType.SelectedItem = adhesionType.Items
                .OfType<PresetsComboBoxItem>()
                .Where(x => x.Value == Utils.BaseAdhesionType)
                .FirstOrDefault();
            GlobalValueChanged?.Invoke(adhesionType.Tag, (adhesionType.SelectedItem as PresetsComboBoxItem).PatternName);
            adhesionType.SelectedIndexChanged += adhesionType_SelectedIndexChanged;
            adhesionExtruderNozzle.ValueChanged -= global_NSValueChanged;
            // The base nozzle value is cast to the selector's state enum and also sent unchanged
            // through NozzleIndexChanged.
            adhesionExtruderNozzle.State = (NozzleSelectorState)Utils.BaseAdhesionExtruderNozzle;
            NozzleIndexChanged?.Invoke(adhesionExtruderNozzle.Tag, Utils.BaseAdhesionExtruderNozzle);
            adhesionExtruderNozzle.ValueChanged += global_NSValueChanged;
            // Called after the checkbox and type are set so that both act on the new values.
            ChangeAdhesionEnableState();
            ChangeAdhesionType();
            skirtGap.ValueChanged -= extruder_AdhesionValueChanged;
            skirtGap.Value = (decimal)Utils.BaseSkirtGap;
            // Per-nozzle settings are sent with NozzleIndex 0, and sent again with index 1 only on
            // multi-nozzle machines.
            NozzleValueChanged?.Invoke(skirtGap.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = (float)skirtGap.Value });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(skirtGap.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = (float)skirtGap.Value });
            }
            skirtGap.ValueChanged += extruder_AdhesionValueChanged;



            skirtBrimLineWidth.ValueChanged -= extruder_AdhesionValueChanged;
            // The control shows the first nozzle's width, while nozzle 1 listeners receive
            // perimWidth1.
            skirtBrimLineWidth.Value = (decimal)perimWidth0;
            NozzleValueChanged?.Invoke(skirtBrimLineWidth.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = perimWidth0 });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(skirtBrimLineWidth.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = perimWidth1 });
            }
            skirtBrimLineWidth.ValueChanged += extruder_AdhesionValueChanged;
            brimLocation.SelectedIndexChanged -= brimLocation_SelectedIndexChanged;
            brimLocation.SelectedItem = brimLocation.Items
                           .OfType<PresetsComboBoxItem>()
                           .Where(x => x.Value == Utils.BaseBrimLocation)
                           .SingleOrDefault();
            // Brim location sends the same pattern name to both nozzles.
            NozzleValueChanged?.Invoke(brimLocation.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = (brimLocation.SelectedItem as PresetsComboBoxItem).PatternName });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(brimLocation.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = (brimLocation.SelectedItem as PresetsComboBoxItem).PatternName });
            }
            brimLocation.SelectedIndexChanged += brimLocation_SelectedIndexChanged;


            raftMargin.ValueChanged -= extruder_AdhesionValueChanged;
            // Raft margin is four line widths, e.g. 4 × 0.44 = 1.76.
            raftMargin.Value = (decimal)(4 * perimWidth0);
            NozzleValueChanged?.Invoke(raftMargin.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = 4 * perimWidth0 });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(raftMargin.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = 4 * perimWidth1 });
            }
            raftMargin.ValueChanged += extruder_AdhesionValueChanged;
            raftAirgap.ValueChanged -= extruder_AdhesionValueChanged;
            raftAirgap.Value = (decimal)Utils.BaseRaftAirgap;
            NozzleValueChanged?.Invoke(raftAirgap.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = Utils.BaseRaftAirgap });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(raftAirgap.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = Utils.BaseRaftAirgap });
            }
            raftAirgap.ValueChanged += extruder_AdhesionValueChanged;
            raftZOverlap.ValueChanged -= extruder_AdhesionValueChanged;
            raftZOverlap.Value = (decimal)Utils.BaseRaftZOverlap;
            NozzleValueChanged?.Invoke(raftZOverlap.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = Utils.BaseRaftZOverlap });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(raftZOverlap.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = Utils.BaseRaftZOverlap });
            }
            raftZOverlap.ValueChanged += extruder_AdhesionValueChanged;
            raftSurfaceLineWidth.ValueChanged -= extruder_AdhesionValueChanged;
            // Raft surface width follows the same per-nozzle widths as the skirt and brim width.
            raftSurfaceLineWidth.Value = (decimal)perimWidth0;
            NozzleValueChanged?.Invoke(raftSurfaceLineWidth.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = perimWidth0 });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(raftSurfaceLineWidth.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = perimWidth1 });
            }
            raftSurfaceLineWidth.ValueChanged += extruder_AdhesionValueChanged;


            // set params for all nodes
            TreeListViewNode node = tree.Nodes[0];
            // Root overrides, filled after the loop from the nozzles that the child STLs use
            // together.
            Dictionary<string, PresetsValueItem> root_extruders = (node.Tag as IMeshSurface).MeshesVelraNixOverrides;
            // OR of every child STL's NozzleIndex, so a child on 1 and another on 2 combine to 3.
            int usedNozzleIndex = 0;
            foreach (TreeListViewNode subnode in node.Nodes)
            {
                IMeshSurface mesh = subnode.Tag as IMeshSurface;
                STL stl = mesh.LinkToSTL;
                int currNozzleFlag = stl.NozzleIndex;
                Dictionary<string, PresetsValueItem> stl_extruders = stl.MeshesVelraNixOverrides;
                usedNozzleIndex |= currNozzleFlag;
                foreach (MeshSurface subsubnode in mesh.SubSurfaces.Values)
                {
                    int currSubNozzle = subsubnode.NozzleIndex;
                    Dictionary<string, PresetsValueItem> subMeshes = subsubnode.MeshesVelraNixOverrides;
                    // A sub-surface on nozzle 1 takes the first nozzle's values and any other
                    // index takes the second's; sparse thickness is layer height times frequency,
                    // e.g. 0.2 × 2 = 0.4.
                    subMeshes["infill_sparse_thickness"].Value = (currSubNozzle == 1 ? layerHeightValue * infFreq0 : layerHeightValue * infFreq1);
                    // Overlap is zero when infill spans several layers (0.4 > 0.2) and
                    // BasePerimOverlap when thickness equals the layer height, i.e. at frequency
                    // 1.
                    subMeshes["infill_overlap"].Value = ((float)subMeshes["infill_sparse_thickness"].Value > layerHeightValue ? 0f : Utils.BasePerimOverlap);
                    subMeshes["infill_line_width"].Value = (currSubNozzle == 1 ? perimWidth0 : perimWidth1);
                    subMeshes["surface_line_width"].Value = (currSubNozzle == 1 ? perimWidth0 : perimWidth1);
                    subMeshes["wall_line_width"].Value = (currSubNozzle == 1 ? perimWidth0 : perimWidth1);
                }

                // Flags 1 and 2 take that nozzle's values; 3 means both nozzles, so a value is
                // written only when the two agree and null otherwise; any other flag leaves the
                // STL overrides untouched.
                switch (currNozzleFlag)
                {
                    case 1:
                    case 2:
                        stl_extruders["infill_sparse_thickness"].Value = (currNozzleFlag == 1 ? layerHeightValue * infFreq0 : layerHeightValue * infFreq1);
                        stl_extruders["infill_overlap"].Value = ((float)stl_extruders["infill_sparse_thickness"].Value > layerHeightValue ? 0f : Utils.BasePerimOverlap);
                        stl_extruders["infill_line_width"].Value = (currNozzleFlag == 1 ? perimWidth0 : perimWidth1);
                        stl_extruders["surface_line_width"].Value = (currNozzleFlag == 1 ? perimWidth0 : perimWidth1);
                        stl_extruders["wall_line_width"].Value = (currNozzleFlag == 1 ? perimWidth0 : perimWidth1);
                        break;
                    case 3:
                        // The frequencies match for non-draft presets and whenever both nozzles
                        // have the same diameter.
                        if (infFreq0 == infFreq1)
                        {
                            stl_extruders["infill_sparse_thickness"].Value = layerHeightValue * infFreq0;
                            stl_extruders["infill_overlap"].Value = ((float)stl_extruders["infill_sparse_thickness"].Value > layerHeightValue ? 0f : Utils.BasePerimOverlap);
                        }
                        else
                        {
                            // Null marks the value as mixed between nozzles.
                            stl_extruders["infill_sparse_thickness"].Value = null;
                            stl_extruders["infill_overlap"].Value = null;
                        }
                        // Widths match whenever both nozzles share a diameter, which includes
                        // every single-nozzle machine.
                        if (perimWidth0 == perimWidth1)
                        {
                            stl_extruders["infill_line_width"].Value = perimWidth0;
                            stl_extruders["surface_line_width"].Value = perimWidth0;
                            stl_extruders["wall_line_width"].Value = perimWidth0;
                        }
                        else
                        {
                            stl_extruders["infill_line_width"].Value = null;
                            stl_extruders["surface_line_width"].Value = null;
                            stl_extruders["wall_line_width"].Value = null;
                        }
                        break;
                    default:
                        break;
                }
            }
            // Same rule for the root, using the union of the child STLs' nozzles; with no children
            // the flag stays 0 and the root values are left as they were.
            switch (usedNozzleIndex)
            {
                case 1:
                case 2:
                    root_extruders["infill_sparse_thickness"].Value = (usedNozzleIndex == 1 ? layerHeightValue * infFreq0 : layerHeightValue * infFreq1);
                    root_extruders["infill_overlap"].Value = ((float)root_extruders["infill_sparse_thickness"].Value > layerHeightValue ? 0f : Utils.BasePerimOverlap);
                    root_extruders["infill_line_width"].Value = (usedNozzleIndex == 1 ? perimWidth0 : perimWidth1);
                    root_extruders["surface_line_width"].Value = (usedNozzleIndex == 1 ? perimWidth0 : perimWidth1);
                    root_extruders["wall_line_width"].Value = (usedNozzleIndex == 1 ? perimWidth0 : perimWidth1);
                    break;
                case 3:
                    if (infFreq0 == infFreq1)
                    {
                        root_extruders["infill_sparse_thickness"].Value = layerHeightValue * infFreq0;
                        root_extruders["infill_overlap"].Value = ((float)root_extruders["infill_sparse_thickness"].Value > layerHeightValue ? 0f : Utils.BasePerimOverlap);
                    }
                    else
                    {
                        root_extruders["infill_sparse_thickness"].Value = null;
                        root_extruders["infill_overlap"].Value = null;
                    }
                    if (perimWidth0 == perimWidth1)
                    {
                        root_extruders["infill_line_width"].Value = perimWidth0;
                        root_extruders["surface_line_width"].Value = perimWidth0;
                        root_extruders["wall_line_width"].Value = perimWidth0;
                    }
                    else
                    {
                        root_extruders["infill_line_width"].Value = null;
                        root_extruders["surface_line_width"].Value = null;
                        root_extruders["wall_line_width"].Value = null;
                    }
                    break;
                default:
                    break;
            }

            //////////////////////
            // InfillTab
            //////////////////////
            // perimOverlap
            perimOverlap.ValueChanged -= perimOverlap_ValueChanged;
            // The infill controls mirror the root values; a null puts a control into mixed mode
            // and leaves its old number in place.
            if (root_extruders["infill_overlap"].Value == null)
            {
                perimOverlap.IsMixedMode = true;
            }
            else
            {
                perimOverlap.Value = (decimal)(float)root_extruders["infill_overlap"].Value;
                perimOverlap.IsMixedMode = false;
            }
            perimOverlap.ValueChanged += perimOverlap_ValueChanged;
            //infillLayersFreq
            infillLayersFreq.ValueChanged -= infillLayersFreq_ValueChanged;
            if (root_extruders["infill_sparse_thickness"].Value == null)
            {
                infillLayersFreq.IsMixedMode = true;
            }
            else
            {
                // Recovers the layer frequency from thickness, e.g. 0.4 / 0.2 = 2.
                infillLayersFreq.Value = (decimal)((float)root_extruders["infill_sparse_thickness"].Value / layerHeightValue);
                infillLayersFreq.IsMixedMode = false;
            }
            infillLayersFreq.ValueChanged += infillLayersFreq_ValueChanged;
            // infillWidth
            infillWidth.ValueChanged -= local_ValueChanged;
            if (root_extruders["infill_line_width"].Value == null)
            {
                infillWidth.IsMixedMode = true;
            }
            else
            {
                // Values are stored as boxed floats, so they are unboxed to float before
                // conversion to decimal.
                infillWidth.Value = (decimal)(float)root_extruders["infill_line_width"].Value;
                infillWidth.IsMixedMode = false;
            }
            infillWidth.ValueChanged += local_ValueChanged;
            // topBottomWidth
            topBottomWidth.ValueChanged -= local_ValueChanged;
            if (root_extruders["surface_line_width"].Value == null)
            {
                topBottomWidth.IsMixedMode = true;
            }
            else
            {
                topBottomWidth.Value = (decimal)(float)root_extruders["surface_line_width"].Value;
                topBottomWidth.IsMixedMode = false;
            }
            topBottomWidth.ValueChanged += local_ValueChanged;
            // perimWidth
            perimWidth.ValueChanged -= local_ValueChanged;

            if (root_extruders["wall_line_width"].Value == null)
            {
                perimWidth.IsMixedMode = true;
            }
            else
            {
                perimWidth.Value = (decimal)(float)root_extruders["wall_line_width"].Value;
                perimWidth.IsMixedMode = false;
            }
            perimWidth.ValueChanged += local_ValueChanged;

            // Runs once the density, pattern and width values above are in place.
            CheckInfillDensityState();
            // Ends the drawing suspension begun at the top of the method.
            ControlHelper.ResumeDrawing(this);
        }
        #endregion
    }
}
