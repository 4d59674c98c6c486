using System;
using System.Collections.Generic;
using System.IO;
using TaskBuilder.view.Presets;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.utils;
using TaskBuilder.view.VelraNixCommon;
using Xunit;

namespace TaskBuilder.Tests.SlicingUi
{
    // The user's presets (presets/presets.json with its .recovery backup) and the base presets of a printer (registry).
    // In the slicing panel's collection: both use InstanceSlicingParams (static), so they must not run at the same time.
    [Collection("Scene")]
    public class PresetsTests
    {
        static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "presets-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "presets"));
            return folder;
        }

        static Preset NewPreset(string name, PresetType type, bool twoNozzles)
        {
            var preset = new Preset { Id = Guid.NewGuid(), Name = name, PresetType = type,
                Nozzles = twoNozzles ? new[] { NozzleType.Nozzle40, NozzleType.Nozzle80 } : new[] { NozzleType.Nozzle30 } };
            preset.CommonPresetParams.Add("support_type_selection", new PresetsValueItem(3));
            preset.GlobalPresetParams.Add("layer_height", new PresetsValueItem(0.15f));
            preset.GlobalPresetParams.Add("infill_angles", new PresetsValueItem(new[] { 45, 135 }));
            preset.LocalPresetParams.Add("support_enable", new PresetsValueItem(true));
            preset.ExtrudersPresetParams[0].Add("z_seam_type", new PresetsValueItem((object)"back"));
            if (twoNozzles) preset.ExtrudersPresetParams[1].Add("z_seam_type", new PresetsValueItem((object)"random"));
            return preset;
        }

        [Fact]
        public void PresetsAreSavedAndLoadedBack()
        {
            string folder = NewFolder();
            var storage = new PresetsStorage(folder) { NewPreset("fine", PresetType.Pro, true), NewPreset("quick", PresetType.Pro, false) };

            Assert.True(PresetsStorage.ExportStorage(storage));
            Assert.False(File.Exists(storage.PresetsFile + ".recovery"));
            PresetsStorage loaded = PresetsStorage.ImportStorage(folder);

            Assert.Equal(storage.PresetsFile, loaded.PresetsFile);
            Preset fine = Assert.Single(loaded.GetPresetsByType(PresetType.Pro, true));
            Assert.Equal("quick", Assert.Single(loaded.GetPresetsByType(PresetType.Pro, false)).Name);
            Assert.Empty(loaded.GetPresetsByType(PresetType.Basic, true));
            Assert.Equal(storage[0].Id, fine.Id);
            Assert.Equal(new[] { NozzleType.Nozzle40, NozzleType.Nozzle80 }, fine.Nozzles);
            Assert.Equal(3, fine.CommonPresetParams["support_type_selection"].Value);
            Assert.Equal(0.15f, fine.GlobalPresetParams["layer_height"].Value);
            Assert.Equal(new[] { 45, 135 }, fine.GlobalPresetParams["infill_angles"].Value);
            Assert.Equal(true, fine.LocalPresetParams["support_enable"].Value);
            Assert.Equal("random", fine.ExtrudersPresetParams[1]["z_seam_type"].Value);
        }

        [Fact]
        public void ImportRollsBackToTheBackupOfAnUnfinishedSave()
        {
            string folder = NewFolder();
            var storage = new PresetsStorage(folder) { NewPreset("kept", PresetType.Extended, false) };
            PresetsStorage.ExportStorage(storage);
            File.Copy(storage.PresetsFile, storage.PresetsFile + ".recovery");
            File.WriteAllText(storage.PresetsFile, "[{\"Id\":");                // a save cut off while writing

            PresetsStorage loaded = PresetsStorage.ImportStorage(folder);

            Assert.Equal("kept", Assert.Single(loaded).Name);
            Assert.False(File.Exists(storage.PresetsFile + ".recovery"));
        }

        [Fact]
        public void BasePresetsOfAPrinterAreKeptInTheRegistry()
        {
            InstanceSlicingParams.Load(PrinterType.DesignerXPro);
            BasePreset pro = InstanceSlicingParams.BasePresets[PresetType.Pro];
            Assert.Equal(2, pro.Nozzles.Length);                                  // two-nozzle printer
            pro.QualityIndex = 2;
            pro.Nozzles = new[] { NozzleType.Nozzle30, NozzleType.Nozzle50 };
            pro.GlobalPresetParams["layer_height"] = new PresetsValueItem(0.1f);
            pro.LocalPresetParams["wall_line_count"].Value = 5f;
            InstanceSlicingParams.CurrentPresetType = PresetType.Pro;
            InstanceSlicingParams.Save(PrinterType.DesignerXPro);

            InstanceSlicingParams.Load(PrinterType.Designer);                     // another printer: its own defaults
            Assert.NotEqual(PresetType.Pro, InstanceSlicingParams.CurrentPresetType);
            Assert.Single(InstanceSlicingParams.BasePresets[PresetType.Pro].Nozzles);
            InstanceSlicingParams.Load(PrinterType.DesignerXPro);

            pro = InstanceSlicingParams.BasePresets[PresetType.Pro];
            Assert.Equal(PresetType.Pro, InstanceSlicingParams.CurrentPresetType);
            Assert.Equal(2, pro.QualityIndex);
            Assert.Equal(new[] { NozzleType.Nozzle30, NozzleType.Nozzle50 }, pro.Nozzles);
            Assert.Equal(0.1f, pro.GlobalPresetParams["layer_height"].Value);
            Assert.Equal(5f, pro.LocalPresetParams["wall_line_count"].Value);
            Assert.Equal("skirt", pro.CommonPresetParams["adhesion_type"].Value);
        }
    }
}
