/*
 * Builds layered slicer settings from a config directory. Load reads the base printer and extruder
 * definitions, their subdirectory variants, and nozzle and quality files into dictionaries keyed
 * by file name; Load must run before CreateSettingContext. CreateSettingContext resolves a
 * printer's parent chain, applies quality, profile and user overrides in that order, derives
 * per-extruder and per-mesh dictionaries, and wraps the three in a SettingContext.
 */
using Newtonsoft.Json.Linq;
using Slicer.Engine.Settings.Combined;
using Slicer.Engine.Settings.Config;
using Slicer.Engine.Settings.Parser;
using Slicer.Engine.Settings.Values;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Slicer.Engine.Settings
{
    public class SettingRegistry
    {
        public Dictionary<String, SettingConfigFile> Extruders { get; private set; }
        public Dictionary<String, SettingConfigFile> Printers { get; private set; }
        public Dictionary<String, SettingNozzleFile> Nozzles { get; private set; }
        public Dictionary<String, SettingQualityFile> Qualitis { get; private set; }

        public void Load(String configPath)
        {
            // The base definition is added before the subdirectory files, so a subdirectory file
            // with the same FileName makes Add throw rather than replace it.
            this.Printers = new Dictionary<string, SettingConfigFile>();
            {
                var fs = new SettingConfigFile();
                fs.Load(Path.Combine(configPath, @"fdmprinter.def.json"));
                this.Printers.Add(fs.FileName, fs);
                foreach (var file in EnumerateFiles(configPath, "Printer", "*.def.json"))
                {
                    var f = new SettingConfigFile();
                    f.Load(file);
                    this.Printers.Add(f.FileName, f);
                }
            }

            this.Extruders = new Dictionary<string, SettingConfigFile>();
            {
                var fs = new SettingConfigFile();
                fs.Load(Path.Combine(configPath, @"fdmextruder.def.json"));
                this.Extruders.Add(fs.FileName, fs);
                foreach (var file in EnumerateFiles(configPath, "Extruder", "*.def.json"))
                {
                    var f = new SettingConfigFile();
                    f.Load(file);
                    this.Extruders.Add(f.FileName, f);
                }
            }

            {
                // Nozzle and quality files have no base file; an empty or missing subdirectory
                // yields an empty dictionary or an exception from directory enumeration.
                this.Nozzles = new Dictionary<string, SettingNozzleFile>();
                foreach (var file in EnumerateFiles(configPath, "Nozzle", "*.inst.cfg"))
                {
                    var f = new SettingNozzleFile();
                    f.Load(file);
                    this.Nozzles.Add(f.FileName, f);
                }
            }

            {
                this.Qualitis = new Dictionary<string, SettingQualityFile>();
                foreach (var file in EnumerateFiles(configPath, "Quality", "*.inst.cfg"))
                {
                    var f = new SettingQualityFile();
                    f.Load(file);
                    this.Qualitis.Add(f.FileName, f);
                }
            }
        }

        /// <summary>
        /// Only the top level of the subdirectory is searched, so files in nested folders are never
        /// loaded.
        /// </summary>
        IEnumerable<string> EnumerateFiles(string configPath, string subDir, string pattern)
        {
            return Directory.EnumerateFiles(Path.Combine(configPath, subDir), pattern, SearchOption.TopDirectoryOnly);
        }

        public SettingContext CreateSettingContext(
            String printer,
            String[] nozzles,
            String quality,
            String[] profiles,
            Dictionary<String, String> generalOverrides)
        {
            var printerSettings = GetCombinedSettings(printer, this.Printers);

            // quality を反映
            Override(printerSettings, this.Qualitis[quality].Values);
            foreach (var profile in profiles)
            {
                Override(printerSettings, this.Qualitis[profile].Values);
            }
            // user settings を反映
            Override(printerSettings, generalOverrides);

            var extruderSettings = new Dictionary<int, Dictionary<string, CombinedConfig>>();
            // Metadata keys are extruder ids as strings. For example, "0" mapped to "base_ext"
            // resolves to the extruder file "base_ext.def.json".
            foreach (var kvp in this.Printers[printer].metadata.machine_extruder_trains)
            {
                var id = int.Parse(kvp.Key);
                var fileName = kvp.Value + @".def.json";
                extruderSettings.Add(id, GetCombinedSettings(fileName, this.Extruders));
            }

            // printerで設定されたextruderの共通設定をextruderSettingsに追加する
            foreach (var kvp in printerSettings.Where(i =>
                i.Value.Setting.settable_per_extruder ||
                i.Value.Setting.settable_per_mesh ||
                (i.Value.Setting.limit_to_extruder != null)))
            {
                foreach (var ext in extruderSettings)
                {
                    // A value already defined by the extruder's own chain is kept. Each extruder
                    // receives its own Clone() result, not the printer's object.
                    if (ext.Value.ContainsKey(kvp.Key)) continue;
                    ext.Value[kvp.Key] = kvp.Value.Clone();
                }
            }

            // nozzleによって設定を上書き
            foreach (var tr in extruderSettings)
            {
                // The nozzle array is indexed by extruder id, so extruder 1 needs at least two
                // entries. The nozzle override applies after the printer values have been copied
                // in.
                Override(tr.Value, this.Nozzles[nozzles[tr.Key]].Values);
            }

            // These keys go into the mesh dictionary even when their definitions are not marked as
            // per-mesh.
            var meshExceptions = new List<String>()
            {
                "center_object",
                "mesh_position_x",
                "mesh_position_y",
                "mesh_position_z",
                "mesh_rotation_matrix",
            };

            var meshSettings = new Dictionary<String, CombinedConfig>();
            foreach (var kvp in printerSettings.Where(i =>
                i.Value.Setting.settable_per_mesh ||
                i.Value.Setting.settable_per_meshgroup || meshExceptions.Contains(i.Key)))
            {
                // Mesh entries are the printer's own CombinedConfig objects, not clones.
                meshSettings[kvp.Key] = kvp.Value;
            }

            // Extruder 0 must exist. It only fills per-mesh keys the printer did not supply, so
            // printer values take precedence.
            foreach (var kvp in extruderSettings[0])
            {
                if (!kvp.Value.Setting.settable_per_mesh) continue;
                if (!meshSettings.ContainsKey(kvp.Key))
                {
                    meshSettings[kvp.Key] = kvp.Value;
                }
            }

            return new SettingContext(printerSettings, extruderSettings, meshSettings);
        }

        /// <summary>
        /// The function recurses up the parent chain until a file has no parent name, then applies
        /// each child's overrides on the way back down. For child → parent → root, root's configs
        /// are changed by parent, then by child. The parent name must be a key in the same
        /// dictionary.
        /// </summary>
        private Dictionary<String, CombinedConfig> GetCombinedSettings(String fileName, Dictionary<String, SettingConfigFile> configDict)
        {
            if (!configDict.ContainsKey(fileName)) throw new ArgumentException(fileName);

            var file = configDict[fileName];
            var parentName = file.GetParentName();
            if (String.IsNullOrEmpty(parentName))
            {
                var ret = file.GetCombinedConfigs();
                return ret;
            }
            else
            {
                var parents = GetCombinedSettings(parentName, configDict);
                foreach (var ov in file.overrides)
                {
                    // Overriding a key that no ancestor defines raises ApplicationException.
                    if (!parents.ContainsKey(ov.Key))
                    {
                        throw new ApplicationException("OverrideError Key: '" + ov.Key + "'");
                    }
                    parents[ov.Key].Override(ov.Value);
                }

                return parents;
            }
        }

        private void Override(Dictionary<String, CombinedConfig> general, Dictionary<String, String> overrides)
        {
            foreach (var kvp in overrides)
            {
                // Override keys that are unknown to the target dictionary are skipped silently.
                if (!general.ContainsKey(kvp.Key))
                {
                    continue;
                }
                var conf = general[kvp.Key];
                var valueStr = kvp.Value;

                // A leading "=" marks an expression. For example, "=layer_height * 2" passes
                // "layer_height * 2" to OverrideExpression, while "0.2" is passed to OverrideValue
                // unchanged.
                if (valueStr.StartsWith("="))
                {
                    conf.OverrideExpression(valueStr.Substring(1));
                }
                else
                {
                    conf.OverrideValue(valueStr);
                }
            }
        }
    }
}
