using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Slicer.Engine.Settings.Config
{
    /// <summary>
    /// One setting of a *.def.json (a node of its "settings" tree, or an entry of its "overrides").
    /// </summary>
    public class SettingConfig
    {
        public SettingType type { get; set; }
        public JToken default_value { get; set; }
        /// <summary>Formula (Python expression) of the value</summary>
        public string value { get; set; }
        public bool settable_per_mesh { get; set; }
        public bool settable_per_extruder { get; set; }
        public bool settable_per_meshgroup { get; set; }
        /// <summary>Extruder number or formula giving the extruder whose value counts</summary>
        public string limit_to_extruder { get; set; }
        public Dictionary<string, SettingConfig> children { get; set; }
    }
}
