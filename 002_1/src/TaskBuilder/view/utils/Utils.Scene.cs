using System.Collections.Generic;
using System.Linq;
using TaskBuilder.view.VelraNixCommon;

namespace TaskBuilder.view.utils
{
    /// <summary>Helpers for the per-model (per-mesh) slicing settings of the models in the scene.</summary>
    public static partial class Utils
    {
        /// <summary>The per-mesh settings of a Basic or Pro preset and their defaults (the nozzle keys are added per model).</summary>
        public static readonly Dictionary<string, object> ProPerMeshBaseParams = new Dictionary<string, object>()
        {
            { "infill_sparse_density", 20f },
            { "infill_sparse_thickness", 0.2f },
            { "wall_line_count", 2f },
            { "top_layers", 4f },
            { "bottom_layers", 4f },
            { "support_enable", false },
            { "support_roof_enable", false },
            { "support_bottom_enable", false },
            { "alternate_extra_perimeter", false },
            { "fill_perimeter_gaps", "everywhere" },
            { "infill_angles", new int[] {  } },
            { "infill_line_width", 0.4f },
            { "infill_overlap", 10.0f },
            { "infill_pattern", "grid" },
            { "inset_direction", "order_10_in" },
            { "ironing_enabled", false },
            { "ironing_flow", 10.0f },
            { "ironing_inset", 0.2f },
            { "ironing_line_spacing", 0.1f },
            { "ironing_only_highest_layer", false },
            { "ironing_pattern", "zigzag" },
            { "minimum_support_area", 0.0f },
            { "mold_enabled", false },
            { "optimize_wall_printing_order", false },
            { "outer_inset_first", false },
            { "skin_overlap", 5.0f },
            { "slicing_tolerance", "middle" },
            { "support_above_bottom_enable", false },
            { "support_angle", 50.0f },
            { "support_under_roof_enable", false },
            { "support_xy_distance", 0.7f },
            { "support_xy_overrides_z", "z_overrides_xy" },
            { "surface_line_width", 0.4f },
            { "surface_pattern", "lines" },
            { "travel_compensate_overlapping_walls_enabled", true },
            { "wall_line_width_0", 0.4f },
            { "wall_line_width_1", 0.4f },
            { "wall_line_width_x", 0.4f },
            { "z_seam_bb_center_angle", 0.0f },
            { "z_seam_corner", "z_seam_corner_inner" },
            { "z_seam_cross", "z_seam_cross_none" },
            { "z_seam_cross_0_finish_distance", 0.0f },
            { "z_seam_cross_0_start_distance", 0.0f },
            { "z_seam_type", "back" },
            { "zig_zaggify_infill", false },
            { "support_above_bottom_height", 1.0f },
            { "support_bottom_height", 1.0f },
            { "support_roof_height", 1.0f },
            { "support_under_roof_height", 1.0f },
        };

        /// <summary>The per-mesh settings of a Pro preset for the 4.x engine and their defaults (the nozzle keys are added per model).</summary>
        public static readonly Dictionary<string, object> ProPerMeshBaseParams_4x = new Dictionary<string, object>()
        {
            { "infill_sparse_density", 20f },
            { "infill_sparse_thickness", 0.2f },
            { "wall_line_count", 2f },
            { "top_layers", 4f },
            { "bottom_layers", 4f },
            { "support_enable", false },
            { "alternate_extra_perimeter", false },
            { "fill_perimeter_gaps", "everywhere" },
            { "infill_angles", new int[] {  } },
            { "infill_line_width", 0.4f },
            { "infill_overlap", 10.0f },
            { "infill_pattern", "grid" },
            { "inset_direction", "order_10_in" },
            { "ironing_enabled", false },
            { "ironing_flow", 10.0f },
            { "ironing_inset", 0.2f },
            { "ironing_line_spacing", 0.1f },
            { "ironing_only_highest_layer", false },
            { "ironing_pattern", "zigzag" },
            { "minimum_support_area", 0.0f },
            { "mold_enabled", false },
            { "optimize_wall_printing_order", false },
            { "outer_inset_first", false },
            { "skin_overlap", 5.0f },
            { "slicing_tolerance", "middle" },
            { "support_above_bottom_enable", false },
            { "support_angle", 50.0f },
            { "support_bottom_enable", false },
            { "support_roof_enable", false },
            { "support_under_roof_enable", false },
            { "support_xy_distance", 0.7f },
            { "support_xy_overrides_z", "z_overrides_xy" },
            { "surface_line_width", 0.4f },
            { "surface_pattern", "lines" },
            { "travel_compensate_overlapping_walls_enabled", true },
            { "wall_line_width_0", 0.4f },
            { "wall_line_width_1", 0.4f },
            { "wall_line_width_x", 0.4f },
            { "z_seam_bb_center_angle", 0.0f },
            { "z_seam_corner", "z_seam_corner_inner" },
            { "z_seam_cross", "z_seam_cross_none" },
            { "z_seam_cross_0_finish_distance", 0.0f },
            { "z_seam_cross_0_start_distance", 0.0f },
            { "z_seam_type", "back" },
            { "zig_zaggify_infill", false },
            { "support_above_bottom_height", 1.0f },
            { "support_bottom_height", 1.0f },
            { "support_roof_height", 1.0f },
            { "support_under_roof_height", 1.0f },
        };

