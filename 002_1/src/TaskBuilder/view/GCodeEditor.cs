/*
 * Builds a tree of translated rows that summarises the slicing settings held in
 * TaskTime.TaskParams, adding one branch per setting group under the root node it is given. The
 * settings come from three sections. Global holds single values. Local holds keyed sets of values,
 * which the Utils.StringFromSeveral* helpers merge into one display string. Extruders is indexed
 * by a nozzle number read from Global. Each row has the form "label «value unit»", and many
 * branches get child rows only when their enable flag or a given key is present, so settings
 * stored under either of two key names still produce a row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;

namespace TaskBuilder.view
{
    public partial class GCodeEditor : UserControl
    {
        /// <summary>
        /// Adds nodes to root in a fixed order, which is the order they appear in the tree, and
        /// returns nothing. Nodes added before an exception stay attached, because nothing here
        /// catches errors. Several things can throw: a pattern name missing from a SlicingUtils
        /// list makes .First() throw, a nozzle number that is not a valid Extruders index fails,
        /// and a stored value whose boxed type differs from its cast fails.
        /// </summary>
        private void proTaskParamsDecode(TreeNode root)
        {
            // Every later lookup goes through this local, so the whole pass reads a single
            // parameter set.
            TaskParamsClass TaskParams = TaskTime.TaskParams;
            // Layer heights are single Global values, formatted to two decimals by the value
            // item's own ToString overload.
            TreeNode resolutionNode = root.Nodes.Add(Trans.T("L_VELRANIX_RESOLUTION"));
            resolutionNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_RESOLUTION_LAYER_HEIGHT"),
                Utils.MyTryGetValue(TaskParams.Global, "layer_height").ToString("F2"),
                Trans.T("L_TASK_LENGTH_UNIT")));
            resolutionNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_RESOLUTION_FIRST_LAYER_HEIGHT"),
                Utils.MyTryGetValue(TaskParams.Global, "layer_height_0").ToString("F2"),
                Trans.T("L_TASK_LENGTH_UNIT")));

            // The shell branch collects wall counts, wall order, line widths, nozzles and
            // top/bottom skin settings.
            TreeNode wall_extrusionNode = root.Nodes.Add(Trans.T("L_VELRANIX_SHELL"));
            // If alternate_extra_perimeter is present, the wall count is formatted as integers and
            // an extra-loop row follows it. If it is absent, the wall count alone is shown,
            // formatted as floats.
            if (TaskParams.Local.ContainsKey("alternate_extra_perimeter"))
            {
                wall_extrusionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_LOOPS_COUNT"),
                    Utils.StringFromSeveralInts(Utils.MyTryGetValue(TaskParams.Local, "wall_line_count"))));
                wall_extrusionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_SHELL_EXTRA_LOOP"),
                    Utils.StringFromSeveralBools(Utils.MyTryGetValue(TaskParams.Local, "alternate_extra_perimeter"))));
            }
            else
            {
                // A null format is passed, so the float helper decides the precision of the wall
                // count itself.
                wall_extrusionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_LOOPS_COUNT"),
                    Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "wall_line_count"), null)));
            }

            // The two wall-order keys are checked separately, and each is decoded with its own
            // pattern list. If both keys exist, two rows with the same label are added.
            if (TaskParams.Local.ContainsKey("optimize_wall_printing_order"))
            {
                string wallOrd = Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskParams.Local, "optimize_wall_printing_order"), SlicingUtils.WallPrintingOrderPatternsListOld);
                wall_extrusionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_WALL_PRINTING_ORDER"), wallOrd));
            }
            // Same label as the row above, but decoded with the newer
            // WallPrintingOrderPatternsList instead of the Old list.
            if (TaskParams.Local.ContainsKey("inset_direction"))
            {
                string wallOrd = Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskParams.Local, "inset_direction"), SlicingUtils.WallPrintingOrderPatternsList);
                wall_extrusionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_WALL_PRINTING_ORDER"), wallOrd));
            }
            // Widths of the outer wall, the first inner wall and the remaining walls, in that
            // order. Each goes through the float helper with "F2" so every entry shows two
            // decimals.
            wall_extrusionNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SHELL_EXT_PERIM_WIDTH"),
              Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "wall_line_width_0"), "F2"),
              Trans.T("L_TASK_LENGTH_UNIT")));
            wall_extrusionNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SHELL_FIRST_PERIM_WIDTH"),
              Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "wall_line_width_1"), "F2"),
              Trans.T("L_TASK_LENGTH_UNIT")));
            wall_extrusionNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SHELL_PERIM_WIDTH"),
              Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "wall_line_width_x"), "F2"),
              Trans.T("L_TASK_LENGTH_UNIT")));

            // The nozzle helper turns the stored extruder numbers of each entry into display text
            // for the outer, first and other walls.
            wall_extrusionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_EXT_PERIM_NOZZLE"), Utils.StringFromSeveralNozzles(Utils.MyTryGetValue(TaskParams.Local, "wall_0_extruder_nr"))));
            wall_extrusionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_FIRST_PERIM_NOZZLE"), Utils.StringFromSeveralNozzles(Utils.MyTryGetValue(TaskParams.Local, "wall_1_extruder_nr"))));
            wall_extrusionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_PERIM_NOZZLE"), Utils.StringFromSeveralNozzles(Utils.MyTryGetValue(TaskParams.Local, "wall_x_extruder_nr"))));

            // surface_line_width takes priority over skin_line_width; if neither key exists, no
            // top/bottom width row is added. The helper already returns a two-decimal string, and
            // a ":F2" specifier in the composite format has no effect on a string argument.
            if (TaskParams.Local.ContainsKey("surface_line_width"))
            {
                wall_extrusionNode.Nodes.Add(String.Format("{0} «{1:F2} {2}»", Trans.T("L_VELRANIX_SHELL_TOP_BOTTOM_WIDTH"),
                Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "surface_line_width"), "F2"),
                Trans.T("L_TASK_LENGTH_UNIT")));
            }
            else if (TaskParams.Local.ContainsKey("skin_line_width"))
            {
                wall_extrusionNode.Nodes.Add(String.Format("{0} «{1:F2} {2}»", Trans.T("L_VELRANIX_SHELL_TOP_BOTTOM_WIDTH"),
                Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "skin_line_width"), "F2"),
                Trans.T("L_TASK_LENGTH_UNIT")));
            }
            // Top and bottom layer counts are added without any key check, unlike the width and
            // pattern rows around them.
            wall_extrusionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_TOP_LAYERS_COUNT"),
                Utils.StringFromSeveralInts(Utils.MyTryGetValue(TaskParams.Local, "top_layers"))));
            wall_extrusionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_BOTTOM_LAYERS_COUNT"),
                Utils.StringFromSeveralInts(Utils.MyTryGetValue(TaskParams.Local, "bottom_layers"))));
            // As with the width, surface_pattern is preferred over top_bottom_pattern, and both
            // are decoded with SkinPatternsList.
            if (TaskParams.Local.ContainsKey("surface_pattern")) {
                wall_extrusionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_TOP_BOTTOM_PATTERN"),
                    Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskParams.Local, "surface_pattern"), SlicingUtils.SkinPatternsList)));
            } else if (TaskParams.Local.ContainsKey("top_bottom_pattern")) {
                wall_extrusionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_TOP_BOTTOM_PATTERN"),
                    Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskParams.Local, "top_bottom_pattern"), SlicingUtils.SkinPatternsList)));
            }

            // The top-layer nozzle row is always added from roofing_extruder_nr. The bottom nozzle
            // row below depends on which of its two keys exists.
            wall_extrusionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_TOP_LAYERS_NOZZLE"), Utils.StringFromSeveralNozzles(Utils.MyTryGetValue(TaskParams.Local, "roofing_extruder_nr"))));

            // surface_extruder_nr is preferred; top_bottom_extruder_nr is used only when it is
            // absent, and if neither key exists no row is added.
            if (TaskParams.Local.ContainsKey("surface_extruder_nr"))
            {
                wall_extrusionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_BOTTOM_LAYERS_NOZZLE"), Utils.StringFromSeveralNozzles(Utils.MyTryGetValue(TaskParams.Local, "surface_extruder_nr"))));
            }
            else if (TaskParams.Local.ContainsKey("top_bottom_extruder_nr"))
            {
                wall_extrusionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_BOTTOM_LAYERS_NOZZLE"), Utils.StringFromSeveralNozzles(Utils.MyTryGetValue(TaskParams.Local, "top_bottom_extruder_nr"))));
            }
            // The seam branch shows type, corner handling and crossing mode, each decoded against
            // its own SlicingUtils list.
            TreeNode zseam_positionNode = root.Nodes.Add(Trans.T("L_VELRANIX_SEAM"));
            zseam_positionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SEAM_TYPE"),
                Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskParams.Local, "z_seam_type"), SlicingUtils.ProSeamTypesList)));
            zseam_positionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SEAM_CORNERS_TYPE"),
                Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskParams.Local, "z_seam_corner"), SlicingUtils.SeamCornersTypesList)));
            zseam_positionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SEAM_CROSS"),
                Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskParams.Local, "z_seam_cross"), SlicingUtils.NewSeamCrossTypesList)));
            // Each Where/FirstOrDefault pair looks for an entry whose crossing value equals one of
            // the three listed strings. When nothing matches, FirstOrDefault returns a default
            // KeyValuePair whose Value is null. The distance row is therefore added if at least
            // one entry uses any of the three modes. The (string) cast requires every stored value
            // to be a boxed string.
            if (Utils.MyTryGetValue(TaskParams.Local, "z_seam_cross")
                .Where(x => (string)x.Value.Value == "z_seam_cross_normal")
                .FirstOrDefault().Value != null ||
                Utils.MyTryGetValue(TaskParams.Local, "z_seam_cross")
                .Where(x => (string)x.Value.Value == "z_seam_cross_half")
                .FirstOrDefault().Value != null ||
                Utils.MyTryGetValue(TaskParams.Local, "z_seam_cross")
                .Where(x => (string)x.Value.Value == "z_seam_cross_quater")
                .FirstOrDefault().Value != null)
            {
                // The distance shown always comes from z_seam_cross_0_start_distance, whichever of
                // the three crossing modes matched.
                zseam_positionNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SEAM_HIDE_VALUE"),
                    Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "z_seam_cross_0_start_distance"), "F2"),
                    Trans.T("L_TASK_LENGTH_UNIT")));
            }

            // The infill branch gives width, density, pattern, overlaps, layer frequency, nozzle
            // and, for some patterns, a connect flag.
            TreeNode infillNode = root.Nodes.Add(Trans.T("L_VELRANIX_INFILL"));
            infillNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_INFILL_WIDTH"),
                Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "infill_line_width"), "F2"),
                Trans.T("L_TASK_LENGTH_UNIT")));
            // Density is formatted as integers with a literal percent sign, not a translated unit.
            infillNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_INFILL_DENSITY"),
                Utils.StringFromSeveralInts(Utils.MyTryGetValue(TaskParams.Local, "infill_sparse_density")),
                "%"));
            infillNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_INFILL_PATTERN"),
                Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskParams.Local, "infill_pattern"), SlicingUtils.InfillPatternsList)));
            // Both overlap rows pass a null format and show a literal percent sign.
            infillNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_INFILL_PERIM_OVERLAP"),
                Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "infill_overlap"), null),
                "%"));
            infillNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_INFILL_SKIN_OVERLAP"),
                Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "skin_overlap"), null),
                "%"));
            // Builds a temporary keyed set in the same shape as the Local values, so that
            // StringFromSeveralFloats can format computed ratios just like stored ones.
            Dictionary<string, PresetsValueItem> tmp_gap_steps = new Dictionary<string, PresetsValueItem>();
            // One output entry is produced per infill_sparse_thickness entry, keeping the same
            // key.
            foreach (KeyValuePair<string, PresetsValueItem> entry in Utils.MyTryGetValue(TaskParams.Local, "infill_sparse_thickness"))
            {
                // Layer frequency is infill thickness divided by the global layer height. For
                // example, 0.4 / 0.2 gives 2. Both values must be boxed floats for these unboxing
                // casts to succeed, and a layer height of 0 gives Infinity or NaN rather than an
                // exception, because this is float division.
                tmp_gap_steps.Add(entry.Key, new PresetsValueItem((float)entry.Value.Value / (float)Utils.MyTryGetValue(TaskParams.Global, "layer_height").Value));
            }
            // The ratios are passed with a null format, so their precision is whatever the float
            // helper chooses.
            infillNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_INFILL_LAYERS_FREQ"),
                Utils.StringFromSeveralFloats(tmp_gap_steps, null)));
            // Infill nozzle numbers go through the same nozzle helper as the wall nozzles.
            infillNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_INFILL_NOZZLE"), Utils.StringFromSeveralNozzles(Utils.MyTryGetValue(TaskParams.Local, "infill_extruder_nr"))));
            // The connect-infill row is added if at least one entry uses one of the ten listed
            // patterns. Each clause repeats the lookup, and an empty match yields a default pair
            // whose Value is null. Any other pattern leaves the row out.
            if (Utils.MyTryGetValue(TaskParams.Local, "infill_pattern").Where(x => (string)x.Value.Value == "lines").FirstOrDefault().Value != null ||
                Utils.MyTryGetValue(TaskParams.Local, "infill_pattern").Where(x => (string)x.Value.Value == "grid").FirstOrDefault().Value != null ||
                Utils.MyTryGetValue(TaskParams.Local, "infill_pattern").Where(x => (string)x.Value.Value == "triangles").FirstOrDefault().Value != null ||
                Utils.MyTryGetValue(TaskParams.Local, "infill_pattern").Where(x => (string)x.Value.Value == "trihexagon").FirstOrDefault().Value != null ||
                Utils.MyTryGetValue(TaskParams.Local, "infill_pattern").Where(x => (string)x.Value.Value == "cubic").FirstOrDefault().Value != null ||
                Utils.MyTryGetValue(TaskParams.Local, "infill_pattern").Where(x => (string)x.Value.Value == "tetrahedral").FirstOrDefault().Value != null ||
                Utils.MyTryGetValue(TaskParams.Local, "infill_pattern").Where(x => (string)x.Value.Value == "quarter_cubic").FirstOrDefault().Value != null ||
                Utils.MyTryGetValue(TaskParams.Local, "infill_pattern").Where(x => (string)x.Value.Value == "cross").FirstOrDefault().Value != null ||
                Utils.MyTryGetValue(TaskParams.Local, "infill_pattern").Where(x => (string)x.Value.Value == "cross_3d").FirstOrDefault().Value != null ||
                Utils.MyTryGetValue(TaskParams.Local, "infill_pattern").Where(x => (string)x.Value.Value == "gyroid").FirstOrDefault().Value != null)
            {
                infillNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_INFILL_CONNECT"),
                    Utils.StringFromSeveralBools(Utils.MyTryGetValue(TaskParams.Local, "zig_zaggify_infill"))));
            }

            // The ironing branch header itself carries the enabled state, so the flag is visible
            // even when no child rows follow.
            TreeNode ironingNode = root.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_IRONING"),
                Utils.StringFromSeveralBools(Utils.MyTryGetValue(TaskParams.Local, "ironing_enabled"))));

            // Child rows are added unless every entry is false. Because All returns true on an
            // empty set, a missing or empty ironing_enabled set also suppresses them. Each value
            // must be a boxed bool.
            if (!Utils.MyTryGetValue(TaskParams.Local, "ironing_enabled").All(x => (bool)x.Value.Value == false))
            {
                // Inset and line spacing use two decimals with the length unit, while flow uses a
                // null format with a percent sign.
                ironingNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_IRONING_INSET"),
                    Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "ironing_inset"), "F2"),
                    Trans.T("L_TASK_LENGTH_UNIT")));
                ironingNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_IRONING_PATTERN"),
                    Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskParams.Local, "ironing_pattern"), SlicingUtils.IroningPatternsList)));
                ironingNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_IRONING_FLOW"),
                    Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "ironing_flow"), null),
                    "%"));
                ironingNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_IRONING_LINE_SPACING"),
                    Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "ironing_line_spacing"), "F2"),
                    Trans.T("L_TASK_LENGTH_UNIT")));
                ironingNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_IRONING_ONLY_HIGHEST_LAYER"),
                    Utils.StringFromSeveralBools(Utils.MyTryGetValue(TaskParams.Local, "ironing_only_highest_layer"))));
            }

            // As with ironing, the support header shows the enabled state, and the whole support
            // subtree is built only if at least one entry enables support.
            TreeNode supportNode = root.Nodes.Add(String.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_SUPPORT_ENABLE"),
                Utils.StringFromSeveralBools(Utils.MyTryGetValue(TaskParams.Local, "support_enable"))));
            if (!Utils.MyTryGetValue(TaskParams.Local, "support_enable").All(x => (bool)x.Value.Value == false))
            {
                // Nozzle numbers are zero-based and index Extruders directly, which is why the
                // displayed number adds one. For example, a stored 0 appears as nozzle 1.
                int support_nr = (int)Utils.MyTryGetValue(TaskParams.Global, "support_extruder_nr").Value;
                supportNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SUPPORT_NOZZLE"), support_nr + 1));
                // Line width, infill rate, pattern, wall count and the optional rows below are
                // read from the chosen extruder's section, not from Local.
                supportNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                    Trans.T("L_VELRANIX_SUPPORT_LINE_WIDTH"),
                    Utils.MyTryGetValue(TaskParams.Extruders[support_nr], "support_line_width").ToString("F2"),
                    Trans.T("L_TASK_LENGTH_UNIT")));
                supportNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                    Trans.T("L_VELRANIX_SUPPORT_INFILL_RATE"),
                    Utils.MyTryGetValue(TaskParams.Extruders[support_nr], "support_infill_rate").ToString(),
                    "%"));
                // Finds the SupportPatternsList entry whose PatternName equals the stored pattern
                // text and translates its label. .First() throws if no entry matches.
                supportNode.Nodes.Add(String.Format("{0} «{1}»",
                    Trans.T("L_VELRANIX_SUPPORT_PATTERN"),
                    Trans.T(SlicingUtils.SupportPatternsList
                        .Where(x => x.Value.PatternName == Utils.MyTryGetValue(TaskParams.Extruders[support_nr], "support_pattern").ToString())
                        .First()
                        .Value.Label)
                    ));
                // Support angle comes from Local, so it can differ between entries, unlike the
                // extruder-based rows around it.
                supportNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                    Trans.T("L_VELRANIX_SUPPORT_ANGLE"),
                    Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "support_angle"), null),
                    "°"));
                supportNode.Nodes.Add(String.Format("{0} «{1}»",
                    Trans.T("L_VELRANIX_SUPPORT_WALL_COUNT"),
                    Utils.MyTryGetValue(TaskParams.Extruders[support_nr], "support_wall_count").ToString()));
                // The support infill frequency row appears only if the extruder holds the key. It
                // is thickness divided by global layer height, for example 0.6 / 0.2 gives about
                // 3, and is printed with a plain ToString and no unit.
                if (TaskParams.Extruders[support_nr].ContainsKey("support_infill_sparse_thickness"))
                {
                    supportNode.Nodes.Add(String.Format("{0} «{1}»",
                    Trans.T("L_VELRANIX_SUPPORT_INFILL_FREQ"),
                    ((float)Utils.MyTryGetValue(TaskParams.Extruders[support_nr], "support_infill_sparse_thickness").Value / (float)Utils.MyTryGetValue(TaskParams.Global, "layer_height").Value).ToString()));
                }
                // The gap sub-branch groups the top and bottom Z distances, the XY distance and
                // the offsets.
                TreeNode supportGapNode = supportNode.Nodes.Add(Trans.T("L_VELRANIX_SUPPORT_XYZ_GAP"));
                // For the ProVelraNix4 preset type, the top and bottom Z gaps are read from the
                // roof/bottom offset keys. Every other type uses the top/bottom distance keys.
                // Both cases use the same labels.
                if (Utils.ToPresetType(TaskParams.TaskType) == PresetType.ProVelraNix4)
                {
                    supportGapNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_SUPPORT_Z_DISTANCE_TOP"),
                        Utils.MyTryGetValue(TaskParams.Global, "support_z_roof_offset").ToString("F2"),
                        Trans.T("L_TASK_LENGTH_UNIT")));
                    supportGapNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_SUPPORT_Z_DISTANCE_BOTTOM"),
                        Utils.MyTryGetValue(TaskParams.Global, "support_z_bottom_offset").ToString("F2"),
                        Trans.T("L_TASK_LENGTH_UNIT")));
                }
                else
                {
                    supportGapNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_SUPPORT_Z_DISTANCE_TOP"),
                        Utils.MyTryGetValue(TaskParams.Global, "support_top_distance").ToString("F2"),
                        Trans.T("L_TASK_LENGTH_UNIT")));
                    supportGapNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_SUPPORT_Z_DISTANCE_BOTTOM"),
                        Utils.MyTryGetValue(TaskParams.Global, "support_bottom_distance").ToString("F2"),
                        Trans.T("L_TASK_LENGTH_UNIT")));
                }
                // XY distance comes from Local and goes through the float helper, while the Z gaps
                // above are single Global values.
                supportGapNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                    Trans.T("L_VELRANIX_SUPPORT_XY_DISTANCE"),
                    Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "support_xy_distance"), "F2"),
                    Trans.T("L_TASK_LENGTH_UNIT")));
                // The body XY offset row is added only if the support extruder defines
                // support_infill_inner_offset.
                if (TaskParams.Extruders[support_nr].ContainsKey("support_infill_inner_offset"))
                {
                    supportGapNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_SUPPORT_BODY_XY_OFFSET"),
                        Utils.MyTryGetValue(TaskParams.Extruders[support_nr], "support_infill_inner_offset").ToString("F2"),
                        Trans.T("L_TASK_LENGTH_UNIT")));
                }
                // Shows which of XY and Z distance takes priority, decoded with
                // SupportOffsetsPriorityList.
                supportGapNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SUPPORT_XY_OVERRIDES"),
                    Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskParams.Local, "support_xy_overrides_z"), SlicingUtils.SupportOffsetsPriorityList)));
                supportGapNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                    Trans.T("L_VELRANIX_SUPPORT_OFFSET"),
                    Utils.MyTryGetValue(TaskParams.Extruders[support_nr], "support_offset").ToString("F2"),
                    Trans.T("L_TASK_LENGTH_UNIT")));
                // The optimisation sub-branch covers minimum area, interface angles, the
                // first-layer pattern, the support type and the solid first layer.
                TreeNode supportOptNode = supportNode.Nodes.Add(Trans.T("L_VELRANIX_SUPPORT_OPTIMIZATION"));
                // Area is a length squared, so a superscript 2 is appended to the translated
                // length unit.
                supportOptNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                    Trans.T("L_VELRANIX_SUPPORT_MINIMUM_AREA"),
                    Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "minimum_support_area"), "F2"),
                    Trans.T("L_TASK_LENGTH_UNIT") + "²"));

                // The roof-angle row and the interface/infill-angle row below are checked
                // independently, so an extruder with both keys produces two rows with the same
                // label. SingleOrDefault shows 0 for an empty array and throws for more than one
                // angle, so only a single stored angle displays normally.
                if (TaskParams.Extruders[support_nr].ContainsKey("support_roof_angles"))
                {
                    supportOptNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_ISUPPORT_ANGLES"),
                        ((int[])Utils.MyTryGetValue(TaskParams.Extruders[support_nr], "support_roof_angles").Value)
                            .SingleOrDefault()
                            .ToString(),
                        "°"));
                }
                // support_interface_infill_angles is preferred, and support_infill_angles is used
                // only when it is absent. Both are cast to int[], so the stored value must be an
                // int array.
                if (TaskParams.Extruders[support_nr].ContainsKey("support_interface_infill_angles"))
                {
                    supportOptNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_ISUPPORT_ANGLES"),
                        ((int[])Utils.MyTryGetValue(TaskParams.Extruders[support_nr], "support_interface_infill_angles").Value)
                            .SingleOrDefault()
                            .ToString(),
                        "°"));
                }
                else if (TaskParams.Extruders[support_nr].ContainsKey("support_infill_angles"))
                {
                    supportOptNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_ISUPPORT_ANGLES"),
                        ((int[])Utils.MyTryGetValue(TaskParams.Extruders[support_nr], "support_infill_angles").Value)
                            .SingleOrDefault()
                            .ToString(),
                        "°"));
                }
                // The first-layer support pattern is matched by PatternName in
                // SupportInitialLayerPatternsList, and .First() throws if nothing matches.
                supportOptNode.Nodes.Add(String.Format("{0} «{1}»",
                    Trans.T("L_VELRANIX_SUPPORT_INIT_LAYER_PATTERN"),
                    Trans.T(SlicingUtils.SupportInitialLayerPatternsList
                        .Where(x => x.Value.PatternName == Utils.MyTryGetValue(TaskParams.Extruders[support_nr], "support_initial_layer_pattern").ToString())
                        .First()
                        .Value.Label)
                    ));
                // The stored support_type is matched to a SupportTypesList entry, and its numeric
                // Value is turned into on/off. Exactly 1 means on, and any other number means off.
                supportOptNode.Nodes.Add(String.Format("{0} «{1}»",
                    Trans.T("CHBX_VELRANIX_SUPPORT_TYPE"),
                    SlicingUtils.SupportTypesList
                    .Where(x => x.Value.PatternName == Utils.MyTryGetValue(TaskParams.Global, "support_type").ToString())
                    .First()
                    .Value.Value == 1 ? Trans.T("BOOL_PARAM_ON") : Trans.T("BOOL_PARAM_OFF")
                    ));
                // The first-layer nozzle defaults to the main support nozzle and is replaced only
                // if Global defines support_extruder_nr_layer_0. This means the key check below
                // may look at a different extruder.
                int layer_0_support_nr = support_nr;
                if (TaskParams.Global.ContainsKey("support_extruder_nr_layer_0"))
                {
                    layer_0_support_nr = (int)Utils.MyTryGetValue(TaskParams.Global, "support_extruder_nr_layer_0").Value;
                }
                // The solid-first-layer row uses the same PatternName lookup and the same Value ==
                // 1 test as the support type row.
                if (TaskParams.Extruders[layer_0_support_nr].ContainsKey("support_initial_layer_line_distance"))
                {
                    supportOptNode.Nodes.Add(String.Format("{0} «{1}»",
                    Trans.T("CHBX_VELRANIX_SUPPORT_SOLID_FIRST"),
                    SlicingUtils.SupportInitialLayerLineDistanceList
                        .Where(x => x.Value.PatternName == Utils.MyTryGetValue(TaskParams.Extruders[layer_0_support_nr], "support_initial_layer_line_distance").ToString())
                        .First()
                        .Value.Value == 1 ? Trans.T("BOOL_PARAM_ON") : Trans.T("BOOL_PARAM_OFF")
                    ));
                }
                // The roof header shows its own enabled state. Its details, including the nested
                // under-roof branch, are added only if at least one entry enables roofs.
                TreeNode supportRoofNode = supportNode.Nodes.Add(String.Format("{0} «{1}»",
                    Trans.T("CHBX_VELRANIX_ISUPPORT_ROOF_ENABLE"),
                    Utils.StringFromSeveralBools(Utils.MyTryGetValue(TaskParams.Local, "support_roof_enable"))));
                if (!Utils.MyTryGetValue(TaskParams.Local, "support_roof_enable").All(x => (bool)x.Value.Value == false))
                {
                    // The roof may use its own nozzle, so the roof rows below index Extruders with
                    // this number instead of support_nr, again shown one-based.
                    int support_roof_nr = (int)Utils.MyTryGetValue(TaskParams.Global, "support_roof_extruder_nr").Value;
                    supportRoofNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SUPPORT_ROOF_NOZZLE"), support_roof_nr + 1));
                    supportRoofNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_ISUPPORT_LINE_WIDTH"),
                        Utils.MyTryGetValue(TaskParams.Extruders[support_roof_nr], "support_roof_line_width").ToString("F2"),
                        Trans.T("L_TASK_LENGTH_UNIT")));
                    supportRoofNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_ISUPPORT_HEIGHT"),
                        Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "support_roof_height"), "F2"),
                        Trans.T("L_TASK_LENGTH_UNIT")));
                    supportRoofNode.Nodes.Add(String.Format("{0} «{1}»",
                        Trans.T("L_VELRANIX_ISUPPORT_WALL_COUNT"),
                        Utils.MyTryGetValue(TaskParams.Extruders[support_roof_nr], "support_roof_wall_count").ToString()));
                    // Roof patterns are decoded with SupportInterfacePatternsList, while the
                    // under-roof and above-bottom layers use SupportSubInterfacePatternsList.
                    supportRoofNode.Nodes.Add(String.Format("{0} «{1}»",
                        Trans.T("L_VELRANIX_ISUPPORT_PATTERN"),
                        Trans.T(SlicingUtils.SupportInterfacePatternsList
                            .Where(x => x.Value.PatternName == Utils.MyTryGetValue(TaskParams.Extruders[support_roof_nr], "support_roof_pattern").ToString())
                            .First()
                            .Value.Label)
                        ));
                    supportRoofNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_ISUPPORT_COMMON_OFFSET"),
                        Utils.MyTryGetValue(TaskParams.Extruders[support_roof_nr], "support_roof_offset").ToString("F2"),
                        Trans.T("L_TASK_LENGTH_UNIT")));
                    supportRoofNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_ISUPPORT_ROOF_DENSITY"),
                        Utils.MyTryGetValue(TaskParams.Extruders[support_roof_nr], "support_roof_density").ToString(),
                        "%"));

                    // The under-roof branch is nested inside the roof branch, so it is absent
                    // whenever roofs are disabled, even if under-roof is enabled.
                    TreeNode supportUnderRoofNode = supportRoofNode.Nodes.Add(String.Format("{0} «{1}»",
                        Trans.T("CHBX_VELRANIX_ISUPPORT_UNDER_ROOF_ENABLE"),
                        Utils.StringFromSeveralBools(Utils.MyTryGetValue(TaskParams.Local, "support_under_roof_enable"))));
                    // Same rule as the other flags: no children unless at least one entry is true,
                    // and an empty set counts as all false.
                    if (!Utils.MyTryGetValue(TaskParams.Local, "support_under_roof_enable").All(x => (bool)x.Value.Value == false))
                    {
                        // The under-roof nozzle selects its own extruder section for width, wall
                        // count and pattern. Its height comes from Local.
                        int support_under_roof_nr = (int)Utils.MyTryGetValue(TaskParams.Global, "support_under_roof_extruder_nr").Value;
                        supportUnderRoofNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SUPPORT_UNDER_ROOF_NOZZLE"), support_under_roof_nr + 1));
                        supportUnderRoofNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                            Trans.T("L_VELRANIX_ISUPPORT_LINE_WIDTH"),
                            Utils.MyTryGetValue(TaskParams.Extruders[support_under_roof_nr], "support_under_roof_line_width").ToString("F2"),
                            Trans.T("L_TASK_LENGTH_UNIT")));
                        supportUnderRoofNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                            Trans.T("L_VELRANIX_ISUPPORT_HEIGHT"),
                            Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "support_under_roof_height"), "F2"),
                            Trans.T("L_TASK_LENGTH_UNIT")));
                        supportUnderRoofNode.Nodes.Add(String.Format("{0} «{1}»",
                            Trans.T("L_VELRANIX_ISUPPORT_WALL_COUNT"),
                            Utils.MyTryGetValue(TaskParams.Extruders[support_under_roof_nr], "support_under_roof_wall_count").ToString()));
                        supportUnderRoofNode.Nodes.Add(String.Format("{0} «{1}»",
                            Trans.T("L_VELRANIX_ISUPPORT_PATTERN"),
                            Trans.T(SlicingUtils.SupportSubInterfacePatternsList
                                .Where(x => x.Value.PatternName == Utils.MyTryGetValue(TaskParams.Extruders[support_under_roof_nr], "support_under_roof_pattern").ToString())
                                .First()
                                .Value.Label)
                            ));
                    }

                }
                // The bottom interface branch mirrors the roof branch, with its own nozzle,
                // pattern list, offset and density, plus a nested above-bottom branch.
                TreeNode supportBottomNode = supportNode.Nodes.Add(String.Format("{0} «{1}»",
                    Trans.T("CHBX_VELRANIX_ISUPPORT_BOTTOM_ENABLE"),
                    Utils.StringFromSeveralBools(Utils.MyTryGetValue(TaskParams.Local, "support_bottom_enable"))));
                if (!Utils.MyTryGetValue(TaskParams.Local, "support_bottom_enable").All(x => (bool)x.Value.Value == false))
                {
                    // The bottom interface nozzle is looked up separately from the main and roof
                    // nozzles and shown one-based.
                    int support_bottom_nr = (int)Utils.MyTryGetValue(TaskParams.Global, "support_bottom_extruder_nr").Value;
                    supportBottomNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SUPPORT_BOTTOM_NOZZLE"), support_bottom_nr + 1));
                    supportBottomNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_ISUPPORT_LINE_WIDTH"),
                        Utils.MyTryGetValue(TaskParams.Extruders[support_bottom_nr], "support_bottom_line_width").ToString("F2"),
                        Trans.T("L_TASK_LENGTH_UNIT")));
                    supportBottomNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_ISUPPORT_HEIGHT"),
                        Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "support_bottom_height"), "F2"),
                        Trans.T("L_TASK_LENGTH_UNIT")));
                    supportBottomNode.Nodes.Add(String.Format("{0} «{1}»",
                        Trans.T("L_VELRANIX_ISUPPORT_WALL_COUNT"),
                        Utils.MyTryGetValue(TaskParams.Extruders[support_bottom_nr], "support_bottom_wall_count").ToString()));
                    supportBottomNode.Nodes.Add(String.Format("{0} «{1}»",
                        Trans.T("L_VELRANIX_ISUPPORT_PATTERN"),
                        Trans.T(SlicingUtils.SupportInterfacePatternsList
                            .Where(x => x.Value.PatternName == Utils.MyTryGetValue(TaskParams.Extruders[support_bottom_nr], "support_bottom_pattern").ToString())
                            .First()
                            .Value.Label)
                        ));
                    supportBottomNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_ISUPPORT_COMMON_OFFSET"),
                        Utils.MyTryGetValue(TaskParams.Extruders[support_bottom_nr], "support_bottom_offset").ToString("F2"),
                        Trans.T("L_TASK_LENGTH_UNIT")));
                    supportBottomNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                        Trans.T("L_VELRANIX_ISUPPORT_BOTTOM_DENSITY"),
                        Utils.MyTryGetValue(TaskParams.Extruders[support_bottom_nr], "support_bottom_density").ToString(),
                        "%"));

                    // Like under-roof, the above-bottom branch exists only inside an enabled
                    // bottom branch.
                    TreeNode supportAboveBottomNode = supportBottomNode.Nodes.Add(String.Format("{0} «{1}»",
                        Trans.T("CHBX_VELRANIX_ISUPPORT_ABOVE_BOTTOM_ENABLE"),
                        Utils.StringFromSeveralBools(Utils.MyTryGetValue(TaskParams.Local, "support_above_bottom_enable"))));
                    if (!Utils.MyTryGetValue(TaskParams.Local, "support_above_bottom_enable").All(x => (bool)x.Value.Value == false))
                    {
                        // The above-bottom nozzle chooses the extruder section for its width, wall
                        // count and pattern rows.
                        int support_above_bottom_nr = (int)Utils.MyTryGetValue(TaskParams.Global, "support_above_bottom_extruder_nr").Value;
                        supportAboveBottomNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SUPPORT_ABOVE_BOTTOM_NOZZLE"), support_above_bottom_nr + 1));
                        supportAboveBottomNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                            Trans.T("L_VELRANIX_ISUPPORT_LINE_WIDTH"),
                            Utils.MyTryGetValue(TaskParams.Extruders[support_above_bottom_nr], "support_above_bottom_line_width").ToString("F2"),
                            Trans.T("L_TASK_LENGTH_UNIT")));
                        supportAboveBottomNode.Nodes.Add(String.Format("{0} «{1} {2}»",
                            Trans.T("L_VELRANIX_ISUPPORT_HEIGHT"),
                            Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskParams.Local, "support_above_bottom_height"), "F2"),
                            Trans.T("L_TASK_LENGTH_UNIT")));
                        supportAboveBottomNode.Nodes.Add(String.Format("{0} «{1}»",
                            Trans.T("L_VELRANIX_ISUPPORT_WALL_COUNT"),
                            Utils.MyTryGetValue(TaskParams.Extruders[support_above_bottom_nr], "support_above_bottom_wall_count").ToString()));
                        supportAboveBottomNode.Nodes.Add(String.Format("{0} «{1}»",
                            Trans.T("L_VELRANIX_ISUPPORT_PATTERN"),
                            Trans.T(SlicingUtils.SupportSubInterfacePatternsList
                                .Where(x => x.Value.PatternName == Utils.MyTryGetValue(TaskParams.Extruders[support_above_bottom_nr], "support_above_bottom_pattern").ToString())
                                .First()
                                .Value.Label)
                            ));
                    }
                }
            }

            // adhesion_type is read as text. The exact string "none" means adhesion is off; any
            // other value counts as on and expands the branch.
            string adhesionType = Utils.MyTryGetValue(TaskParams.Global, "adhesion_type").ToString();
            TreeNode adhesionNode = root.Nodes.Add(String.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_ADHESION_ENABLE"),
                adhesionType == "none" ? Trans.T("BOOL_PARAM_OFF") : Trans.T("BOOL_PARAM_ON")));
            if (adhesionType != "none")
            {
                // The adhesion nozzle selects which extruder section supplies every type-specific
                // row below, and it is shown one-based.
                int adhesion_nr = (int)Utils.MyTryGetValue(TaskParams.Global, "adhesion_extruder_nr").Value;
                adhesionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_ADHESION_NOZZLE"), adhesion_nr + 1));
                // The adhesion type label comes from AdhezionTypesList, and .First() throws if the
                // stored type is not listed.
                adhesionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_ADHESION_TYPE"),
                    Trans.T(SlicingUtils.AdhezionTypesList
                        .Where(x => x.Value.PatternName == adhesionType)
                        .First()
                        .Value.Label)
                    ));

                // Only skirt, brim and raft add extra rows. Any other listed type gets just the
                // nozzle and type rows.
                switch (adhesionType)
                {
                    // A skirt shows its line width and its gap from the part.
                    case "skirt":
                        adhesionNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SKIRT_BRIM_LINE_WIDTH"),
                            Utils.MyTryGetValue(TaskParams.Extruders[adhesion_nr], "skirt_brim_line_width").ToString("F2"),
                            Trans.T("L_TASK_LENGTH_UNIT")));
                        adhesionNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SKIRT_GAP"),
                            Utils.MyTryGetValue(TaskParams.Extruders[adhesion_nr], "skirt_gap").ToString("F2"),
                            Trans.T("L_TASK_LENGTH_UNIT")));
                        break;
                    // A brim shares the skirt line-width key and adds its width plus a location
                    // row.
                    case "brim":
                        adhesionNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SKIRT_BRIM_LINE_WIDTH"),
                            Utils.MyTryGetValue(TaskParams.Extruders[adhesion_nr], "skirt_brim_line_width").ToString("F2"),
                            Trans.T("L_TASK_LENGTH_UNIT")));
                        adhesionNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_BRIM_WIDTH"),
                            Utils.MyTryGetValue(TaskParams.Extruders[adhesion_nr], "brim_width").ToString("F2"),
                            Trans.T("L_TASK_LENGTH_UNIT")));
                        // If brim_location exists it is decoded through BrimLocationsList.
                        // Otherwise the row falls back to the boolean brim_outside_only.
                        if (TaskParams.Extruders[adhesion_nr].ContainsKey("brim_location"))
                        {
                            string brimLocation = Utils.MyTryGetValue(TaskParams.Extruders[adhesion_nr], "brim_location").ToString();
                            adhesionNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_BRIM_LOCATION"),
                            Trans.T(SlicingUtils.BrimLocationsList
                                .Where(x => x.Value.PatternName == brimLocation)
                                .First()
                                .Value.Label)
                            ));
                        }
                        else
                        {
                            // GetValueString gives text. An empty string is shown as it is, "True"
                            // (bool.TrueString, compared case-sensitively) shows as on, and any
                            // other text shows as off.
                            string adhesion_enabled = Utils.MyTryGetValue(TaskParams.Extruders[adhesion_nr], "brim_outside_only").GetValueString();
                            adhesionNode.Nodes.Add(String.Format("{0} «{1}»",
                                Trans.T("CHBX_VELRANIX_BRIM_OUTSIDE_ONLY"),
                                adhesion_enabled == String.Empty ? adhesion_enabled : (adhesion_enabled == bool.TrueString ? Trans.T("BOOL_PARAM_ON") : Trans.T("BOOL_PARAM_OFF"))));
                        }
                        break;
                    // A raft shows surface line width, margin, air gap and first-layer Z overlap,
                    // all to two decimals.
                    case "raft":
                        adhesionNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_RAFT_LINE_WIDTH"),
                            Utils.MyTryGetValue(TaskParams.Extruders[adhesion_nr], "raft_surface_line_width").ToString("F2"),
                            Trans.T("L_TASK_LENGTH_UNIT")));
                        adhesionNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_RAFT_MARGIN"),
                            Utils.MyTryGetValue(TaskParams.Extruders[adhesion_nr], "raft_margin").ToString("F2"),
                            Trans.T("L_TASK_LENGTH_UNIT")));
                        adhesionNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_RAFT_AIRGAP"),
                            Utils.MyTryGetValue(TaskParams.Extruders[adhesion_nr], "raft_airgap").ToString("F2"),
                            Trans.T("L_TASK_LENGTH_UNIT")));
                        adhesionNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_RAFT_Z_OVERLAP"),
                            Utils.MyTryGetValue(TaskParams.Extruders[adhesion_nr], "layer_0_z_overlap").ToString("F2"),
                            Trans.T("L_TASK_LENGTH_UNIT")));
                        break;
                    // Other adhesion types add nothing beyond the common rows.
                    default:
                        break;
                }
            }

            // The special-modes branch always lists vase, smooth contours, mold and draft shield,
            // whether each is on or off.
            TreeNode magicNode = root.Nodes.Add(Trans.T("L_VELRANIX_SPECIAL_MODES"));
            // magic_spiralize is a single Global value and must be a boxed bool.
            bool magic_vase = (bool)Utils.MyTryGetValue(TaskParams.Global, "magic_spiralize").Value;
            // Because && binds tighter than ?:, this reads as (vase && key present) ? stored value
            // : false. Smoothing therefore shows as off whenever vase mode is off, whatever is
            // stored.
            bool magic_smooth = magic_vase && TaskParams.Global.ContainsKey("smooth_spiralized_contours") ? (bool)Utils.MyTryGetValue(TaskParams.Global, "smooth_spiralized_contours").Value : false;
            magicNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_VASE_MODE"),
                magic_vase ? Trans.T("BOOL_PARAM_ON") : Trans.T("BOOL_PARAM_OFF")));
            magicNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_SMOOTH_CONTOURS"),
                magic_smooth ? Trans.T("BOOL_PARAM_ON") : Trans.T("BOOL_PARAM_OFF")));
            // Mold mode comes from Local, so it goes through the bool helper instead of a single
            // on/off test.
            magicNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_MOLD_MODE"),
                Utils.StringFromSeveralBools(Utils.MyTryGetValue(TaskParams.Local, "mold_enabled"))));
            // The draft shield distance and height rows are added only when the shield is on.
            bool draftShield = (bool)Utils.MyTryGetValue(TaskParams.Global, "draft_shield_enabled").Value;
            TreeNode draftShieldNode = magicNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_DRAFT_SHIELD_MODE"),
                draftShield ? Trans.T("BOOL_PARAM_ON") : Trans.T("BOOL_PARAM_OFF")));
            if (draftShield)
            {
                // Distance and height use a plain ToString, not the two-decimal format used
                // elsewhere.
                draftShieldNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_DRAFT_SHIELD_DIST"),
                    Utils.MyTryGetValue(TaskParams.Global, "draft_shield_dist").ToString(),
                    Trans.T("L_TASK_LENGTH_UNIT")));
                draftShieldNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_DRAFT_SHIELD_HEIGHT"),
                    Utils.MyTryGetValue(TaskParams.Global, "draft_shield_height").ToString(),
                    Trans.T("L_TASK_LENGTH_UNIT")));
            }

            // The print and generation branch covers slicing tolerance, print order, two optional
            // flags and adaptive layers.
            TreeNode printOptionsNode = root.Nodes.Add(Trans.T("L_VELRANIX_PRINT_AND_GENERATION"));
            printOptionsNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_SLICING_TYPE"),
                Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskParams.Local, "slicing_tolerance"), SlicingUtils.SlicingToleranceList)));
            // Print order is matched in PrintOrderList by PatternName, and .First() throws if it
            // is missing.
            printOptionsNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("L_VELRANIX_PRINT_ORDER"),
                Trans.T(SlicingUtils.PrintOrderList
                .Where(x => x.Value.PatternName == Utils.MyTryGetValue(TaskParams.Global, "magic_print_order").ToString())
                .First()
                .Value.Label)
                ));
            // The thin-wall row appears only if travel_compensate_overlapping_walls_enabled exists
            // in Local.
            if (TaskParams.Local.ContainsKey("travel_compensate_overlapping_walls_enabled"))
            {
                printOptionsNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_THIN_WALL_OPTIMIZATION"),
                    Utils.StringFromSeveralBools(Utils.MyTryGetValue(TaskParams.Local, "travel_compensate_overlapping_walls_enabled"))));
            }
            // fill_perimeter_gaps stores text, so each entry is converted to a bool before going
            // to the bool helper.
            if (TaskParams.Local.ContainsKey("fill_perimeter_gaps"))
            {
                // An entry counts as on only if its text equals the PatternName at index 1 of
                // FillPerimetersGapsList. The list must have at least two items, and each stored
                // value must be a string.
                printOptionsNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_FILL_GAPS"),
                    Utils.StringFromSeveralBools(Utils.MyTryGetValue(TaskParams.Local, "fill_perimeter_gaps")
                        .ToDictionary(
                            entry => entry.Key,
                            entry => new PresetsValueItem((string)entry.Value.Value == SlicingUtils.FillPerimetersGapsList[1].PatternName)))));
            }
            // Adaptive layer height is a single Global flag; when it is on, the variation, step
            // and threshold rows follow.
            bool adaptive_layer_height_enabled = (bool)Utils.MyTryGetValue(TaskParams.Global, "adaptive_layer_height_enabled").Value;
            TreeNode adaptiveLayerNode = printOptionsNode.Nodes.Add(String.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_ADAPTIVE_LAYER"),
                adaptive_layer_height_enabled ? Trans.T("BOOL_PARAM_ON") : Trans.T("BOOL_PARAM_OFF")));
            if (adaptive_layer_height_enabled)
            {
                // The three adaptive values are shown to two decimals with the length unit.
                adaptiveLayerNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_ADAPTIVE_LAYER_HEIGHT_VARIATION"),
                    Utils.MyTryGetValue(TaskParams.Global, "adaptive_layer_height_variation").ToString("F2"),
                    Trans.T("L_TASK_LENGTH_UNIT")));
                adaptiveLayerNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_ADAPTIVE_LAYER_HEIGHT_VARIATION_STEP"),
                    Utils.MyTryGetValue(TaskParams.Global, "adaptive_layer_height_variation_step").ToString("F2"),
                    Trans.T("L_TASK_LENGTH_UNIT")));
                adaptiveLayerNode.Nodes.Add(String.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_ADAPTIVE_LAYER_HEIGHT_THRESHOLD"),
                    Utils.MyTryGetValue(TaskParams.Global, "adaptive_layer_height_threshold").ToString("F2"),
                    Trans.T("L_TASK_LENGTH_UNIT")));
            }
        }
    }
}
