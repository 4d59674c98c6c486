using System;
using System.Collections.Generic;
using System.Linq;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.VelraNixCommon;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// Default values of the slicing settings panel's tabs. Numbers and patterns are the defaults of the shipped setting
    /// definitions (data/fdmprinter.def.json); a *List value is the key of that default in the SlicingUtils list the tabs index.
    /// </summary>
    public static partial class Utils
    {
        // Layers and walls
        public const int BaseTopLayersCount = 4;                      // top_layers
        public const int BaseBottomLayersCount = 4;                   // bottom_layers
        public const int BaseTopBottomPattern = 0;                    // SkinPatternsList: lines
        public const int BaseInsetDirection = 0;                      // WallPrintingOrderPatternsList: order_10_in
        public const float BaseSkinOverlap = 5f;                      // skin_overlap, %
        public const float BasePerimOverlap = 10f;                    // infill_overlap, % (0 when infill is thicker than a layer)

        // Seam
        public const int BaseSeamType = 0;                            // ProSeamTypesList: back
        public const int BaseSeamUsingCorners = 1;                    // SeamCornersTypesList: z_seam_corner_inner
        public const int BaseSeamCross = 0;                           // NewSeamCrossTypesList: z_seam_cross_none
        public const float BaseSeamAngle = 0f;                        // z_seam_bb_center_angle

        // Infill
        public const float BasePrototypeInfillDensity = 20f;          // infill_sparse_density (draft)
        public const float BaseRobastInfillDensity = 40f;             // infill_sparse_density (strength)
        public const string BaseInfillPatternDraft = "lightning";     // InfillPatternsList
        public const string BaseInfillPatternStrength = "grid";       // infill_pattern
        public static readonly int[] BaseInfillAngles = new int[0];   // infill_angles: [ ] (the engine's own angles)
        public static readonly int[] BaseSolidInfillAngles = new int[] { 45, 135 }; // infill_angles of 100 % lines infill: crossing lines layer by layer
        public const bool BaseInfillConnectZigZag = false;            // zig_zaggify_infill
        public const int BaseInfillLayersFreq = 1;                    // infill / support infill of every layer
        public const int BaseFastInfillLayersFreq = 2;                // every second layer, twice as thick (thin layers, draft)

        // Support
        public const int BaseSupportStructure = 0;                    // SupportStructuresList: normal
        public const int BaseSupportType = 0;                         // SupportTypesList: everywhere
        public const int BaseSupportTypeSelection = 1;                // SupportTypeList: base (SupportType.BaseN1, the one a one-nozzle printer has)
        public const int BaseSupportPattern = 4;                      // SupportPatternsList: zigzag
        public const int BaseSupportInitialLayerPattern = 4;          // SupportInitialLayerPatternsList: zigzag
        public const int BaseSupportInitialLayerLineDistance = 0;     // SupportInitialLayerLineDistanceList: =support_line_distance
        public const int BaseSupportInfillRate = 15;                  // support_infill_rate, %
        public const float BaseSupportAngle = 50f;                    // support_angle
        public const float BaseSupportInfillInnerOffset = 0f;         // support_infill_inner_offset
        public static readonly int[] BaseSupportInterfaceInfillAnglesOneNozzle = new int[] { 0 };  // support_interface_infill_angles
        public static readonly int[] BaseSupportInterfaceInfillAnglesTwoNozzles = new int[] { 0 }; // support_interface_infill_angles

        // Support interface blocks (roof, under roof, above bottom, bottom); soluble support gets one wall as the tabs' support wall
        public const int BaseSupportRoofPattern = 0;                  // SupportInterfacePatternsList: lines
        public const int BaseSupportUnderRoofPattern = 0;             // SupportSubInterfacePatternsList: lines
        public const int BaseSupportAboveBottomPattern = 0;           // SupportSubInterfacePatternsList: lines
        public const int BaseSupportBottomPattern = 0;                // SupportInterfacePatternsList: lines
        public const int BaseSupportRoofWallCount = 0;                // support_roof_wall_count
        public const int BaseSupportUnderRoofWallCount = 0;           // support_under_roof_wall_count
        public const int BaseSupportAboveBottomWallCount = 0;         // support_above_bottom_wall_count
        public const int BaseSupportBottomWallCount = 0;              // support_bottom_wall_count
        public const int BaseSupportRoofWallCountSoluble = 1;
        public const int BaseSupportUnderRoofWallCountSoluble = 1;
        public const int BaseSupportAboveBottomWallCountSoluble = 1;
        public const int BaseSupportBottomWallCountSoluble = 1;
        public const int BaseSupportInterfaceWallCountOneNozzle = 0;  // support interface walls, support of the model's nozzle(s)
        public const int BaseSupportInterfaceWallCountTwoNozzle = 1;  // soluble / optimal support of the second nozzle

        // Support density, first layer and nozzle swapping (support_*_swap_*: the support's lines alternate between the nozzles)
        public const float BaseSupportUnderRoofDensity = 50f;         // support_under_roof_density
        public const float BaseSupportAboveBottomDensity = 50f;       // support_above_bottom_density
        public const float BaseSupportInitialLayerInfillRate = 15f;   // support_initial_layer_infill_rate
        public const int BaseSupportInitialLayerCount = 1;            // support_initial_layer_count
        public const float BaseInitialLayerLineWidthFactor = 100f;    // initial_layer_line_width_factor, %
        public const bool BaseSupportIroningEnabled = false;          // support_ironing_enabled
        public const int BaseSupportLayer0Nozzle = 0;                 // support_extruder_nr_layer_0
        public const bool BaseSupportInfillSwapEnable = false;        // support_infill_swap_enable
        public const int BaseSupportInfillSwapNozzle = 0;             // support_infill_swap_extruder_nr
        public const int BaseSupportInfillSwapPeriod = 2;             // support_infill_swap_period
        public const int BaseSupportInfillSwapRange = 1;              // support_infill_swap_range
        public const bool BaseSupportUnderRoofSwapEnable = false;     // support_under_roof_swap_enable
        public const int BaseSupportUnderRoofSwapNozzle = 0;          // support_under_roof_swap_extruder_nr
        public const int BaseSupportUnderRoofSwapPeriod = 2;          // support_under_roof_swap_period
        public const int BaseSupportUnderRoofSwapRange = 1;           // support_under_roof_swap_range
        public const bool BaseSupportAboveBottomSwapEnable = false;   // support_above_bottom_swap_enable
        public const int BaseSupportAboveBottomSwapNozzle = 0;        // support_above_bottom_swap_extruder_nr
        public const int BaseSupportAboveBottomSwapPeriod = 2;        // support_above_bottom_swap_period
        public const int BaseSupportAboveBottomSwapRange = 1;         // support_above_bottom_swap_range

        // Adhesion
        public const int BaseAdhesionType = 0;                        // AdhezionTypesList: skirt
        public const int BaseAdhesionExtruderNozzle = 0;              // adhesion_extruder_nr
        public const int BaseBrimLocation = 0;                        // BrimLocationsList: outside
        public const bool BaseBrimOutsideOnly = true;                 // brim_outside_only (4x engine)
        public const float BaseSkirtGap = 3f;                         // skirt_gap
        public const float BaseRaftAirgap = 0.3f;                     // raft_airgap
        public const float BaseRaftZOverlap = 0.15f;                  // layer_0_z_overlap

        // Other
        public const bool BaseMagicSpiralize = false;                 // magic_spiralize, smooth_spiralized_contours
        public const bool BaseMoldEnabled = false;                    // mold_enabled
        public const bool BaseDraftShieldEnabled = false;             // draft_shield_enabled
        public const int BaseSlicingTolerance = 0;                    // SlicingToleranceList: middle
        public const int BaseMagicPrintOrder = 0;                     // PrintOrderList: support
        public const bool BaseAdaptiveLayerHeightEnabled = false;     // adaptive_layer_height_enabled
        public const float BaseAdaptiveLayerHeightThreshold = 0.2f;   // adaptive_layer_height_threshold
        public const bool BaseThinWallsOptimization = true;           // travel_compensate_overlapping_walls_enabled (4x engine)
        public const int BaseFillGaps = 1;                            // FillPerimetersGapsList: everywhere (4x engine)
        public const bool BaseIroningEnable = false;                  // ironing_enabled
        public const int BaseIroningPattern = 1;                      // IroningPatternsList: zigzag
        public const bool BaseIroningOnlyHighestLayer = false;        // ironing_only_highest_layer

        /// <summary>Makes dest hold copies of the source's values (dest keeps its identity: the tabs hold it).</summary>
        public static void CloneTo(this Dictionary<string, PresetsValueItem> source, Dictionary<string, PresetsValueItem> dest)
        {
            dest.Clear();
            foreach (var pair in source)
                dest.Add(pair.Key, (PresetsValueItem)pair.Value.Clone());
        }

        /// <summary>Makes each extruder's settings in dest hold copies of the source's.</summary>
        public static void CloneTo(this Dictionary<int, Dictionary<string, PresetsValueItem>> source, Dictionary<int, Dictionary<string, PresetsValueItem>> dest)
        {
            foreach (var pair in source)
            {
                if (!dest.ContainsKey(pair.Key))
                    dest.Add(pair.Key, new Dictionary<string, PresetsValueItem>());
                pair.Value.CloneTo(dest[pair.Key]);
            }
        }

        /// <summary>Support types that print with the soluble material of the second nozzle (the whole support or its interface).</summary>
        public static bool IsSolubleSupportType(int supportType)
        {
            SupportType type = (SupportType)(uint)supportType & ~(SupportType.User | SupportType.TreeFlag | SupportType.Advanced);
            return type == SupportType.Soluble || type == SupportType.Optimal;
        }

        /// <summary>The text in pieces of chunkSize characters (the last one shorter).</summary>
        public static IEnumerable<string> SplitByChunks(string text, int chunkSize)
        {
            for (int i = 0; i < text.Length; i += chunkSize)
                yield return text.Substring(i, Math.Min(chunkSize, text.Length - i));
        }
    }
}
