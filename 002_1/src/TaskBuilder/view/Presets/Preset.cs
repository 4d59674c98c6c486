using System;
using System.Collections.Generic;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.VelraNixCommon;

namespace TaskBuilder.view.Presets
{
    /// <summary>
    /// A named slicing preset kept in the presets storage (presets/presets.json): the settings level it is for, the
    /// nozzles it was made with (one per extruder; a one-nozzle preset has no settings for extruder 1) and the setting
    /// values: common, global, per extruder and per mesh.
    /// </summary>
    public class Preset
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public PresetType PresetType { get; set; }
        public NozzleType[] Nozzles { get; set; }
        public Dictionary<string, PresetsValueItem> CommonPresetParams { get; set; } = new Dictionary<string, PresetsValueItem>();
        public Dictionary<string, PresetsValueItem> GlobalPresetParams { get; set; } = new Dictionary<string, PresetsValueItem>();
        public Dictionary<int, Dictionary<string, PresetsValueItem>> ExtrudersPresetParams { get; set; } = new Dictionary<int, Dictionary<string, PresetsValueItem>>();
        public Dictionary<string, PresetsValueItem> LocalPresetParams { get; set; } = new Dictionary<string, PresetsValueItem>();
    }
}