        /// <summary>The per-mesh settings of an Extended preset and their defaults, the nozzle keys included (first nozzle).</summary>
        public static readonly Dictionary<string, object> ExtendedPerMeshBaseParams = new Dictionary<string, object>()
        {
            { "infill_sparse_density", 20f },
            { "infill_sparse_thickness", 0.2f },
            { "wall_line_count", 2f },
            { "top_layers", 4f },
            { "bottom_layers", 4f },
            { "support_enable", false },
            { "infill_extruder_nr", 0 },
            { "wall_0_extruder_nr", 0 },
            { "wall_1_extruder_nr", 0 },
            { "wall_x_extruder_nr", 0 },
            { "roofing_extruder_nr", 0 },
            { "surface_extruder_nr", 0 },
            { "alternate_extra_perimeter", false },
            { "infill_angles", new int[] {  } },
            { "infill_overlap", 10.0f },
            { "infill_pattern", "grid" },
            { "inset_direction", "order_10_in" },
            { "support_above_bottom_enable", false },
            { "support_angle", 50.0f },
            { "support_bottom_enable", false },
            { "support_interface_height", 1.0f },
            { "support_roof_enable", false },
            { "support_under_roof_enable", false },
            { "support_xy_distance", 0.7f },
            { "surface_pattern", "lines" },
            { "z_seam_bb_center_angle", 0.0f },
            { "z_seam_corner", "z_seam_corner_inner" },
            { "z_seam_cross", "z_seam_cross_none" },
            { "z_seam_type", "back" },
            { "infill_line_width", 0.4f },
            { "surface_line_width", 0.4f },
            { "wall_line_width", 0.4f },
        };

        /// <summary>A per-mesh setting that says which nozzle (colour) prints a part of the model.</summary>
        private static bool IsColorKey(string key)
        {
            return key.EndsWith("_extruder_nr");
        }

        /// <summary>The value under key, or an empty value when the dictionary lacks it.</summary>
        public static PresetsValueItem MyTryGetValue(Dictionary<string, PresetsValueItem> dict, string key)
        {
            if (dict != null && dict.TryGetValue(key, out PresetsValueItem value) && value != null) return value;
            return new PresetsValueItem((object)null);
        }

        /// <summary>A copy of the settings with copies of their values.</summary>
        public static Dictionary<string, PresetsValueItem> Clone(this Dictionary<string, PresetsValueItem> dict)
        {
            return dict.ToDictionary(e => e.Key, e => (PresetsValueItem)e.Value.Clone());
        }

        /// <summary>The settings without the nozzle (colour) ones.</summary>
        public static Dictionary<string, PresetsValueItem> RemoveColorInfo(this Dictionary<string, PresetsValueItem> dict)
        {
            return dict.Where(e => !IsColorKey(e.Key)).ToDictionary(e => e.Key, e => e.Value);
        }

        /// <summary>Only the nozzle (colour) keys of the list.</summary>
        public static List<string> RemoveAllWithoutColors(List<string> keys)
        {
            return keys.Where(IsColorKey).ToList();
        }
    }
}
