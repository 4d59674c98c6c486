/*
 * Computes a full set of print settings from a chosen layer height and the nozzle widths, then
 * pushes them into the tab's controls, into the per-mesh override and base-parameter dictionaries,
 * and out through the GlobalValueChanged and LocalValueChanged callbacks.
 * CalculateParamsFromLayerHeight first derives line widths and infill layer frequencies for the
 * main and second nozzle. It then resets each setting in turn: it detaches the control's change
 * handler, sets the value, raises the callback itself and reattaches the handler. Next it walks
 * each model node under the tree's first node and their sub-surfaces, picking per-extruder values.
 * Last it fills the root node's overrides, where a null marks values that differ between extruders
 * and puts the matching control into mixed mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixPrintResolutionTab : UserControl
    {   
        /// <summary>
        /// Called with an index into the layer-height table, a draft flag that picks lighter
        /// defaults, and the tree whose first node is the root surface holding all models. The
        /// order matters: scalar values come first, then per-mesh dictionaries, then the root
        /// dictionary, whose values win on the shared width controls. The state checks run only at
        /// the end, after every handler is attached again.
        /// </summary>
        public void CalculateParamsFromLayerHeight(int layerIndex, bool isDraft, LidorSystems.IntegralUI.Lists.TreeListView tree)
        {
            // The table is read from its end, so layerIndex 0 takes the last element and
            // layerIndex Length-1 takes the first. Any index outside 0..Length-1 throws
            // IndexOutOfRangeException.
            float currLayerHeight = SlicingUtils.FloatLayerHeightByIndex[SlicingUtils.FloatLayerHeightByIndex.Length - layerIndex - 1];
            // The nozzle entry is cast to int and divided by 100, so a stored 40 gives a main
            // width of 0.4.
            float currMainWidth = (int)nozzlesDict[0] / 100f;
            // With a single nozzle the second width stays equal to the main one. That makes every
            // main/second comparison below come out equal, so no value is ever nulled into mixed
            // mode.
            float currSecondWidth = currMainWidth;
            if (isMultiNozzleType)
            {
                currSecondWidth = (int)nozzlesDict[1] / 100f;
            }
            // The formula works out to 2.22*h*h/w - 2.22*h + 1.66*w, because the w/w in the middle
            // term cancels. For w = 0.4 and h = 0.2: 0.222 - 0.444 + 0.664 = 0.442 before
            // rounding.
            float currNonSupportWidth = 2.22f / currMainWidth * currLayerHeight * currLayerHeight -
                2.22f * currMainWidth / currMainWidth * currLayerHeight + 1.66f * currMainWidth;
            // Same line-width formula, using the second nozzle's width.
            float currSecondNonSupportWidth = 2.22f / currSecondWidth * currLayerHeight * currLayerHeight -
                2.22f * currSecondWidth / currSecondWidth * currLayerHeight + 1.66f * currSecondWidth;
            // Both widths are rounded before any comparison. Because of that, the equality tests
            // further down compare rounded values, not raw floats.
            currNonSupportWidth = Utils.Round(currNonSupportWidth, Utils.Increment_0_01);
            currSecondNonSupportWidth = Utils.Round(currSecondNonSupportWidth, Utils.Increment_0_01);
            // The infill layer frequency is set per nozzle. The fast frequency applies only in
            // draft mode when the layer is thinner than 35% of the nozzle width. For w = 0.4 the
            // cut-off is 0.14, so h = 0.1 takes the fast value and h = 0.2 takes the base one.
            float currInfillLayersFreq = 0;
            if (isDraft && currLayerHeight < 0.35 * currMainWidth)
            {
                currInfillLayersFreq = Utils.BaseFastInfillLayersFreq;
            }
            else
            {
                currInfillLayersFreq = Utils.BaseInfillLayersFreq;
            }
            // Same frequency rule, checked against the second nozzle's width, so the two
            // frequencies can differ when the nozzle widths differ.
            float currSecondInfillLayersFreq = 0;
            if (isDraft && currLayerHeight < 0.35 * currSecondWidth)
            {
                currSecondInfillLayersFreq = Utils.BaseFastInfillLayersFreq;
            }
            else
            {
                currSecondInfillLayersFreq = Utils.BaseInfillLayersFreq;
            }
            //Layer height
            layerHeight.ValueChanged -= global_ValueChanged;
            // The ValueChanged handler is detached just before this assignment. Setting the value
            // from code therefore does not run global_ValueChanged; the callback on the next line
            // reports the change exactly once. Every block that follows uses the same detach, set,
            // notify, reattach pattern.
            layerHeight.Value = (decimal)currLayerHeight;
            // The control's Tag is the key passed to the callback. The callback is skipped when
            // nothing is subscribed.
            GlobalValueChanged?.Invoke(layerHeight.Tag, (float)layerHeight.Value);
            layerHeight.ValueChanged += global_ValueChanged;
            //First layer height
            firstLayerHeight.ValueChanged -= global_ValueChanged;
            // The first layer is set to the same height as every other layer.
            firstLayerHeight.Value = (decimal)currLayerHeight;
            GlobalValueChanged?.Invoke(firstLayerHeight.Tag, (float)firstLayerHeight.Value);
            firstLayerHeight.ValueChanged += global_ValueChanged;
            //Infill pattern angle
            LocalValueChanged?.Invoke("infill_angles", Utils.BaseInfillAngles);
            //Infill density
            infillDensity.ValueChanged -= infillDensity_ValueChanged;
            // Draft mode takes the prototype density and any other call takes the robust density.
            infillDensity.Value = isDraft ? (decimal)Utils.BasePrototypeInfillDensity : (decimal)Utils.BaseRobastInfillDensity;
            LocalValueChanged?.Invoke(infillDensity.Tag, (float)infillDensity.Value);
            infillDensity.ValueChanged += infillDensity_ValueChanged;
            //Infill pattern
            infillPattern.SelectedIndexChanged -= infillPattern_SelectedIndexChanged;
            // Single requires exactly one item with the chosen pattern name. It throws
            // InvalidOperationException when there is none or more than one.
            infillPattern.SelectedItem = infillPattern.Items
                .OfType<PresetsComboBoxItem>()
                .Where(x => x.PatternName == (isDraft ? Utils.BaseInfillPatternDraft : Utils.BaseInfillPatternStrength))
                .Single();
            // The callback sends the item's PatternName, not its Value.
            LocalValueChanged?.Invoke(infillPattern.Tag, ((PresetsComboBoxItem)(infillPattern.SelectedItem)).PatternName);
            infillPattern.SelectedIndexChanged += infillPattern_SelectedIndexChanged;
            //Skin Overlap
            skinOverlap.ValueChanged -= local_ValueChanged;
            skinOverlap.Value = (decimal)Utils.BaseSkinOverlap;
            LocalValueChanged?.Invoke(skinOverlap.Tag, (float)skinOverlap.Value);
            skinOverlap.ValueChanged += local_ValueChanged;
            //Zigzag connect infill
            zigzagInfillConnect.CheckedChanged -= local_CheckedChanged;
            zigzagInfillConnect.Checked = Utils.BaseInfillConnectZigZag;
            LocalValueChanged?.Invoke(zigzagInfillConnect.Tag, zigzagInfillConnect.Checked);
            zigzagInfillConnect.CheckedChanged += local_CheckedChanged;
            //Seam type
            seamType.SelectedIndexChanged -= seamType_SelectedIndexChanged;
            // The next line reads PatternName from the selection, so exactly one item must match
            // BaseSeamType. SingleOrDefault yields null when none does.
            seamType.SelectedItem = seamType.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == Utils.BaseSeamType).SingleOrDefault();
            LocalValueChanged?.Invoke(seamType.Tag, ((PresetsComboBoxItem)(seamType.SelectedItem)).PatternName);
            seamType.SelectedIndexChanged += seamType_SelectedIndexChanged;
            // Runs after seamType holds its new selection and its handler is attached again.
            ChangeSeamType(true);
            //Seam corner
            seamUsingCorners.SelectedIndexChanged -= local_SelectedIndexChanged;
            // As with the seam type, one item must match BaseSeamUsingCorners because its
            // PatternName is read straight after.
            seamUsingCorners.SelectedItem = 
                seamUsingCorners.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == Utils.BaseSeamUsingCorners).SingleOrDefault();            
            LocalValueChanged?.Invoke(seamUsingCorners.Tag, ((PresetsComboBoxItem)(seamUsingCorners.SelectedItem)).PatternName);
            seamUsingCorners.SelectedIndexChanged += local_SelectedIndexChanged;
            //Seam cross
            seamCross.SelectedIndexChanged -= seamCross_SelectedIndexChanged;
            // One item must match BaseSeamCross for the same reason.
            seamCross.SelectedItem = seamCross.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == Utils.BaseSeamCross).SingleOrDefault();
            LocalValueChanged?.Invoke(seamCross.Tag, ((PresetsComboBoxItem)(seamCross.SelectedItem)).PatternName);
            seamCross.SelectedIndexChanged += seamCross_SelectedIndexChanged;
            //Sean alignment angle
            seamAlignment.ValueChanged -= local_RSCValueChanged;
            // The base angle is cast to int, so any fractional part is dropped before it reaches
            // the control.
            seamAlignment.Value = (int)Utils.BaseSeamAngle;
            LocalValueChanged?.Invoke(seamAlignment.Tag, (float)seamAlignment.Value);
            seamAlignment.ValueChanged += local_RSCValueChanged;
            //Perimeters count
            perimsCount.ValueChanged -= perimsCount_ValueChanged;
            // Draft prints get 3 perimeters and all other prints get 6.
            float perimsCountValue = isDraft ? 3 : 6;
            perimsCount.Value = (decimal)perimsCountValue;
            // The count is split into a whole part and a flag for a half step. With 3 or 6 the
            // truncated value equals the count and the flag sent on the next line is false.
            LocalValueChanged?.Invoke(perimsCount.Tag, Math.Truncate(perimsCountValue));
            LocalValueChanged?.Invoke("alternate_extra_perimeter", perimsCountValue % 1 != 0);
            perimsCount.ValueChanged += perimsCount_ValueChanged;
            //Walls printing order
            if (engineGeneration == Slicer.Engine.Types.EngineGeneration.Gen_4) {
                wallPrintingOrder.SelectedIndexChanged -= wallPrintingOrder_SelectedIndexChanged;
                wallPrintingOrder.SelectedItem = wallPrintingOrder.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == "standart").FirstOrDefault();
                LocalValueChanged?.Invoke("optimize_wall_printing_order", false);
                LocalValueChanged?.Invoke("outer_inset_first", true);
                wallPrintingOrder.SelectedIndexChanged += wallPrintingOrder_SelectedIndexChanged;
            } else {
                wallPrintingOrder.SelectedIndexChanged -= wallPrintingOrder_SelectedIndexChanged;
                // Other engines match the item by BaseInsetDirection and report its PatternName,
                // so that item must exist.
                wallPrintingOrder.SelectedItem = wallPrintingOrder.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == Utils.BaseInsetDirection).SingleOrDefault();
                LocalValueChanged?.Invoke(wallPrintingOrder.Tag, ((PresetsComboBoxItem)(wallPrintingOrder.SelectedItem)).PatternName);
                wallPrintingOrder.SelectedIndexChanged += wallPrintingOrder_SelectedIndexChanged;
            }
            //Top layers count
            topLayersCount.ValueChanged -= local_ValueChanged;
            // Top and bottom counts, and the top/bottom pattern below, are fixed defaults that do
            // not depend on layer height or nozzle.
            topLayersCount.Value = (decimal)Utils.BaseTopLayersCount;
            LocalValueChanged?.Invoke(topLayersCount.Tag, (float)topLayersCount.Value);
            topLayersCount.ValueChanged += local_ValueChanged;
            //Bottom layers count
            bottomLayersCount.ValueChanged -= local_ValueChanged;
            bottomLayersCount.Value = (decimal)Utils.BaseBottomLayersCount;
            LocalValueChanged?.Invoke(bottomLayersCount.Tag, (float)bottomLayersCount.Value);
            bottomLayersCount.ValueChanged += local_ValueChanged;
            //Top/Bottom pattern
            topBottomPattern.SelectedIndexChanged -= local_SelectedIndexChanged;
            topBottomPattern.SelectedItem = topBottomPattern.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == Utils.BaseTopBottomPattern)
                .SingleOrDefault();
            LocalValueChanged?.Invoke(topBottomPattern.Tag, ((PresetsComboBoxItem)(topBottomPattern.SelectedItem)).PatternName);
            topBottomPattern.SelectedIndexChanged += local_SelectedIndexChanged;
            //Other params
            LidorSystems.IntegralUI.Lists.TreeListViewNode root = tree.Nodes[0];
            Dictionary<string, PresetsValueItem> meshesRootVelraNixOverrides = (root.Tag as IMeshSurface).MeshesVelraNixOverrides;
            // Reused for every extruder lookup below. Each block overwrites it before reading it.
            int extrNrVal = 0;
            //Set events
            infillWidth.ValueChanged -= local_ValueChanged;
            topBottomWidth.ValueChanged -= local_ValueChanged;
            extPerimWidth.ValueChanged -= local_ValueChanged;
            firstPerimWidth.ValueChanged -= local_ValueChanged;
            perimWidth.ValueChanged -= local_ValueChanged;
            seamHideValue.ValueChanged -= seamHideValue_ValueChanged;
            infillLayersFreq.ValueChanged -= infillLayersFreq_ValueChanged;
            perimOverlap.ValueChanged -= perimOverlap_ValueChanged;
            // Every model node's Tag must be an IMeshSurface with a linked STL. Otherwise the cast
            // yields null and the member access throws.
            foreach (LidorSystems.IntegralUI.Lists.TreeListViewNode model in root.Nodes)
            {
                IMeshSurface selectedItem = model.Tag as IMeshSurface;
                STL mesh = selectedItem.LinkToSTL;
                // Two targets per mesh: the override dictionary, which gets the width of the
                // extruder it names, and the base-parameter dictionary, which mirrors what the
                // controls show.
                Dictionary<string, PresetsValueItem> meshesVelraNixOverrides = mesh.MeshesVelraNixOverrides;
                Dictionary<string, PresetsValueItem> meshesBaseParamsVelraNix = mesh.MeshesBaseParamsValues.BaseParams;
                List<string> changedMeshesBaseParamsKeys = mesh.MeshesBaseParamsValues.ChangedBaseParamsKeys;
                // A non-null extruder number means this mesh prints infill with one known
                // extruder, so its values come straight from that extruder: 0 picks the main
                // nozzle and any other number picks the second.
                if (meshesVelraNixOverrides["infill_extruder_nr"].Value != null)
                {
                    extrNrVal = (int)meshesVelraNixOverrides["infill_extruder_nr"].Value;
                    meshesVelraNixOverrides["infill_line_width"].Value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
                    // Sparse thickness is layer height times frequency; h = 0.2 with frequency 2
                    // gives 0.4.
                    meshesVelraNixOverrides["infill_sparse_thickness"].Value = extrNrVal == 0 ? currLayerHeight * currInfillLayersFreq : currLayerHeight * currSecondInfillLayersFreq;
                    // Overlap is zeroed whenever infill spans more than one layer: 0.4 > 0.2 gives
                    // 0. A single-layer thickness equal to h keeps BasePerimOverlap.
                    meshesVelraNixOverrides["infill_overlap"].Value = (float)meshesVelraNixOverrides["infill_sparse_thickness"].Value > currLayerHeight ?
                        0 : Utils.BasePerimOverlap;
                    // When the extruder key is listed as changed in the base params, the controls
                    // take the other extruder's values: extrNrVal 0 then yields the second
                    // nozzle's width and frequency.
                    if (changedMeshesBaseParamsKeys.Contains("infill_extruder_nr"))
                    {
                        infillWidth.Value = extrNrVal == 0 ? (decimal)currSecondNonSupportWidth : (decimal)currNonSupportWidth;
                        infillLayersFreq.Value = extrNrVal == 0 ? (decimal)currSecondInfillLayersFreq : (decimal)currInfillLayersFreq;
                    }
                    else
                    {
                        infillWidth.Value = extrNrVal == 0 ? (decimal)currNonSupportWidth : (decimal)currSecondNonSupportWidth;
                        infillLayersFreq.Value = extrNrVal == 0 ? (decimal)currInfillLayersFreq : (decimal)currSecondInfillLayersFreq;
                    }
                    // Same rule as the overlap above, written through the frequency: above 1 layer
                    // means 0 overlap.
                    perimOverlap.Value = infillLayersFreq.Value > 1 ? 0 : (decimal)Utils.BasePerimOverlap;
                    // The base params copy what the controls now hold. The thickness is rebuilt
                    // from the height and the control's frequency.
                    meshesBaseParamsVelraNix["infill_line_width"].Value = (float)infillWidth.Value;
                    meshesBaseParamsVelraNix["infill_sparse_thickness"].Value = currLayerHeight * (float)infillLayersFreq.Value;
                    meshesBaseParamsVelraNix["infill_overlap"].Value = (float)meshesBaseParamsVelraNix["infill_sparse_thickness"].Value > currLayerHeight ?
                        0 : Utils.BasePerimOverlap;
                }
                else
                {
                    // With no extruder chosen, a value is stored only when both nozzles agree. A
                    // null records that they differ and, for the root, later turns the control
                    // into mixed mode.
                    if (currInfillLayersFreq == currSecondInfillLayersFreq)
                    {
                        meshesVelraNixOverrides["infill_sparse_thickness"].Value = currLayerHeight * currInfillLayersFreq;
                        meshesVelraNixOverrides["infill_overlap"].Value = (float)meshesVelraNixOverrides["infill_sparse_thickness"].Value > currLayerHeight ?
                            0 : Utils.BasePerimOverlap;
                        infillLayersFreq.Value = (decimal)currInfillLayersFreq;
                        perimOverlap.Value = infillLayersFreq.Value > 1 ? 0 : (decimal)Utils.BasePerimOverlap;
                        meshesBaseParamsVelraNix["infill_sparse_thickness"].Value = currLayerHeight * (float)infillLayersFreq.Value;
                        meshesBaseParamsVelraNix["infill_overlap"].Value = (float)meshesBaseParamsVelraNix["infill_sparse_thickness"].Value > currLayerHeight ?
                            0 : Utils.BasePerimOverlap;
                    }
                    else
                    {
                        meshesVelraNixOverrides["infill_sparse_thickness"].Value = null;
                        meshesVelraNixOverrides["infill_overlap"].Value = null;
                        meshesBaseParamsVelraNix["infill_sparse_thickness"].Value = null;
                        meshesBaseParamsVelraNix["infill_overlap"].Value = null;
                    }
                    // Widths are handled apart from frequencies, so one can be set while the other
                    // is nulled.
                    if (currNonSupportWidth == currSecondNonSupportWidth)
                    {
                        meshesVelraNixOverrides["infill_line_width"].Value = currNonSupportWidth;
                        infillWidth.Value = (decimal)currNonSupportWidth;
                        meshesBaseParamsVelraNix["infill_line_width"].Value = (float)infillWidth.Value;
                    }
                    else
                    {
                        meshesVelraNixOverrides["infill_line_width"].Value = null;
                        meshesBaseParamsVelraNix["infill_line_width"].Value = null;
                    }
                }
                // Top and bottom surface width follows the same extruder and changed-key rules as
                // the infill width.
                if (meshesVelraNixOverrides["surface_extruder_nr"].Value != null)
                {
                    extrNrVal = (int)meshesVelraNixOverrides["surface_extruder_nr"].Value;
                    meshesVelraNixOverrides["surface_line_width"].Value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
                    if (changedMeshesBaseParamsKeys.Contains("surface_extruder_nr"))
                    {
                        topBottomWidth.Value = extrNrVal == 0 ? (decimal)currSecondNonSupportWidth : (decimal)currNonSupportWidth;
                    }
                    else
                    {
                        topBottomWidth.Value = extrNrVal == 0 ? (decimal)currNonSupportWidth : (decimal)currSecondNonSupportWidth;
                    }
                    meshesBaseParamsVelraNix["surface_line_width"].Value = (float)topBottomWidth.Value;
                }
                else
                {
                    if (currNonSupportWidth == currSecondNonSupportWidth)
                    {
                        meshesVelraNixOverrides["surface_line_width"].Value = currNonSupportWidth;
                        topBottomWidth.Value = (decimal)currNonSupportWidth;
                        meshesBaseParamsVelraNix["surface_line_width"].Value = (float)topBottomWidth.Value;
                    }
                    else
                    {
                        meshesVelraNixOverrides["surface_line_width"].Value = null;
                        meshesBaseParamsVelraNix["surface_line_width"].Value = null;
                    }
                }
                if (meshesVelraNixOverrides["wall_0_extruder_nr"].Value != null)
                {
                    extrNrVal = (int)meshesVelraNixOverrides["wall_0_extruder_nr"].Value;
                    // The outer wall width also sets the seam cross start and finish distances, so
                    // all three stay equal for this mesh.
                    float value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
                    meshesVelraNixOverrides["wall_line_width_0"].Value = value;
                    meshesVelraNixOverrides["z_seam_cross_0_start_distance"].Value = value;
                    meshesVelraNixOverrides["z_seam_cross_0_finish_distance"].Value = value;
                    // As with infill, a changed extruder key makes the control take the other
                    // nozzle's width. That one value then feeds both extPerimWidth and
                    // seamHideValue.
                    if (changedMeshesBaseParamsKeys.Contains("wall_0_extruder_nr"))
                    {
                        value = extrNrVal == 0 ? currSecondNonSupportWidth : currNonSupportWidth;
                    }
                    else
                    {
                        value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
                    }
                    extPerimWidth.Value = (decimal)value;
                    meshesBaseParamsVelraNix["wall_line_width_0"].Value = (float)extPerimWidth.Value;
                    // seamHideValue had its handler detached earlier, so this write does not
                    // trigger seamHideValue_ValueChanged.
                    seamHideValue.Value = (decimal)value;
                    meshesBaseParamsVelraNix["z_seam_cross_0_start_distance"].Value = (float)seamHideValue.Value;
                    meshesBaseParamsVelraNix["z_seam_cross_0_finish_distance"].Value = (float)seamHideValue.Value;
                }
                else
                {
                    if (currNonSupportWidth == currSecondNonSupportWidth)
                    {
                        meshesVelraNixOverrides["wall_line_width_0"].Value = currNonSupportWidth;
                        extPerimWidth.Value = (decimal)currNonSupportWidth;
                        meshesBaseParamsVelraNix["wall_line_width_0"].Value = (float)extPerimWidth.Value;
                    }
                    else
                    {
                        meshesVelraNixOverrides["wall_line_width_0"].Value = null;
                        meshesBaseParamsVelraNix["wall_line_width_0"].Value = null;
                    }
                }
                // The first inner wall follows the same pattern through firstPerimWidth.
                if (meshesVelraNixOverrides["wall_1_extruder_nr"].Value != null)
                {
                    extrNrVal = (int)meshesVelraNixOverrides["wall_1_extruder_nr"].Value;
                    meshesVelraNixOverrides["wall_line_width_1"].Value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
                    if (changedMeshesBaseParamsKeys.Contains("wall_1_extruder_nr"))
                    {
                        firstPerimWidth.Value = extrNrVal == 0 ? (decimal)currSecondNonSupportWidth : (decimal)currNonSupportWidth;
                    }
                    else
                    {
                        firstPerimWidth.Value = extrNrVal == 0 ? (decimal)currNonSupportWidth : (decimal)currSecondNonSupportWidth;
                    }
                    meshesBaseParamsVelraNix["wall_line_width_1"].Value = (float)firstPerimWidth.Value;
                }
                else
                {
                    if (currNonSupportWidth == currSecondNonSupportWidth)
                    {
                        meshesVelraNixOverrides["wall_line_width_1"].Value = currNonSupportWidth;
                        firstPerimWidth.Value = (decimal)currNonSupportWidth;
                        meshesBaseParamsVelraNix["wall_line_width_1"].Value = (float)firstPerimWidth.Value;
                    }
                    else
                    {
                        meshesVelraNixOverrides["wall_line_width_1"].Value = null;
                        meshesBaseParamsVelraNix["wall_line_width_1"].Value = null;
                    }
                }
                // The remaining inner walls follow the same pattern through perimWidth.
                if (meshesVelraNixOverrides["wall_x_extruder_nr"].Value != null)
                {
                    extrNrVal = (int)meshesVelraNixOverrides["wall_x_extruder_nr"].Value;
                    meshesVelraNixOverrides["wall_line_width_x"].Value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
                    if (changedMeshesBaseParamsKeys.Contains("wall_x_extruder_nr"))
                    {
                        perimWidth.Value = extrNrVal == 0 ? (decimal)currSecondNonSupportWidth : (decimal)currNonSupportWidth;
                    }
                    else
                    {
                        perimWidth.Value = extrNrVal == 0 ? (decimal)currNonSupportWidth : (decimal)currSecondNonSupportWidth;
                    }
                    meshesBaseParamsVelraNix["wall_line_width_x"].Value = (float)perimWidth.Value;
                }
                else
                {
                    if (currNonSupportWidth == currSecondNonSupportWidth)
                    {
                        meshesVelraNixOverrides["wall_line_width_x"].Value = currNonSupportWidth;
                        perimWidth.Value = (decimal)currNonSupportWidth;
                        meshesBaseParamsVelraNix["wall_line_width_x"].Value = (float)perimWidth.Value;
                    }
                    else
                    {
                        meshesVelraNixOverrides["wall_line_width_x"].Value = null;
                        meshesBaseParamsVelraNix["wall_line_width_x"].Value = null;
                    }
                }
                // Sub-surfaces carry no null check. Each extruder number is cast directly, so
                // every sub-surface must hold non-null extruder numbers for infill, surface and
                // all three wall keys.
                foreach (MeshSurface innerModel in selectedItem.SubSurfaces.Values)
                {
                    Dictionary<string, PresetsValueItem> meshesInnerVelraNixOverrides = innerModel.MeshesVelraNixOverrides;
                    Dictionary<string, PresetsValueItem> meshesInnerBaseParamsVelraNix = innerModel.MeshesBaseParamsValues.BaseParams;
                    List<string> changedMeshesInnerBaseParamsKeys = innerModel.MeshesBaseParamsValues.ChangedBaseParamsKeys;
                    // Apart from the missing null branch, each block repeats the mesh logic above
                    // for the sub-surface's own dictionaries.
                    extrNrVal = (int)meshesInnerVelraNixOverrides["infill_extruder_nr"].Value;
                    meshesInnerVelraNixOverrides["infill_line_width"].Value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
                    meshesInnerVelraNixOverrides["infill_sparse_thickness"].Value = extrNrVal == 0 ? currLayerHeight * currInfillLayersFreq : currLayerHeight * currSecondInfillLayersFreq;
                    meshesInnerVelraNixOverrides["infill_overlap"].Value = (float)meshesInnerVelraNixOverrides["infill_sparse_thickness"].Value > currLayerHeight ?
                        0 : Utils.BasePerimOverlap;
                    if (changedMeshesInnerBaseParamsKeys.Contains("infill_extruder_nr"))
                    {
                        infillWidth.Value = extrNrVal == 0 ? (decimal)currSecondNonSupportWidth : (decimal)currNonSupportWidth;
                        infillLayersFreq.Value = extrNrVal == 0 ? (decimal)currSecondInfillLayersFreq : (decimal)currInfillLayersFreq;
                    }
                    else
                    {
                        infillWidth.Value = extrNrVal == 0 ? (decimal)currNonSupportWidth : (decimal)currSecondNonSupportWidth;
                        infillLayersFreq.Value = extrNrVal == 0 ? (decimal)currInfillLayersFreq : (decimal)currSecondInfillLayersFreq;
                    }
                    // Like the other controls, perimOverlap is overwritten for every mesh and
                    // sub-surface. The last writer stands until the root pass below replaces it,
                    // or the control is flagged mixed.
                    perimOverlap.Value = infillLayersFreq.Value > 1 ? 0 : (decimal)Utils.BasePerimOverlap;
                    meshesInnerBaseParamsVelraNix["infill_line_width"].Value = (float)infillWidth.Value;
                    meshesInnerBaseParamsVelraNix["infill_sparse_thickness"].Value = currLayerHeight * (float)infillLayersFreq.Value;
                    meshesInnerBaseParamsVelraNix["infill_overlap"].Value = (float)meshesInnerBaseParamsVelraNix["infill_sparse_thickness"].Value > currLayerHeight ?
                        0 : Utils.BasePerimOverlap;
                    extrNrVal = (int)meshesInnerVelraNixOverrides["surface_extruder_nr"].Value;
                    meshesInnerVelraNixOverrides["surface_line_width"].Value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
                    if (changedMeshesInnerBaseParamsKeys.Contains("surface_extruder_nr"))
                    {
                        topBottomWidth.Value = extrNrVal == 0 ? (decimal)currSecondNonSupportWidth : (decimal)currNonSupportWidth;
                    }
                    else
                    {
                        topBottomWidth.Value = extrNrVal == 0 ? (decimal)currNonSupportWidth : (decimal)currSecondNonSupportWidth;
                    }
                    meshesInnerBaseParamsVelraNix["surface_line_width"].Value = (float)topBottomWidth.Value;
                    extrNrVal = (int)meshesInnerVelraNixOverrides["wall_0_extruder_nr"].Value;
                    // One width is shared by the outer wall and both seam cross distances, as on
                    // the parent mesh.
                    float value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
                    meshesInnerVelraNixOverrides["wall_line_width_0"].Value = value;
                    meshesInnerVelraNixOverrides["z_seam_cross_0_start_distance"].Value = value;
                    meshesInnerVelraNixOverrides["z_seam_cross_0_finish_distance"].Value = value;
                    if (changedMeshesInnerBaseParamsKeys.Contains("wall_0_extruder_nr"))
                    {
                        value = extrNrVal == 0 ? currSecondNonSupportWidth : currNonSupportWidth;
                    }
                    else
                    {
                        value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
                    }
                    extPerimWidth.Value = (decimal)value;
                    meshesInnerBaseParamsVelraNix["wall_line_width_0"].Value = (float)extPerimWidth.Value;
                    seamHideValue.Value = (decimal)value;
                    meshesInnerBaseParamsVelraNix["z_seam_cross_0_start_distance"].Value = (float)seamHideValue.Value;
                    meshesInnerBaseParamsVelraNix["z_seam_cross_0_finish_distance"].Value = (float)seamHideValue.Value;
                    extrNrVal = (int)meshesInnerVelraNixOverrides["wall_1_extruder_nr"].Value;
                    meshesInnerVelraNixOverrides["wall_line_width_1"].Value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
                    if (changedMeshesInnerBaseParamsKeys.Contains("wall_1_extruder_nr"))
                    {
                        firstPerimWidth.Value = extrNrVal == 0 ? (decimal)currSecondNonSupportWidth : (decimal)currNonSupportWidth;
                    }
                    else
                    {
                        firstPerimWidth.Value = extrNrVal == 0 ? (decimal)currNonSupportWidth : (decimal)currSecondNonSupportWidth;
                    }
                    meshesInnerBaseParamsVelraNix["wall_line_width_1"].Value = (float)firstPerimWidth.Value;
                    extrNrVal = (int)meshesInnerVelraNixOverrides["wall_x_extruder_nr"].Value;
                    meshesInnerVelraNixOverrides["wall_line_width_x"].Value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
                    if (changedMeshesInnerBaseParamsKeys.Contains("wall_x_extruder_nr"))
                    {
                        perimWidth.Value = extrNrVal == 0 ? (decimal)currSecondNonSupportWidth : (decimal)currNonSupportWidth;
                    }
                    else
                    {
                        perimWidth.Value = extrNrVal == 0 ? (decimal)currNonSupportWidth : (decimal)currSecondNonSupportWidth;
                    }
                    meshesInnerBaseParamsVelraNix["wall_line_width_x"].Value = (float)perimWidth.Value;
                }
            }
            // The root dictionary gets the same per-extruder or agree-or-null values but touches
            // no control and no base params. Its result alone decides below whether each control
            // shows a value or mixed mode.
            if (meshesRootVelraNixOverrides["infill_extruder_nr"].Value != null)
            {
                extrNrVal = (int)meshesRootVelraNixOverrides["infill_extruder_nr"].Value;
                meshesRootVelraNixOverrides["infill_line_width"].Value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
                meshesRootVelraNixOverrides["infill_sparse_thickness"].Value = extrNrVal == 0 ? currLayerHeight * currInfillLayersFreq : currLayerHeight * currSecondInfillLayersFreq;
                meshesRootVelraNixOverrides["infill_overlap"].Value = (float)meshesRootVelraNixOverrides["infill_sparse_thickness"].Value > currLayerHeight ?
                 0 : Utils.BasePerimOverlap;
            }
            else
            {
                // For a single nozzle both frequencies come from the same width, so this branch
                // always stores a value.
                if (currInfillLayersFreq == currSecondInfillLayersFreq)
                {
                    meshesRootVelraNixOverrides["infill_sparse_thickness"].Value = currLayerHeight * currInfillLayersFreq;
                    meshesRootVelraNixOverrides["infill_overlap"].Value = (float)meshesRootVelraNixOverrides["infill_sparse_thickness"].Value > currLayerHeight ?
                        0 : Utils.BasePerimOverlap;
                }
                else
                {
                    meshesRootVelraNixOverrides["infill_sparse_thickness"].Value = null;
                    meshesRootVelraNixOverrides["infill_overlap"].Value = null;
                }
                if (currNonSupportWidth == currSecondNonSupportWidth)
                {
                    meshesRootVelraNixOverrides["infill_line_width"].Value = currNonSupportWidth;
                }
                else
                {
                    meshesRootVelraNixOverrides["infill_line_width"].Value = null;
                }
            }
            if (meshesRootVelraNixOverrides["surface_extruder_nr"].Value != null)
            {
                extrNrVal = (int)meshesRootVelraNixOverrides["surface_extruder_nr"].Value;
                meshesRootVelraNixOverrides["surface_line_width"].Value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
            }
            else
            {
                if (currNonSupportWidth == currSecondNonSupportWidth)
                {
                    meshesRootVelraNixOverrides["surface_line_width"].Value = currNonSupportWidth;
                }
                else
                {
                    meshesRootVelraNixOverrides["surface_line_width"].Value = null;
                }
            }
            // The root's outer wall block also sets or clears both seam cross distances along with
            // the wall width.
            if (meshesRootVelraNixOverrides["wall_0_extruder_nr"].Value != null)
            {
                extrNrVal = (int)meshesRootVelraNixOverrides["wall_0_extruder_nr"].Value;
                float value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
                meshesRootVelraNixOverrides["wall_line_width_0"].Value = value;
                meshesRootVelraNixOverrides["z_seam_cross_0_start_distance"].Value = value;
                meshesRootVelraNixOverrides["z_seam_cross_0_finish_distance"].Value = value;
            }
            else
            {
                if (currNonSupportWidth == currSecondNonSupportWidth)
                {
                    meshesRootVelraNixOverrides["wall_line_width_0"].Value = currNonSupportWidth;
                    meshesRootVelraNixOverrides["z_seam_cross_0_start_distance"].Value = currNonSupportWidth;
                    meshesRootVelraNixOverrides["z_seam_cross_0_finish_distance"].Value = currNonSupportWidth;
                }
                else
                {
                    meshesRootVelraNixOverrides["wall_line_width_0"].Value = null;
                    meshesRootVelraNixOverrides["z_seam_cross_0_start_distance"].Value = null;
                    meshesRootVelraNixOverrides["z_seam_cross_0_finish_distance"].Value = null;
                }
            }
            if (meshesRootVelraNixOverrides["wall_1_extruder_nr"].Value != null)
            {
                extrNrVal = (int)meshesRootVelraNixOverrides["wall_1_extruder_nr"].Value;
                meshesRootVelraNixOverrides["wall_line_width_1"].Value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
            }
            else
            {
                if (currNonSupportWidth == currSecondNonSupportWidth)
                {
                    meshesRootVelraNixOverrides["wall_line_width_1"].Value = currNonSupportWidth;
                }
                else
                {
                    meshesRootVelraNixOverrides["wall_line_width_1"].Value = null;
                }
            }
            if (meshesRootVelraNixOverrides["wall_x_extruder_nr"].Value != null)
            {
                extrNrVal = (int)meshesRootVelraNixOverrides["wall_x_extruder_nr"].Value;
                meshesRootVelraNixOverrides["wall_line_width_x"].Value = extrNrVal == 0 ? currNonSupportWidth : currSecondNonSupportWidth;
            }
            else
            {
                if (currNonSupportWidth == currSecondNonSupportWidth)
                {
                    meshesRootVelraNixOverrides["wall_line_width_x"].Value = currNonSupportWidth;
                }
                else
                {
                    meshesRootVelraNixOverrides["wall_line_width_x"].Value = null;
                }
            }
            // A null root value means the extruders disagree. The control is flagged mixed, keeps
            // whatever the mesh loop last wrote, and sends no callback.
            if (meshesRootVelraNixOverrides["infill_overlap"].Value == null)
            {
                perimOverlap.IsMixedMode = true;
            }
            else
            {
                // The root value is a float, which is converted to decimal for the control before
                // being sent back out as a float.
                perimOverlap.Value = (decimal)(float)meshesRootVelraNixOverrides["infill_overlap"].Value;
                perimOverlap.IsMixedMode = false;
                LocalValueChanged?.Invoke("infill_overlap", (float)perimOverlap.Value);
            }
            if (meshesRootVelraNixOverrides["infill_sparse_thickness"].Value == null)
            {
                infillLayersFreq.IsMixedMode = true;
            }
            else
            {
                // The frequency is recovered by dividing the stored thickness by the layer height:
                // 0.4 / 0.2 gives 2.
                infillLayersFreq.Value = (decimal)((float)meshesRootVelraNixOverrides["infill_sparse_thickness"].Value / currLayerHeight);
                infillLayersFreq.IsMixedMode = false;
                // The reported thickness is rebuilt from the control's decimal frequency, not read
                // back from the dictionary.
                LocalValueChanged?.Invoke("infill_sparse_thickness",
                    currLayerHeight * (float)infillLayersFreq.Value);
            }
            // Each width control below follows the same rule: mixed mode for a null root value,
            // otherwise take the root value, clear mixed mode and report it under the fixed key.
            if (meshesRootVelraNixOverrides["infill_line_width"].Value == null)
            {
                infillWidth.IsMixedMode = true;
            }
            else
            {
                infillWidth.Value = (decimal)(float)meshesRootVelraNixOverrides["infill_line_width"].Value;
                infillWidth.IsMixedMode = false;
                LocalValueChanged?.Invoke("infill_line_width", (float)infillWidth.Value);
            }
            if (meshesRootVelraNixOverrides["surface_line_width"].Value == null)
            {
                topBottomWidth.IsMixedMode = true;
            }
            else
            {
                topBottomWidth.Value = (decimal)(float)meshesRootVelraNixOverrides["surface_line_width"].Value;
                topBottomWidth.IsMixedMode = false;
                LocalValueChanged?.Invoke("surface_line_width", (float)topBottomWidth.Value);
            }
            if (meshesRootVelraNixOverrides["wall_line_width_0"].Value == null)
            {
                extPerimWidth.IsMixedMode = true;
            }
            else
            {
                extPerimWidth.Value = (decimal)(float)meshesRootVelraNixOverrides["wall_line_width_0"].Value;
                extPerimWidth.IsMixedMode = false;
                LocalValueChanged?.Invoke("wall_line_width_0", (float)extPerimWidth.Value);
            }
            if (meshesRootVelraNixOverrides["wall_line_width_1"].Value == null)
            {
                firstPerimWidth.IsMixedMode = true;
            }
            else
            {
                firstPerimWidth.Value = (decimal)(float)meshesRootVelraNixOverrides["wall_line_width_1"].Value;
                firstPerimWidth.IsMixedMode = false;
                LocalValueChanged?.Invoke("wall_line_width_1", (float)firstPerimWidth.Value);
            }
            if (meshesRootVelraNixOverrides["wall_line_width_x"].Value == null)
            {
                perimWidth.IsMixedMode = true;
            }
            else
            {
                perimWidth.Value = (decimal)(float)meshesRootVelraNixOverrides["wall_line_width_x"].Value;
                perimWidth.IsMixedMode = false;
                LocalValueChanged?.Invoke("wall_line_width_x", (float)perimWidth.Value);
            }
            //Set events
            infillWidth.ValueChanged += local_ValueChanged;
            topBottomWidth.ValueChanged += local_ValueChanged;
            extPerimWidth.ValueChanged += local_ValueChanged;
            firstPerimWidth.ValueChanged += local_ValueChanged;
            perimWidth.ValueChanged += local_ValueChanged;
            seamHideValue.ValueChanged += seamHideValue_ValueChanged;
            infillLayersFreq.ValueChanged += infillLayersFreq_ValueChanged;
            perimOverlap.ValueChanged += perimOverlap_ValueChanged;
            // These four calls run last, once all values and handlers are back in place.
            SetSecondWallsState();
            CheckInfillDensityState();
            CheckInfillConnectState();
            CheckSeamHideValueState();
        }
    }
}
