/*
 * Loads a 3D-print settings tab from two sources and recomputes line widths from layer height. The
 * per-node override dictionary fills the nozzle, infill, wall, top/bottom and seam controls, and a
 * global dictionary fills the two layer heights. For each control, LoadParams first detaches its
 * change handler, then writes the value, then reattaches the handler, so loading does not echo
 * back as a user edit. A null stored value, or a combo item that cannot be found, switches the
 * control to mixed mode instead. CalculateWidthsFromLayerHeight computes widths from the chosen
 * layer height and nozzle diameters and reports each new value through LocalValueChanged.
 */
using LidorSystems.IntegralUI.Lists;
using System;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.utils;
using static TaskBuilder.view.utils.Utils;

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixPrintResolutionTab : UserControl
    {
        /// <summary>
        /// Fills the controls from the tree node's settings. The nozzle switches are always
        /// refreshed. Passing skipShowParamsOnForm as true skips everything after them, including
        /// the global heights and all the width, infill, wall and seam controls.
        /// </summary>
        public void LoadParams(TreeListViewNode node, bool skipShowParamsOnForm = false)
        {
            object val = null;

            // The node's Tag must implement IMeshSurface. Its override dictionary is kept in the
            // local field, which later handlers and CalculateWidthsFromLayerHeight keep using.
            local = (node.Tag as IMeshSurface).MeshesVelraNixOverrides;

            // Without a dictionary nothing can be loaded, so the method stops with an exception
            // before it touches any control.
            if (local == null)
            {
                throw new Exception("LoadParams: local dictionary is null");
            }

            // Layer heights come from the global dictionary, so they can be edited only at a root
            // node (Level 0) and are disabled on child nodes.
            layerHeight.Enabled = node.Level == 0;
            firstLayerHeight.Enabled = node.Level == 0;

            // nozzle section

            infillNozzle.ValueChanged -= local_LCSValueChanged;
            // The stored object must be a boxed int for the unboxing cast to succeed. A null value
            // means mixed mode, and the switch then keeps its previous position.
            val = local["infill_extruder_nr"].Value;
            infillNozzle.IsMixedMode = val == null;
            if (val != null)
            {
                infillNozzle.SwitchPosition = (SwitchPos)(int)val;
            }

            // On a single-nozzle printer the switch and its label are hidden, but the switch is
            // still loaded, so its value stays in sync.
            if (!isMultiNozzleType)
            {
                infillNozzleLabel.Visible = false;
                infillNozzle.Visible = false;
            }
            infillNozzle.ValueChanged += local_LCSValueChanged;

            extPerimNozzle.ValueChanged -= local_LCSValueChanged;
            val = local["wall_0_extruder_nr"].Value;
            extPerimNozzle.IsMixedMode = val == null;
            if (val != null)
            {
                extPerimNozzle.SwitchPosition = (SwitchPos)(int)val;
            }

            if (!isMultiNozzleType)
            {
                extPerimNozzleLabel.Visible = false;
                extPerimNozzle.Visible = false;
            }
            extPerimNozzle.ValueChanged += local_LCSValueChanged;

            firstPerimNozzle.ValueChanged -= local_LCSValueChanged;
            val = local["wall_1_extruder_nr"].Value;
            firstPerimNozzle.IsMixedMode = val == null;
            if (val != null)
            {
                firstPerimNozzle.SwitchPosition = (SwitchPos)(int)val;
            }

            if (!isMultiNozzleType)
            {
                firstPerimNozzleLabel.Visible = false;
                firstPerimNozzle.Visible = false;
            }
            firstPerimNozzle.ValueChanged += local_LCSValueChanged;

            perimNozzle.ValueChanged -= local_LCSValueChanged;
            val = local["wall_x_extruder_nr"].Value;
            perimNozzle.IsMixedMode = val == null;
            if (val != null)
            {
                perimNozzle.SwitchPosition = (SwitchPos)(int)val;
            }

            if (!isMultiNozzleType)
            {
                perimNozzleLabel.Visible = false;
                perimNozzle.Visible = false;
            }
            perimNozzle.ValueChanged += local_LCSValueChanged;

            topLayersNozzle.ValueChanged -= local_LCSValueChanged;
            // Top, bottom, top/bottom width, layer count, pattern and seam controls keep their
            // dictionary key in their own Tag string rather than a literal.
            val = local[(string)topLayersNozzle.Tag].Value;
            topLayersNozzle.IsMixedMode = val == null;
            if (val != null)
            {
                topLayersNozzle.SwitchPosition = (SwitchPos)(int)val;
            }

            if (!isMultiNozzleType)
            {
                topLayersNozzleLabel.Visible = false;
                topLayersNozzle.Visible = false;
            }
            topLayersNozzle.ValueChanged += local_LCSValueChanged;

            bottomLayersNozzle.ValueChanged -= local_LCSValueChanged;
            val = local[(string)bottomLayersNozzle.Tag].Value;
            bottomLayersNozzle.IsMixedMode = val == null;
            if (val != null)
            {
                bottomLayersNozzle.SwitchPosition = (SwitchPos)(int)val;
            }

            if (!isMultiNozzleType)
            {
                bottomLayersNozzleLabel.Visible = false;
                bottomLayersNozzle.Visible = false;
            }
            bottomLayersNozzle.ValueChanged += local_LCSValueChanged;

            // Everything from here on is skipped when skipShowParamsOnForm is true.
            if (!skipShowParamsOnForm)
            {
                // heights section

                layerHeight.ValueChanged -= global_ValueChanged;
                // The object is unboxed as float and then converted to decimal. A value boxed as
                // any other type, such as double, would throw InvalidCastException.
                layerHeight.Value = (decimal)(float)globalDict["layer_height"].Value;
                layerHeight.ValueChanged += global_ValueChanged;

                firstLayerHeight.ValueChanged -= global_ValueChanged;
                firstLayerHeight.Value = (decimal)(float)globalDict["layer_height_0"].Value;
                firstLayerHeight.ValueChanged += global_ValueChanged;

                // infill section

                infillWidth.ValueChanged -= local_ValueChanged;
                // The pattern repeats for each numeric field: detach the handler, read the value,
                // set mixed mode on null, and otherwise assign the value.
                val = local["infill_line_width"].Value;
                infillWidth.IsMixedMode = val == null;
                if (val != null)
                {
                    infillWidth.Value = (decimal)(float)val;
                }
                infillWidth.ValueChanged += local_ValueChanged;

                infillDensity.ValueChanged -= infillDensity_ValueChanged;
                val = local["infill_sparse_density"].Value;
                infillDensity.IsMixedMode = val == null;
                if (val != null)
                {
                    infillDensity.Value = (decimal)(float)val;
                }
                infillDensity.ValueChanged += infillDensity_ValueChanged;

                infillPattern.SelectedIndexChanged -= infillPattern_SelectedIndexChanged;
                // Combo items are matched by PatternName against the stored string. FirstOrDefault
                // takes the first of any duplicates, and no match leaves the old selection with
                // mixed mode on.
                var infillPatternItem = infillPattern.Items.OfType<PresetsComboBoxItem>().Where(
                    x => (x.PatternName == (string)local["infill_pattern"].Value)).FirstOrDefault();
                if (infillPatternItem != null)
                {
                    infillPattern.SelectedItem = infillPatternItem;
                }
                infillPattern.IsMixedMode = infillPatternItem == null;
                infillPattern.SelectedIndexChanged += infillPattern_SelectedIndexChanged;

                perimOverlap.ValueChanged -= perimOverlap_ValueChanged;
                val = local["infill_overlap"].Value;
                perimOverlap.IsMixedMode = val == null;
                if (val != null)
                {
                    perimOverlap.Value = (decimal)(float)val;
                }
                perimOverlap.ValueChanged += perimOverlap_ValueChanged;

                skinOverlap.ValueChanged -= local_ValueChanged;
                val = local["skin_overlap"].Value;
                skinOverlap.IsMixedMode = val == null;
                if (val != null)
                {
                    skinOverlap.Value = (decimal)(float)val;
                }
                skinOverlap.ValueChanged += local_ValueChanged;

                infillLayersFreq.ValueChanged -= infillLayersFreq_ValueChanged;
                val = local["infill_sparse_thickness"].Value;
                infillLayersFreq.IsMixedMode = val == null;
                if (val != null)
                {
                    // The thickness is stored in millimetres but shown as a number of layers,
                    // using layerHeight as set just above. For example, 0.4 / 0.2 gives 2. The int
                    // cast truncates, so 0.5 / 0.2 = 2.5 shows as 2.
                    infillLayersFreq.Value = (decimal)(int)((float)val / (float)(float)layerHeight.Value);
                }
                infillLayersFreq.ValueChanged += infillLayersFreq_ValueChanged;

                zigzagInfillConnect.CheckedChanged -= local_CheckedChanged;
                val = local["zig_zaggify_infill"].Value;
                zigzagInfillConnect.IsMixedMode = val == null;
                if (val != null)
                {
                    zigzagInfillConnect.Checked = (bool)val;
                }
                zigzagInfillConnect.CheckedChanged += local_CheckedChanged;

                // perimeters section

                perimsCount.ValueChanged -= perimsCount_ValueChanged;

                var perimCountValue = local["wall_line_count"].Value;
                var alternateExtraPerimeter = local["alternate_extra_perimeter"].Value;
                // The count depends on two keys, and if either is null the control shows mixed
                // mode.
                perimsCount.IsMixedMode = perimCountValue == null || alternateExtraPerimeter == null;
                if (perimCountValue != null && alternateExtraPerimeter != null)
                {
                    bool extraWall = (bool)alternateExtraPerimeter;
                    // When alternate_extra_perimeter is true, the shown count is raised by one
                    // Increment of the control. For example, a count of 2 with an Increment of 0.5
                    // shows as 2.5.
                    perimsCount.Value = (decimal)((float)perimCountValue + (extraWall ? (float)perimsCount.Increment : 0));
                }

                perimsCount.ValueChanged += perimsCount_ValueChanged;

                // perimeters control section

                if (engineGeneration == Slicer.Engine.Types.EngineGeneration.Gen_4)
                {
                    // Gen_4 engines store wall order as two booleans. The item is chosen as
                    // follows: false/true gives "standart", true/true gives "outer_inner", and
                    // true/false gives "inner_outer". With false/false none of the branches runs,
                    // so the previous selection stays and mixed mode is off.
                    wallPrintingOrder.SelectedIndexChanged -= wallPrintingOrder_SelectedIndexChanged;

                    var optimize_wall_printing_order = local["optimize_wall_printing_order"].Value;
                    var outer_inset_first = local["outer_inset_first"].Value;
                    if (optimize_wall_printing_order != null && outer_inset_first != null)
                    {
                        if ((bool)optimize_wall_printing_order == false && (bool)outer_inset_first == true)
                        {
                            wallPrintingOrder.SelectedItem = wallPrintingOrder.Items
                                .OfType<PresetsComboBoxItem>().Where(x => (x.PatternName == "standart")).FirstOrDefault();
                        }

                        if ((bool)optimize_wall_printing_order == true && (bool)outer_inset_first == true)
                        {
                            wallPrintingOrder.SelectedItem = wallPrintingOrder.Items
                                .OfType<PresetsComboBoxItem>().Where(x => (x.PatternName == "outer_inner")).FirstOrDefault();
                        }

                        if ((bool)optimize_wall_printing_order == true && (bool)outer_inset_first == false)
                        {
                            wallPrintingOrder.SelectedItem = wallPrintingOrder.Items
                                .OfType<PresetsComboBoxItem>().Where(x => (x.PatternName == "inner_outer")).FirstOrDefault();
                        }
                    }
                    wallPrintingOrder.IsMixedMode = optimize_wall_printing_order == null || outer_inset_first == null;

                    wallPrintingOrder.SelectedIndexChanged += wallPrintingOrder_SelectedIndexChanged;
                }
                else
                {
                    // Other engine generations store the order as one string keyed by the combo's
                    // Tag. SingleOrDefault throws if two items share that PatternName.
                    wallPrintingOrder.SelectedIndexChanged -= wallPrintingOrder_SelectedIndexChanged;
                    PresetsComboBoxItem item = wallPrintingOrder.Items.OfType<PresetsComboBoxItem>().Where(
                        x => x.PatternName == (string)local[(string)wallPrintingOrder.Tag].Value).SingleOrDefault();
                    if (item != null)
                    {
                        wallPrintingOrder.SelectedItem = item;
                    }
                    wallPrintingOrder.IsMixedMode = item == null;
                    wallPrintingOrder.SelectedIndexChanged += wallPrintingOrder_SelectedIndexChanged;
                }

                // perimeters sizes section

                extPerimWidth.ValueChanged -= local_ValueChanged;
                // The three wall widths follow the same pattern: outer wall, second wall, then the
                // remaining inner walls.
                val = local["wall_line_width_0"].Value;
                extPerimWidth.IsMixedMode = val == null;
                if (val != null)
                {
                    extPerimWidth.Value = (decimal)(float)val;
                }
                extPerimWidth.ValueChanged += local_ValueChanged;

                firstPerimWidth.ValueChanged -= local_ValueChanged;
                val = local["wall_line_width_1"].Value;
                firstPerimWidth.IsMixedMode = val == null;
                if (val != null)
                {
                    firstPerimWidth.Value = (decimal)(float)val;
                }
                firstPerimWidth.ValueChanged += local_ValueChanged;

                perimWidth.ValueChanged -= local_ValueChanged;
                val = local["wall_line_width_x"].Value;
                perimWidth.IsMixedMode = val == null;
                if (val != null)
                {
                    perimWidth.Value = (decimal)(float)val;
                }
                perimWidth.ValueChanged += local_ValueChanged;

                // top and bottom showParams

                topBottomWidth.ValueChanged -= local_ValueChanged;
                val = local[(string)topBottomWidth.Tag].Value;
                topBottomWidth.IsMixedMode = val == null;
                if (val != null)
                {
                    topBottomWidth.Value = (decimal)(float)val;
                }
                topBottomWidth.ValueChanged += local_ValueChanged;

                topLayersCount.ValueChanged -= local_ValueChanged;
                // Layer counts are stored as floats and shown as decimals without rounding.
                val = local[(string)topLayersCount.Tag].Value;
                topLayersCount.IsMixedMode = val == null;
                if (val != null)
                {
                    topLayersCount.Value = (decimal)(float)val;
                }
                topLayersCount.ValueChanged += local_ValueChanged;

                bottomLayersCount.ValueChanged -= local_ValueChanged;
                val = local[(string)bottomLayersCount.Tag].Value;
                bottomLayersCount.IsMixedMode = val == null;
                if (val != null)
                {
                    bottomLayersCount.Value = (decimal)(float)val;
                }
                bottomLayersCount.ValueChanged += local_ValueChanged;

                topBottomPattern.SelectedIndexChanged -= local_SelectedIndexChanged;
                // SingleOrDefault throws if the pattern name matches more than one item. No match
                // shows mixed mode and leaves the earlier selection.
                PresetsComboBoxItem topBottomSelectedItem = topBottomPattern.Items.OfType<PresetsComboBoxItem>().Where(x => (x.PatternName == (string)local[(string)topBottomPattern.Tag].Value)).SingleOrDefault();
                if (topBottomSelectedItem != null)
                {
                    topBottomPattern.SelectedItem = topBottomSelectedItem;
                }
                topBottomPattern.IsMixedMode = topBottomSelectedItem == null;
                topBottomPattern.SelectedIndexChanged += local_SelectedIndexChanged;

                // seam showParams

                seamType.SelectedIndexChanged -= seamType_SelectedIndexChanged;

                // Unlike the other combos, the seam type is assigned even when no item matches. A
                // missing value therefore clears the selection as well as setting mixed mode.
                PresetsComboBoxItem SeamItem = seamType.Items.OfType<PresetsComboBoxItem>().Where(x => (x.PatternName == (string)local[(string)seamType.Tag].Value)).SingleOrDefault();

                seamType.SelectedItem = SeamItem;
                seamType.IsMixedMode = SeamItem == null;

                seamType.SelectedIndexChanged += seamType_SelectedIndexChanged;

                // This runs with the newly loaded seam type before the corner and cross controls
                // are filled.
                ChangeSeamType(true);

                seamUsingCorners.SelectedIndexChanged -= local_SelectedIndexChanged;
                // A stored "z_seam_corner_weighted" value is not displayed. Instead, the pattern
                // name of SeamCornersTypesList[BaseSeamUsingCorners] is reported through
                // LocalValueChanged, so loading can rewrite the setting. The control then selects
                // the item whose Value equals BaseSeamUsingCorners.
                if ((string)local[(string)seamUsingCorners.Tag].Value == "z_seam_corner_weighted")
                {
                    LocalValueChanged?.Invoke(seamUsingCorners.Tag, SlicingUtils.SeamCornersTypesList[BaseSeamUsingCorners].PatternName);

                    SeamItem = seamUsingCorners.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == BaseSeamUsingCorners).SingleOrDefault();
                }
                else
                {
                    SeamItem = seamUsingCorners.Items.OfType<PresetsComboBoxItem>().Where(x => (x.PatternName == (string)local[(string)seamUsingCorners.Tag].Value)).SingleOrDefault();
                }
                if (SeamItem != null)
                {
                    seamUsingCorners.SelectedItem = SeamItem;
                }
                seamUsingCorners.IsMixedMode = SeamItem == null;
                seamUsingCorners.SelectedIndexChanged += local_SelectedIndexChanged;

                seamCross.SelectedIndexChanged -= seamCross_SelectedIndexChanged;
                // The cross combo has its own handler, seamCross_SelectedIndexChanged, which is
                // detached and reattached here like the others.
                SeamItem = seamCross.Items.OfType<PresetsComboBoxItem>().Where(x => (x.PatternName == (string)local[(string)seamCross.Tag].Value)).SingleOrDefault();
                if (SeamItem != null)
                {
                    seamCross.SelectedItem = SeamItem;
                }
                seamCross.IsMixedMode = SeamItem == null;
                seamCross.SelectedIndexChanged += seamCross_SelectedIndexChanged;

                seamAlignment.ValueChanged -= local_RSCValueChanged;
                val = local[(string)seamAlignment.Tag].Value;
                seamAlignment.IsMixedMode = val == null;
                if (val != null)
                {
                    // The alignment control takes an int, so the stored float is truncated. For
                    // example, 12.9 shows as 12.
                    seamAlignment.Value = (int)(float)val;
                }
                seamAlignment.ValueChanged += local_RSCValueChanged;

                seamHideValue.ValueChanged -= seamHideValue_ValueChanged;
                // Only the start distance is read. CalculateWidthsFromLayerHeight writes the start
                // and finish distances as the same value.
                val = local["z_seam_cross_0_start_distance"].Value;
                seamHideValue.IsMixedMode = val == null;
                if (val != null)
                {
                    seamHideValue.Value = (decimal)(float)val;
                }
                seamHideValue.ValueChanged += seamHideValue_ValueChanged;

                // quality

                SetSecondWallsState();
                CheckInfillDensityState(); //приходится вызывать, тк оно тут выставляется значением другого поля
                CheckInfillConnectState();
                CheckSeamHideValueState();
            }
        }

        /// <summary>
        /// Computes one line width per nozzle for the layer height at layerIndex. It writes the
        /// width to the control that matches extruderType and reports each changed key through
        /// LocalValueChanged. extruderIndex 0 selects the first nozzle's width, and any other index
        /// selects the second's.
        /// </summary>
        public void CalculateWidthsFromLayerHeight(string extruderType, int extruderIndex, int layerIndex, bool isDraft)
        {
            // The lookup reverses the index: layerIndex 0 reads the last entry of
            // FloatLayerHeightByIndex, and 1 reads the one before it. An index at or beyond the
            // array length lands outside the array.
            var curLayerHeight = SlicingUtils.FloatLayerHeightByIndex[SlicingUtils.FloatLayerHeightByIndex.Length - layerIndex - 1];
            // The nozzle entry is divided by 100 to get millimetres. For example, an entry of 40
            // gives a diameter of 0.4.
            float extruderDiameter = (int)nozzlesDict[0] / 100f;

            // With a single nozzle the second diameter equals the first, so both widths come out
            // the same.
            float velraNixDiameter = extruderDiameter;

            if (isMultiNozzleType)
            {
                velraNixDiameter = (int)nozzlesDict[1] / 100f;
            }

            // The extruderDiameter / extruderDiameter term cancels to 1, so the width is 2.22·h²/D
            // − 2.22·h + 1.66·D. For example, with D = 0.4 and h = 0.2: 0.222 − 0.444 + 0.664 =
            // 0.442 before rounding.
            var d1 = 2.22f / extruderDiameter * curLayerHeight * curLayerHeight - 2.22f * extruderDiameter / extruderDiameter * curLayerHeight + 1.66f * extruderDiameter;
            var d2 = 2.22f / velraNixDiameter * curLayerHeight * curLayerHeight - 2.22f * velraNixDiameter / velraNixDiameter * curLayerHeight + 1.66f * velraNixDiameter;

            // Both widths go through Round with Increment_0_01 before they reach any control.
            d1 = Round(d1, Increment_0_01);
            d2 = Round(d2, Increment_0_01);

            float infillDivisor = 0;
            // The fast divisor is used only in draft mode and when the layer is thinner than 0.35
            // of the nozzle diameter. For D = 0.4 the limit is 0.14, so h = 0.1 qualifies and h =
            // 0.2 does not.
            if (isDraft && curLayerHeight < 0.35 * extruderDiameter)
            {
                infillDivisor = BaseFastInfillLayersFreq;
            }
            else
            {
                infillDivisor = BaseInfillLayersFreq;
            }
            float infillDivisor2 = 0;
            // The same test is repeated with the second nozzle's diameter, since the two diameters
            // can give different results.
            if (isDraft && curLayerHeight < 0.35 * velraNixDiameter)
            {
                infillDivisor2 = BaseFastInfillLayersFreq;
            }
            else
            {
                infillDivisor2 = BaseInfillLayersFreq;
            }

            // An extruderType not listed here matches no case, and nothing is changed or reported.
            switch (extruderType)
            {
                case "infill_extruder_nr":
                    // Each branch detaches the handler before setting the value, so the usual
                    // change handling does not run. The new value is then reported explicitly
                    // through LocalValueChanged.
                    infillWidth.ValueChanged -= local_ValueChanged;
                    infillWidth.Value = extruderIndex == 0 ? (decimal)d1 : (decimal)d2;
                    LocalValueChanged?.Invoke("infill_line_width", (float)infillWidth.Value);
                    infillWidth.ValueChanged += local_ValueChanged;

                    infillLayersFreq.ValueChanged -= infillLayersFreq_ValueChanged; // we have to make this div value to be not changeble
                    infillLayersFreq.Value = extruderIndex == 0 ? (decimal)infillDivisor : (decimal)infillDivisor2;
                    // The thickness sent back is the layer height times the layer count, the
                    // inverse of what LoadParams does. For example, 0.2 × 2 = 0.4.
                    LocalValueChanged?.Invoke("infill_sparse_thickness", curLayerHeight * (float)infillLayersFreq.Value);
                    infillLayersFreq.ValueChanged += infillLayersFreq_ValueChanged; // we have to make this div value to be not changeble

                    perimOverlap.ValueChanged -= perimOverlap_ValueChanged;
                    // This must follow the layer count update, because it reads that new value.
                    // Overlap is 0 when infill spans more than one layer; otherwise it takes
                    // Utils.BasePerimOverlap.
                    perimOverlap.Value = infillLayersFreq.Value > decimal.One ? 0 : (decimal)Utils.BasePerimOverlap;
                    LocalValueChanged?.Invoke("infill_overlap", (float)perimOverlap.Value);
                    perimOverlap.ValueChanged += perimOverlap_ValueChanged;

                    break;
                case "surface_extruder_nr":
                    topBottomWidth.ValueChanged -= local_ValueChanged;
                    // Top and bottom surfaces share a single width under the key
                    // surface_line_width.
                    topBottomWidth.Value = extruderIndex == 0 ? (decimal)d1 : (decimal)d2;
                    LocalValueChanged?.Invoke("surface_line_width", (float)topBottomWidth.Value);
                    topBottomWidth.ValueChanged += local_ValueChanged;

                    break;
                case "wall_0_extruder_nr":
                    extPerimWidth.ValueChanged -= local_ValueChanged;
                    extPerimWidth.Value = extruderIndex == 0 ? (decimal)d1 : (decimal)d2;
                    LocalValueChanged?.Invoke("wall_line_width_0", (float)extPerimWidth.Value);
                    extPerimWidth.ValueChanged += local_ValueChanged;

                    seamHideValue.ValueChanged -= seamHideValue_ValueChanged;
                    // The seam hiding distance is set to the new outer wall width, and that width
                    // is reported as both the start and finish distance.
                    seamHideValue.Value = extruderIndex == 0 ? (decimal)d1 : (decimal)d2;
                    LocalValueChanged?.Invoke("z_seam_cross_0_start_distance", (float)seamHideValue.Value);
                    LocalValueChanged?.Invoke("z_seam_cross_0_finish_distance", (float)seamHideValue.Value);
                    seamHideValue.ValueChanged += seamHideValue_ValueChanged;

                    break;
                case "wall_1_extruder_nr":
                    firstPerimWidth.ValueChanged -= local_ValueChanged;
                    // Second-wall and inner-wall widths each update only their own control and
                    // key, with no dependent fields.
                    firstPerimWidth.Value = extruderIndex == 0 ? (decimal)d1 : (decimal)d2;
                    LocalValueChanged?.Invoke("wall_line_width_1", (float)firstPerimWidth.Value);
                    firstPerimWidth.ValueChanged += local_ValueChanged;

                    break;
                case "wall_x_extruder_nr":
                    perimWidth.ValueChanged -= local_ValueChanged;
                    perimWidth.Value = extruderIndex == 0 ? (decimal)d1 : (decimal)d2;
                    LocalValueChanged?.Invoke("wall_line_width_x", (float)perimWidth.Value);
                    perimWidth.ValueChanged += local_ValueChanged;
                    break;
            }
        }
    }
}
