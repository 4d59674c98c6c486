/*
 * Keeps the slicing presets for one printer in static state, reading them from and writing them to
 * a per-printer subkey under the current user's registry. Load must run first, because it alone
 * sets the Initialized flag that Save and ClearVase check. Load fills the dictionary with four
 * presets and the stored current type. Save writes that type and every dictionary entry back to
 * the same key. ClearVase switches off two spiralize options in the active preset when it is Pro
 * or ProVelraNix4.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.Windows.Forms;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.Presets
{
    public static class InstanceSlicingParams
    {
        private static bool Initialized { get; set; } = false;
        public static Dictionary<PresetType, BasePreset> BasePresets { get; set; } = new Dictionary<PresetType, BasePreset>();
        public static PresetType CurrentPresetType { get; set; } = PresetType.None;

        public static void Load(PrinterType printerType)
        {
            using (var globalKey = Registry.CurrentUser.CreateSubKey(TaskBuilder.Main.RootKeyName + "RenveraXCore"))
            using (RegistryKey key = globalKey.CreateSubKey(TaskBuilder.ViewResources.SkinParams.ToCompactPrinterName(printerType)))
            {
                // A missing value falls back to 0, which becomes the PresetType whose numeric
                // value is 0.
                CurrentPresetType = (PresetType)(int)key.GetValue("ParamsSetType", 0);

                // Dictionary.Add throws on a duplicate key, so clearing first lets Load run again,
                // for example after the printer changes.
                BasePresets.Clear();
                BasePresets.Add(PresetType.Basic, BasePreset.LoadFromRegistry(key, PresetType.Basic, printerType));
                BasePresets.Add(PresetType.Extended, BasePreset.LoadFromRegistry(key, PresetType.Extended, printerType));
                BasePresets.Add(PresetType.Pro, BasePreset.LoadFromRegistry(key, PresetType.Pro, printerType));
                BasePresets.Add(PresetType.ProVelraNix4, BasePreset.LoadFromRegistry(key, PresetType.ProVelraNix4, printerType));
            }
            Initialized = true;
        }

        public static void Save(PrinterType printerType)
        {
            // Without a prior Load, the empty dictionary and default type would overwrite the
            // stored presets, so nothing is written.
            if (Initialized && printerType != PrinterType.None)
            {
                using (var globalKey = Registry.CurrentUser.CreateSubKey(TaskBuilder.Main.RootKeyName + "RenveraXCore"))
                using (RegistryKey key = globalKey.CreateSubKey(TaskBuilder.ViewResources.SkinParams.ToCompactPrinterName(printerType)))
                {
                    key.SetValue("ParamsSetType", (int)CurrentPresetType);

                    // Each preset writes itself into the same printer key through SaveToRegistry.
                    foreach (var plan in BasePresets.Values)
                    {
                        BasePreset.SaveToRegistry(plan, key);
                    }
                }
            }
        }

        public static void ClearVase()
        {
            if (Initialized)
            {
                if (CurrentPresetType == PresetType.Pro || CurrentPresetType == PresetType.ProVelraNix4)
                {
                    // The two options change only as a pair: if the active preset lacks either
                    // key, neither is modified.
                    if (BasePresets[CurrentPresetType].GlobalPresetParams.ContainsKey("magic_spiralize") && BasePresets[CurrentPresetType].GlobalPresetParams.ContainsKey("smooth_spiralized_contours"))
                    {
                        BasePresets[CurrentPresetType].GlobalPresetParams["magic_spiralize"].Value = false;
                        BasePresets[CurrentPresetType].GlobalPresetParams["smooth_spiralized_contours"].Value = false;
                    }
                }
            }
        }
    }
}
