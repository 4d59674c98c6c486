/*
 * Stores the user's presets as a list serialized to JSON in presets/presets.json under a base
 * folder. ExportStorage writes the file and ImportStorage reads it. A ".recovery" copy links the
 * two: export copies the old file aside before overwriting it and deletes the copy only after the
 * write succeeds. A leftover copy therefore tells the next import to restore the last good file.
 * Both methods swallow exceptions: export reports failure through its return value, and import
 * falls back to an empty list.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TaskBuilder.view.Presets.DataContracts;

namespace TaskBuilder.view.Presets
{
    public class PresetsStorage : List<Preset>
    {
        /// <summary>
        /// The path is kept out of the JSON, so ImportStorage sets it again after deserializing.
        /// </summary>
        [JsonIgnore]
        public string PresetsFile { get; private set; } = string.Empty;

        /// <summary>
        /// Leaves PresetsFile empty; the deserializer and the import fallback create instances
        /// through this constructor.
        /// </summary>
        public PresetsStorage() : base() {

        }
        public PresetsStorage(string baseFolder) : base() {
            PresetsFile = Path.Combine(baseFolder, "presets", "presets.json");
        }

        public List<Preset> GetPresetsByType(PresetType presetType, bool isMultiNozzle) {

            if (isMultiNozzle) {
                // A multi-nozzle preset is one with a non-empty parameter set at extruder index 1,
                // so every preset needs at least two entries in ExtrudersPresetParams.
                return this.Where(x => x.PresetType == presetType).Where(x => x.ExtrudersPresetParams[1].Count != 0).ToList();
            }

            return this.Where(x => x.PresetType == presetType).Where(x => x.ExtrudersPresetParams[1].Count == 0).ToList();
        }

        public static bool ExportStorage(PresetsStorage storage)
        {
            var result = false;
            try
            {
                //Backup if exists before create
                if (File.Exists(storage.PresetsFile))
                {
                    File.Copy(storage.PresetsFile, storage.PresetsFile + ".recovery", true);
                }
                // FileMode.Create truncates an existing file, which is why the backup is taken
                // first.
                using (var vFs = new FileStream(storage.PresetsFile, FileMode.Create)) {

                    using (var sw = new StreamWriter(vFs))
                    {
                        sw.Write(JsonConvert.SerializeObject(storage));
                    }
                }
                // This line is reached only after a successful write, so the backup is discarded
                // only once the new file is complete.
                File.Delete(storage.PresetsFile + ".recovery");
                result = true;
            }
            catch (Exception)
            {
            }
            return result;
        }
        public static PresetsStorage ImportStorage(string baseFolder)
        {

            var presetsFile = Path.Combine(baseFolder, "presets", "presets.json");
            var presetsStorager = new PresetsStorage(baseFolder);

            try
            {
                //Check if exitst .recovery file to roll back to the last save
                if (File.Exists(presetsFile + ".recovery"))
                {
                    // The recovery copy replaces a possibly half-written presets.json before that
                    // file is read.
                    File.Delete(presetsFile);
                    File.Move(presetsFile + ".recovery", presetsFile);
                }
                if (File.Exists(presetsFile))
                {
                    using (var vFs = new FileStream(presetsFile, FileMode.Open, FileAccess.Read))
                    {
                        using (var rd = new StreamReader(vFs))
                        {
                            presetsStorager = JsonConvert.DeserializeObject<PresetsStorage>(rd.ReadToEnd());
                            // The path was excluded from the JSON, so it is restored here.
                            presetsStorager.PresetsFile = presetsFile;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The fallback has an empty PresetsFile, so a later ExportStorage on it fails and
                // returns false.
                presetsStorager = new PresetsStorage();
            }
            return presetsStorager;
        }


    }
}
