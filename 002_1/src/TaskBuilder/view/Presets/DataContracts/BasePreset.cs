using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TaskBuilder.view.utils;
using TaskBuilder.view.VelraNixCommon;

namespace TaskBuilder.view.Presets.DataContracts
{
    /// <summary>
    /// The settings a settings level starts from on a printer (the user's last values), kept in the registry under the printer's key:
    /// one subkey per level with Id (the preset last chosen), QualityIndex, Density, Nozzles and a subkey per settings group
    /// whose values are PresetsValueItem strings with their type.
    /// </summary>
    public class BasePreset : Preset
    {
        /// <summary>Position of the quality slider (layer height).</summary>
        public int QualityIndex { get; set; }
        /// <summary>The draft / strength choice (DraftStrengthSelectorState).</summary>
        public int Density { get; set; }

        private const string CommonKey = "Common";
        private const string GlobalKey = "Global";
        private const string LocalKey = "Local";
        private const string ExtruderKey = "Extruder";

        public static BasePreset LoadFromRegistry(RegistryKey key, PresetType presetType, PrinterType printerType)
        {
            BasePreset preset = CreateDefault(presetType, printerType);
            using (RegistryKey presetKey = key.CreateSubKey(presetType.ToString()))
            {
                if (Guid.TryParse((string)presetKey.GetValue("Id", string.Empty), out Guid id))
                    preset.Id = id;
                preset.Name = (string)presetKey.GetValue("Name", preset.Name);
                preset.QualityIndex = (int)presetKey.GetValue("QualityIndex", preset.QualityIndex);
                preset.Density = (int)presetKey.GetValue("Density", preset.Density);
                string nozzles = (string)presetKey.GetValue("Nozzles", null);
                if (!string.IsNullOrEmpty(nozzles))
                {
                    NozzleType[] stored = nozzles.Split(',').Select(n => (NozzleType)int.Parse(n)).ToArray();
                    if (stored.Length == preset.Nozzles.Length)
                        preset.Nozzles = stored;
                }
                LoadParams(presetKey, CommonKey, preset.CommonPresetParams);
                LoadParams(presetKey, GlobalKey, preset.GlobalPresetParams);
                LoadParams(presetKey, LocalKey, preset.LocalPresetParams);
                foreach (var extruder in preset.ExtrudersPresetParams)
                    LoadParams(presetKey, ExtruderKey + extruder.Key, extruder.Value);
            }
            return preset;
        }

        public static void SaveToRegistry(BasePreset preset, RegistryKey key)
        {
            using (RegistryKey presetKey = key.CreateSubKey(preset.PresetType.ToString()))
            {
                presetKey.SetValue("Id", preset.Id.ToString());
                presetKey.SetValue("Name", preset.Name ?? string.Empty);
                presetKey.SetValue("QualityIndex", preset.QualityIndex);
                presetKey.SetValue("Density", preset.Density);
                presetKey.SetValue("Nozzles", string.Join(",", preset.Nozzles.Select(n => ((int)n).ToString())));
                SaveParams(presetKey, CommonKey, preset.CommonPresetParams);
                SaveParams(presetKey, GlobalKey, preset.GlobalPresetParams);
                SaveParams(presetKey, LocalKey, preset.LocalPresetParams);
                foreach (var extruder in preset.ExtrudersPresetParams)
                    SaveParams(presetKey, ExtruderKey + extruder.Key, extruder.Value);
            }
        }

        /// <summary>
        /// A level's settings before the user changed anything: 0.4 nozzles, middle quality, the panel's first support and
        /// adhesion choices, and every setting the level's tabs show or slicing reads with the default of the setting
        /// definitions (data/presets/base_presets.json lists them per level: Global, Extruder, Local).
        /// </summary>
        private static BasePreset CreateDefault(PresetType presetType, PrinterType printerType)
        {
            BasePreset preset = new BasePreset();
            preset.PresetType = presetType;
            preset.QualityIndex = SlicingUtils.LayerHeightByIndex.Length / 2;
            preset.Nozzles = Enumerable.Repeat(NozzleType.Nozzle40, printerType.IsMultiNozzlePrinter() ? 2 : 1).ToArray();
            preset.CommonPresetParams.Add("support_type_selection", new PresetsValueItem(SlicingUtils.SupportTypeList[0].Value));
            if (presetType != PresetType.Basic)
                preset.CommonPresetParams.Add("adhesion_type", new PresetsValueItem((object)SlicingUtils.AdhezionTypesList[0].PatternName));

            JObject level = (JObject)JObject.Parse(File.ReadAllText(Path.Combine(Main.polygonPath, "presets", "base_presets.json")))[presetType.ToString()];
            foreach (JProperty setting in ((JObject)level["Global"]).Properties())
                preset.GlobalPresetParams.Add(setting.Name, new PresetsValueItem(ToValue(setting.Value)));
            // a one-nozzle preset leaves the second extruder empty (that is how presets tell one nozzle from two)
            for (int extruder = 0; extruder < preset.Nozzles.Length; extruder++)
                foreach (JProperty setting in ((JObject)level["Extruder"]).Properties())
                    preset.ExtrudersPresetParams[extruder].Add(setting.Name, new PresetsValueItem(ToValue(setting.Value)));
            foreach (JProperty setting in ((JObject)level["Local"]).Properties())
                preset.LocalPresetParams.Add(setting.Name, new PresetsValueItem(ToValue(setting.Value)));

            Dictionary<string, object> perMesh = presetType == PresetType.Extended ? Utils.ExtendedPerMeshBaseParams
                : presetType == PresetType.ProVelraNix4 ? Utils.ProPerMeshBaseParams_4x : Utils.ProPerMeshBaseParams;
            foreach (var param in perMesh)
                if (!preset.LocalPresetParams.ContainsKey(param.Key))
                    preset.LocalPresetParams.Add(param.Key, new PresetsValueItem(param.Value));
            preset.LocalPresetParams = Utils.RemoveColorInfo(preset.LocalPresetParams);
            return preset;
        }

        /// <summary>A JSON value as PresetsValueItem takes it (numbers, text, true/false; an array of ints as it is).</summary>
        private static object ToValue(JToken token)
        {
            return token is JValue value ? value.Value : token;
        }

        private static void LoadParams(RegistryKey presetKey, string groupName, Dictionary<string, PresetsValueItem> values)
        {
            using (RegistryKey groupKey = presetKey.OpenSubKey(groupName))
            {
                if (groupKey == null) return;
                foreach (string name in groupKey.GetValueNames())
                    values[name] = new PresetsValueItem((string)groupKey.GetValue(name));
            }
        }

        private static void SaveParams(RegistryKey presetKey, string groupName, Dictionary<string, PresetsValueItem> values)
        {
            presetKey.DeleteSubKeyTree(groupName, false);
            using (RegistryKey groupKey = presetKey.CreateSubKey(groupName))
            {
                foreach (var value in values)
                    groupKey.SetValue(value.Key, value.Value.GetValueWithTypeString());
            }
        }
    }
}
