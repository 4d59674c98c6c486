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
            { "wall_line_count", 2 },
            { "top_layers", 4 },
            { "bottom_layers", 4 },
            { "support_enable", false },
            { "support_roof_enable", false },
            { "support_bottom_enable", false },
        };

        /// <summary>The per-mesh settings of a Pro preset for the 4.x engine and their defaults (the nozzle keys are added per model).</summary>
        public static readonly Dictionary<string, object> ProPerMeshBaseParams_4x = new Dictionary<string, object>()
        {
            { "infill_sparse_density", 20f },
            { "infill_sparse_thickness", 0.2f },
            { "wall_line_count", 2 },
            { "top_layers", 4 },
            { "bottom_layers", 4 },
            { "support_enable", false },
        };

        /// <summary>The per-mesh settings of an Extended preset and their defaults, the nozzle keys included (first nozzle).</summary>
        public static readonly Dictionary<string, object> ExtendedPerMeshBaseParams = new Dictionary<string, object>()
        {
            { "infill_sparse_density", 20f },
            { "wall_line_count", 2 },
            { "top_layers", 4 },
            { "bottom_layers", 4 },
            { "support_enable", false },
            { "infill_extruder_nr", 0 },
            { "wall_0_extruder_nr", 0 },
            { "wall_1_extruder_nr", 0 },
            { "wall_x_extruder_nr", 0 },
            { "roofing_extruder_nr", 0 },
            { "surface_extruder_nr", 0 },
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
