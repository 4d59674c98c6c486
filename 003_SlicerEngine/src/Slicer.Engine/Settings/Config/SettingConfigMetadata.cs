using System.Collections.Generic;

namespace Slicer.Engine.Settings.Config
{
    /// <summary>
    /// "metadata" block of a *.def.json.
    /// </summary>
    public class SettingConfigMetadata
    {
        public SettingConfigMetadata()
        {
            machine_extruder_trains = new Dictionary<string, string>();
        }

        /// <summary>extruder number -> extruder definition name (without ".def.json")</summary>
        public Dictionary<string, string> machine_extruder_trains { get; set; }
    }
}
