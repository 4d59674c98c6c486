using Newtonsoft.Json;
using Slicer.Engine.Settings.Combined;
using System;
using System.Collections.Generic;
using System.IO;

namespace Slicer.Engine.Settings.Config
{
    /// <summary>
    /// A Cura-style setting definition file (*.def.json): a settings tree, the overrides of its parent ("inherits") and metadata.
    /// </summary>
    public class SettingConfigFile
    {
        public SettingConfigFile()
        {
            metadata = new SettingConfigMetadata();
            settings = new Dictionary<string, SettingConfig>();
            overrides = new Dictionary<string, SettingConfig>();
        }

        [JsonIgnore]
        public string FileName { get; private set; }

        public string name { get; set; }
        public string inherits { get; set; }
        public SettingConfigMetadata metadata { get; set; }
        public Dictionary<string, SettingConfig> settings { get; set; }
        public Dictionary<string, SettingConfig> overrides { get; set; }

        public void Load(string filePath)
        {
            FileName = Path.GetFileName(filePath);
            JsonConvert.PopulateObject(File.ReadAllText(filePath), this);
        }

        /// <summary>File name of the parent definition, or null</summary>
        public string GetParentName()
        {
            if (String.IsNullOrEmpty(inherits)) return null;
            return inherits + @".def.json";
        }

        /// <summary>Every setting of the tree (categories left out), each as a new CombinedConfig</summary>
        public Dictionary<string, CombinedConfig> GetCombinedConfigs()
        {
            var ret = new Dictionary<string, CombinedConfig>();
            Collect(settings, ret);
            return ret;
        }

        static void Collect(Dictionary<string, SettingConfig> items, Dictionary<string, CombinedConfig> ret)
        {
            if (items == null) return;
            foreach (var kvp in items)
            {
                if (kvp.Value.type != SettingType.category)
                {
                    ret[kvp.Key] = new CombinedConfig(kvp.Value);
                }
                Collect(kvp.Value.children, ret);
            }
        }
    }
}
