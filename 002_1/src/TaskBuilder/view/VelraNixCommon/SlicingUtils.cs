/*
 * Static lookup tables for a print-settings editor. They hold a default filament diameter, two
 * arrays of the same layer heights (one as text, one as floats), a map from printer type to a
 * definition file name, and many int-keyed dictionaries of combo box items. Each item pairs a
 * Value, a Label key and a PatternName. A 4x4 grid of index pairs bounds which layer heights are
 * enabled. There are no methods: every member is a public static field, set once when the type is
 * first used and shared by all code that reads it.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using TaskBuilder;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixCommon
{
    /// <summary>
    /// Most dictionaries use a key equal to the item's Value and its position (0, 1, 2, …), but not
    /// all do. SeamTypesList has keys 0, 2 and 3 with Values 0, 1 and 2, so a lookup by key 1
    /// throws KeyNotFoundException. SupportTypeList and SupportTypeListArachne store Value = key +
    /// 1. NozzlesList stores Values 30 to 80 plus an Index. SettingsTypeList adds key 3 before key
    /// 2. Each item object is a single shared instance, so changing a property on one changes it
    /// for every reader of that dictionary.
    /// </summary>
    public class SlicingUtils
    {
        /// <summary>
        /// Plain static field, not a constant, so any code can reassign it at run time. Every later
        /// reader then sees the new value instead of 1.75.
        /// </summary>
        public static double FilamentDiameter = 1.75;
        /// <summary>
        /// Nine heights from "0.05" to "0.45" in steps of 0.05, at indices 0 to 8. The text keeps
        /// two decimals, so index 1 gives "0.10", while 0.1f.ToString() would give "0.1". Entries
        /// must stay in ascending order because EnabledLayerHeightsMinMax stores index ranges into
        /// this array. For example, the range (3, 7) covers "0.20", "0.25", "0.30", "0.35" and
        /// "0.40".
        /// </summary>
        public static string[] LayerHeightByIndex = new string[] { "0.05", "0.10", "0.15", "0.20", "0.25", "0.30", "0.35", "0.40", "0.45"};
        /// <summary>
        /// Parallel to LayerHeightByIndex: index i in both arrays names the same height, so index 3
        /// is "0.20" here and 0.2f there. The two arrays must keep the same length and order.
        /// Adding or removing a height in only one of them shifts every later index and breaks the
        /// ranges in EnabledLayerHeightsMinMax.
        /// </summary>
        public static float[] FloatLayerHeightByIndex = new float[] { 0.05f, 0.1f, 0.15f, 0.2f, 0.25f, 0.3f, 0.35f, 0.4f, 0.45f };

        /// <summary>
        /// Maps each listed PrinterType to a file name ending in ".def.json". There are ten entries
        /// in two groups of five, and the second group's names contain "s2". Reading a PrinterType
        /// that is not listed through the indexer throws KeyNotFoundException, while TryGetValue
        /// returns false. Adding a printer type therefore needs an entry here before any code looks
        /// it up.
        /// </summary>
        public static Dictionary<PrinterType, string> PrintersList = new Dictionary<PrinterType, string>()
        {
            { PrinterType.DesignerClassic, "renvera_classic.def.json" },
            { PrinterType.DesignerX, "renvera_x.def.json" },
            { PrinterType.DesignerXL, "renvera_xl.def.json" },
            { PrinterType.DesignerXPro, "renvera_xpro.def.json" },
            { PrinterType.DesignerXLPro, "renvera_xlpro.def.json" },

            { PrinterType.DesignerX2, "renvera_s2_x.def.json" },
            { PrinterType.DesignerXL2, "renvera_s2_xl.def.json" },
            { PrinterType.DesignerXPro2, "renvera_s2_xpro.def.json" },
            { PrinterType.DesignerXLPro2, "renvera_s2_xlpro.def.json" },
            { PrinterType.Optimum, "renvera_s2_opt.def.json" },
        };

        /// <summary>
        /// Nozzle Diameter list
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> NozzlesList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Index = 0, Value = 30, Label = "CMBX_TASK_NOZZLE_0.30", PatternName = "renvera_xpro_aa0.3.inst.cfg" } },
            {1, new PresetsComboBoxItem() { Index = 1, Value = 40, Label = "CMBX_TASK_NOZZLE_0.40", PatternName = "renvera_xpro_aa0.4.inst.cfg" } },
            {2, new PresetsComboBoxItem() { Index = 2, Value = 50, Label = "CMBX_TASK_NOZZLE_0.50", PatternName = "renvera_xpro_aa0.5.inst.cfg" } },
            {3, new PresetsComboBoxItem() { Index = 3, Value = 80, Label = "CMBX_TASK_NOZZLE_0.80", PatternName = "renvera_xpro_aa0.8.inst.cfg" } }
        };

        /// <summary>
        /// Support Type list
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SupportTypeList = new Dictionary<int, PresetsComboBoxItem>()
        {
            { 0, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SUPPORT_TYPE_BASE", PatternName = "base" } },
            { 1, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_SUPPORT_TYPE_NOZZLE_2", PatternName = "nozzle_2" } },
            { 2, new PresetsComboBoxItem() { Value = 3, Label = "CMBX_SUPPORT_TYPE_SOLUBLE", PatternName = "soluble" } },
            { 3, new PresetsComboBoxItem() { Value = 4, Label = "CMBX_SUPPORT_TYPE_OPTIMAL", PatternName = "optimal" } }
        };

        /// <summary>
        /// Support Type list - Arachne
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SupportTypeListArachne = new Dictionary<int, PresetsComboBoxItem>()
        {
            { 0, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SUPPORT_TYPE_BASE", PatternName = "base" } },
            { 1, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_SUPPORT_TYPE_NOZZLE_2", PatternName = "nozzle_2" } },
            { 2, new PresetsComboBoxItem() { Value = 3, Label = "CMBX_SUPPORT_TYPE_SOLUBLE", PatternName = "soluble" } },
            { 3, new PresetsComboBoxItem() { Value = 4, Label = "CMBX_SUPPORT_TYPE_OPTIMAL", PatternName = "optimal" } },
            { 4, new PresetsComboBoxItem() { Value = 5, Label = "CMBX_SUPPORT_TYPE_EASY", PatternName = "easy" } }
        };

        /// <summary>
        /// Settings Type list
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SettingsTypeList = new Dictionary<int, PresetsComboBoxItem>()
        {
            { 0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_TASK_SETTINGS_BASIC" } },
            { 1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_TASK_SETTINGS_ADVANCE" } },
            { 3, new PresetsComboBoxItem() { Value = 3, Label = "CMBX_TASK_SETTINGS_PRO_4x", ToolTipText = "TT_TASK_SETTINGS_PRO_4x" } },
            { 2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_TASK_SETTINGS_PRO", ToolTipText = "TT_TASK_SETTINGS_PRO" } }
        };

        /// <summary>
        /// Infill Patterns list
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> InfillPatternsList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_INFILL_PATTERN_LIGHTNING", PatternName = "lightning" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_INFILL_PATTERN_GRID", PatternName = "grid" } },
            {2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_INFILL_PATTERN_LINES", PatternName = "lines" } },
            {3, new PresetsComboBoxItem() { Value = 3, Label = "CMBX_INFILL_PATTERN_TRIANGLES", PatternName = "triangles" } },
            {4, new PresetsComboBoxItem() { Value = 4, Label = "CMBX_INFILL_PATTERN_TRIHEXAGON", PatternName = "trihexagon" } },
            {5, new PresetsComboBoxItem() { Value = 5, Label = "CMBX_INFILL_PATTERN_CUBIC", PatternName = "cubic" } },
            {6, new PresetsComboBoxItem() { Value = 6, Label = "CMBX_INFILL_PATTERN_CUBICSUBDIV", PatternName = "cubicsubdiv" } },
            {7, new PresetsComboBoxItem() { Value = 7, Label = "CMBX_INFILL_PATTERN_TETRAHEDRAL", PatternName = "tetrahedral" } },
            {8, new PresetsComboBoxItem() { Value = 8, Label = "CMBX_INFILL_PATTERN_Q_CUBIC", PatternName = "quarter_cubic" } },
            {9, new PresetsComboBoxItem() { Value = 9, Label = "CMBX_INFILL_PATTERN_CONCENTRIC", PatternName = "concentric" } },
            {10, new PresetsComboBoxItem() { Value = 10, Label = "CMBX_INFILL_PATTERN_ZIGZAG", PatternName = "zigzag" } },
            {11, new PresetsComboBoxItem() { Value = 11, Label = "CMBX_INFILL_PATTERN_CROSS", PatternName = "cross" } },
            {12, new PresetsComboBoxItem() { Value = 12, Label = "CMBX_INFILL_PATTERN_CROSS_3D", PatternName = "cross_3d" } },
            {13, new PresetsComboBoxItem() { Value = 13, Label = "CMBX_INFILL_PATTERN_GYROID", PatternName = "gyroid" } },
            {14, new PresetsComboBoxItem() { Value = 14, Label = "CMBX_INFILL_PATTERN_HONEYCOMB_SIMPLE", PatternName = "honeycomb_simple" } },
            {15, new PresetsComboBoxItem() { Value = 15, Label = "CMBX_INFILL_PATTERN_HONEYCOMB_FULL", PatternName = "honeycomb_full" } }
        };

        /// <summary>
        /// New Slicing Engine Wall Print Order Type
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> WallPrintingOrderPatternsList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_WALL_PRINTING_ORDER_STANDART", PatternName = "order_10_in" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_WALL_PRINTING_ORDER_OUTER_INNER", PatternName = "outside_in" } },
            {2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_WALL_PRINTING_ORDER_INNER_OUTER", PatternName = "inside_out" } }
        };

        /// <summary>
        /// Old Slicing Engine Wall Print Order Type
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> WallPrintingOrderPatternsListOld = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_WALL_PRINTING_ORDER_STANDART", PatternName = "standart" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_WALL_PRINTING_ORDER_OUTER_INNER", PatternName = "outer_inner" } },
            {2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_WALL_PRINTING_ORDER_INNER_OUTER", PatternName = "inner_outer" } }
        };

        /// <summary>
        /// Skin Patterns list
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SkinPatternsList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_SKIN_PATTERN_LINES", PatternName = "lines" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SKIN_PATTERN_CONCENTRIC", PatternName = "concentric" } },
            {2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_SKIN_PATTERN_ZIGZAG", PatternName = "zigzag" } }
        };

        /// <summary>
        /// Support Interface Patterns list
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SupportInterfacePatternsList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_SUPPORT_INTERFACE_PATTERN_LINES", PatternName = "lines" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SUPPORT_INTERFACE_PATTERN_GRID", PatternName = "grid" } },
            {2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_SUPPORT_INTERFACE_PATTERN_TRIANGLES", PatternName = "triangles" } },
            {3, new PresetsComboBoxItem() { Value = 3, Label = "CMBX_SUPPORT_INTERFACE_PATTERN_CONCENTRIC", PatternName = "concentric" } },
            {4, new PresetsComboBoxItem() { Value = 4, Label = "CMBX_SUPPORT_INTERFACE_PATTERN_ZIGZAG", PatternName = "zigzag" } }
        };

        /// <summary>
        /// Support Sub Interface Patterns list
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SupportSubInterfacePatternsList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_SUPPORT_INTERFACE_PATTERN_LINES", PatternName = "lines" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SUPPORT_INTERFACE_PATTERN_GRID", PatternName = "grid" } },
            {2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_SUPPORT_INTERFACE_PATTERN_TRIANGLES", PatternName = "triangles" } },
            {3, new PresetsComboBoxItem() { Value = 3, Label = "CMBX_SUPPORT_INTERFACE_PATTERN_CONCENTRIC", PatternName = "concentric" } },
            {4, new PresetsComboBoxItem() { Value = 4, Label = "CMBX_SUPPORT_INTERFACE_PATTERN_ZIGZAG", PatternName = "zigzag" } },
            {5, new PresetsComboBoxItem() { Value = 5, Label = "CMBX_SUPPORT_INTERFACE_PATTERN_GYROID", PatternName = "gyroid" } }
        };

        /// <summary>
        /// Support Patterns list
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SupportPatternsList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_SUPPORT_PATTERN_LINES", PatternName = "lines" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SUPPORT_PATTERN_GRID", PatternName = "grid" } },
            {2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_SUPPORT_PATTERN_TRIANGLES", PatternName = "triangles" } },
            {3, new PresetsComboBoxItem() { Value = 3, Label = "CMBX_SUPPORT_PATTERN_CONCENTRIC", PatternName = "concentric" } },
            {4, new PresetsComboBoxItem() { Value = 4, Label = "CMBX_SUPPORT_PATTERN_ZIGZAG", PatternName = "zigzag" } },
            {5, new PresetsComboBoxItem() { Value = 5, Label = "CMBX_SUPPORT_PATTERN_CROSS", PatternName = "cross" } },
            {6, new PresetsComboBoxItem() { Value = 6, Label = "CMBX_SUPPORT_PATTERN_GYROID", PatternName = "gyroid" } }
        };

        /// <summary>
        /// Support Initial Layer Patterns list
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SupportInitialLayerPatternsList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_SUPPORT_INIT_PATTERN_LINES", PatternName = "lines" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SUPPORT_INIT_PATTERN_GRID", PatternName = "grid" } },
            {2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_SUPPORT_INIT_PATTERN_TRIANGLES", PatternName = "triangles" } },
            {3, new PresetsComboBoxItem() { Value = 3, Label = "CMBX_SUPPORT_INIT_PATTERN_CONCENTRIC", PatternName = "concentric" } },
            {4, new PresetsComboBoxItem() { Value = 4, Label = "CMBX_SUPPORT_INIT_PATTERN_ZIGZAG", PatternName = "zigzag" } },
            {5, new PresetsComboBoxItem() { Value = 5, Label = "CMBX_SUPPORT_INIT_PATTERN_CROSS", PatternName = "cross" } }
        };

        /// <summary>
        /// Brim Locations
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> BrimLocationsList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_BRIM_LOCATION_OUTSIDE", PatternName = "outside" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_BRIM_LOCATION_INSIDE", PatternName = "inside" } },
            {2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_BRIM_LOCATION_EVERYWHERE", PatternName = "everywhere" } }
        };

        /// <summary>
        /// SupportInitialLayerLineDistance Locations
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SupportInitialLayerLineDistanceList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, PatternName = "=support_line_distance" } },
            {1, new PresetsComboBoxItem() { Value = 1, PatternName = "=support_line_width" } },
        };

        /// <summary>
        /// Ironing Patterns list
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> IroningPatternsList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_IRONING_PATTERN_CONCENTRIC", PatternName = "concentric" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_IRONING_PATTERN_ZIGZAG", PatternName = "zigzag" } }
        };

        /// <summary>
        /// SeamBackTypes Locations
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SeamBackTypesList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_SEAM_BACK_TYPE_NONE", PatternName = "none" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SEAM_BACK_TYPE_BB_ANGLED", PatternName = "bb_angled" } }
        };

        /// <summary>
        /// SeamTypes Locations
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SeamTypesList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_SEAM_TYPE_BACK", PatternName = "back" } },
            {2, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SEAM_TYPE_RANDOM", PatternName = "random" } },
            {3, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_SEAM_TYPE_SHARPEST_CORNER", PatternName = "sharpest_corner" } }
        };

        /// <summary>
        /// ProSeamTypes Locations List
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> ProSeamTypesList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_SEAM_TYPE_BACK", PatternName = "back" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SEAM_TYPE_SHORTEST", PatternName = "shortest" } },
            {2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_SEAM_TYPE_RANDOM", PatternName = "random" } },
            {3, new PresetsComboBoxItem() { Value = 3, Label = "CMBX_SEAM_TYPE_SHARPEST_CORNER", PatternName = "sharpest_corner" } }
        };

        /// <summary>
        /// SeamCornersTypes Locations
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SeamCornersTypesList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_SEAM_CORNERS_TYPE_NONE", PatternName = "z_seam_corner_none" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SEAM_CORNERS_TYPE_INNER", PatternName = "z_seam_corner_inner" } },
            {2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_SEAM_CORNERS_TYPE_OUTER", PatternName = "z_seam_corner_outer" } },
            {3, new PresetsComboBoxItem() { Value = 3, Label = "CMBX_SEAM_CORNERS_TYPE_ANY", PatternName = "z_seam_corner_any" } },
            {4, new PresetsComboBoxItem() { Value = 4, Label = "CMBX_SEAM_CORNERS_TYPE_WEIGHTED", PatternName = "z_seam_corner_weighted" } },
            {5, new PresetsComboBoxItem() { Value = 5, Label = "CMBX_SEAM_CORNERS_TYPE_SMOOTH", PatternName = "z_seam_corner_smooth" } }
        };

        /// <summary>
        /// SeamCrossTypes Old
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SeamCrossTypesList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_SEAM_CROSS_TYPE_NONE", PatternName = "z_seam_cross_none" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SEAM_CROSS_TYPE_NORMAL", PatternName = "z_seam_cross_normal" } },
            {2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_SEAM_CROSS_TYPE_HALF", PatternName = "z_seam_cross_half" } },
            {3, new PresetsComboBoxItem() { Value = 3, Label = "CMBX_SEAM_CROSS_TYPE_QUATER", PatternName = "z_seam_cross_quater" } }
        };

        /// <summary>
        /// SeamCrossTypes New
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> NewSeamCrossTypesList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_SEAM_CROSS_TYPE_NONE", PatternName = "z_seam_cross_none" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SEAM_CROSS_TYPE_NORMAL", PatternName = "z_seam_cross_normal" } },
            {2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_SEAM_CROSS_TYPE_HALF", PatternName = "z_seam_cross_half" } },
            {3, new PresetsComboBoxItem() { Value = 3, Label = "CMBX_SEAM_CROSS_TYPE_QUATER", PatternName = "z_seam_cross_quater" } },
            {4, new PresetsComboBoxItem() { Value = 4, Label = "CMBX_SEAM_CROSS_TYPE_THREE_QUATER", PatternName = "z_seam_cross_three_quater" } }
        };

        /// <summary>
        /// Support Z Overrides XY List
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SupportOffsetsPriorityList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_SUPPORT_OFFSETS_PRIORITY_XY", PatternName = "xy_overrides_z" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SUPPORT_OFFSETS_PRIORITY_Z", PatternName = "z_overrides_xy" } }
        };

        /// <summary>
        /// FillPerimetersGaps List
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> FillPerimetersGapsList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_FILL_GAPS_NOWHERE", PatternName = "nowhere" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_FILL_GAPS_EVERYWHERE", PatternName = "everywhere" } }
        };

        /// <summary>
        /// Support Type List (everywhere, buildplate)
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SupportTypesList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_SUPPORT_TYPE_EVERYWHERE", PatternName = "everywhere" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SUPPORT_TYPE_BUILDPLATE", PatternName = "buildplate" } }
        };

        /// <summary>
        /// Support Structure List (normal, tree)
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SupportStructuresList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "", PatternName = "normal" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "", PatternName = "tree" } }
        };

        /// <summary>
        /// Adhezion Types List
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> AdhezionTypesList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_ADHEZION_TYPE_SKIRT", PatternName = "skirt" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_ADHEZION_TYPE_BRIM", PatternName = "brim" } },
            {2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_ADHEZION_TYPE_RAFT", PatternName = "raft" } }
        };

        /// <summary>
        /// SlicingToleranceList
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> SlicingToleranceList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_SLICING_TOLERANCE_MIDDLE", PatternName = "middle" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_SLICING_TOLERANCE_EXCLUSIVE", PatternName = "exclusive" } },
            {2, new PresetsComboBoxItem() { Value = 2, Label = "CMBX_SLICING_TOLERANCE_INCLUSIVE", PatternName = "inclusive" } }
        };

        /// <summary>
        /// Print Order List (multi-materials)
        /// </summary>
        public static Dictionary<int, PresetsComboBoxItem> PrintOrderList = new Dictionary<int, PresetsComboBoxItem>()
        {
            {0, new PresetsComboBoxItem() { Value = 0, Label = "CMBX_PRINT_ORDER_SUPPORT", PatternName = "support" } },
            {1, new PresetsComboBoxItem() { Value = 1, Label = "CMBX_PRINT_ORDER_MODEL", PatternName = "model" } }
        };

        /// <summary>
        /// A 4x4 grid read as [row, column]. Each tuple holds an inclusive pair of indices into
        /// LayerHeightByIndex and FloatLayerHeightByIndex, with Item1 never above Item2. For
        /// example, [0,0] = (4, 8) allows "0.25" to "0.45", and [1,1] = (3, 7) allows "0.20" to
        /// "0.40". Every cell in the last row and last column is (5, 5), which allows only "0.30".
        /// The grid is symmetric, so [r,c] equals [c,r]. The largest index, 8, is the last entry of
        /// the nine-element arrays. Row or column values outside 0 to 3 throw
        /// IndexOutOfRangeException.
        /// </summary>
        public static Tuple<int, int>[,] EnabledLayerHeightsMinMax = new Tuple<int, int>[,] {
            {Tuple.Create(4, 8), Tuple.Create(4, 7), Tuple.Create(4, 7), Tuple.Create(5, 5)},
            {Tuple.Create(4, 7), Tuple.Create(3, 7), Tuple.Create(3, 7), Tuple.Create(5, 5)},
            {Tuple.Create(4, 7), Tuple.Create(3, 7), Tuple.Create(3, 7), Tuple.Create(5, 5)},
            {Tuple.Create(5, 5), Tuple.Create(5, 5), Tuple.Create(5, 5), Tuple.Create(5, 5)}
        };
    }
}
