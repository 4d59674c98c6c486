using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using TaskBuilder.view.VelraNixCommon;

namespace TaskBuilder.view.Presets.DataContracts
{
    /// <summary>A named set of slicing settings of one settings level (Basic, Extended, Pro, Pro 4x), kept in presets.json or a .plgs file.</summary>
    public class Preset
    {
        public Guid Id { get; set; } = Guid.Empty;
        public string Name { get; set; } = string.Empty;
        public PresetType PresetType { get; set; } = PresetType.None;
        /// <summary>The nozzle of each extruder.</summary>
        public NozzleType[] Nozzles { get; set; } = new NozzleType[0];
        /// <summary>Settings of the panel itself, not sent to the engine (support_type_selection, adhesion_type ...).</summary>
        public Dictionary<string, PresetsValueItem> CommonPresetParams { get; set; } = new Dictionary<string, PresetsValueItem>();
        public Dictionary<string, PresetsValueItem> GlobalPresetParams { get; set; } = new Dictionary<string, PresetsValueItem>();
        /// <summary>Per-model settings.</summary>
        public Dictionary<string, PresetsValueItem> LocalPresetParams { get; set; } = new Dictionary<string, PresetsValueItem>();
        /// <summary>Per-extruder settings by extruder index (0 and 1; the second is empty for a one-nozzle preset).</summary>
        public Dictionary<int, Dictionary<string, PresetsValueItem>> ExtrudersPresetParams { get; set; } = new Dictionary<int, Dictionary<string, PresetsValueItem>>()
        {
            { 0, new Dictionary<string, PresetsValueItem>() },
            { 1, new Dictionary<string, PresetsValueItem>() },
        };

        public override string ToString()
        {
            return Name;
        }

        /// <summary>A preset from a file written as JSON (.plgs); null when the file can't be read as a preset.</summary>
        public static Preset LoadFromFile(string fileName)
        {
            try
            {
                Preset preset = JsonConvert.DeserializeObject<Preset>(File.ReadAllText(fileName));
                if (preset == null || preset.Id == Guid.Empty || string.IsNullOrEmpty(preset.Name) || preset.PresetType == PresetType.None)
                    return null;
                return preset;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
