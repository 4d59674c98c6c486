using System;
using System.IO;
using System.Linq;
using TaskBuilder.view;
using Xunit;

namespace TaskBuilder.Tests.Filament
{
    // Filament profiles as the profile manager keeps them (data/materials) and exports/imports them (.ppf)
    public class FilamentProfileTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "tb-filament-" + Guid.NewGuid().ToString("N"));

        public FilamentProfileTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private static view.Filament NewProfile(string name, bool soluble)
        {
            return new view.Filament(name, soluble ? 0xC0000000u : 0x80000000u, Guid.NewGuid(), 1700000000, view.Filament.CurrentProfileVersion,
                new CommonParams(100, 0, 98, 5, 12, HeaterType.ht400),
                new CoolingParams(80, 20, 30, 15),
                new TemperatureParams(230, 90, 60, 50, 240, 120, 30, 235, 95),
                new MechanicParams(15, 2, 40, 20, 10, 150, 140, 25),
                new DryerParams(70, 40, 240));
        }

        [Fact]
        public void ChangedProfileIsSavedAndLoadedBack()
        {
            string file = Path.Combine(dir, "materials");
            var list = new FilamentList(file);
            int changes = 0;
            list.OnListChange += (s, e) => changes++;
            list.Add(NewProfile("PETG test", false));
            list.SaveToFile();

            var profile = list.GetFilament("PETG test");
            profile.TemperatureParams.ExtrTemp = 245;
            profile.CommonParams.ClampCorrection = 30;
            list.SaveToFile();

            var loaded = new FilamentList(file);
            loaded.FillFilamentList();
            Assert.Equal(2, changes);
            Assert.Single(loaded);
            Assert.True(loaded.GetFilament(profile.Guid).Equals(profile));
            Assert.Equal(245, loaded[0].TemperatureParams.ExtrTemp);
            Assert.True(loaded[0].IsUser);
        }

        [Fact]
        public void DamagedPpfYieldsNoProfiles()
        {
            byte[] data = view.Filament.ExportTLV(view.Filament.ExportFilament(NewProfile("PLA test", false)));
            byte[] damaged = (byte[])data.Clone();
            damaged[40] ^= 0xFF;                                   // body no longer matches the CRC-16
            Assert.Empty(view.Filament.GetProfilesList(damaged));
            Assert.Empty(view.Filament.GetProfilesList(data.Take(data.Length - 3).ToArray()));   // cut short

            // an old text profile whose checksum fails is refused (the manager then reports MB_PROFILE_BROKEN)
            string line = ";renveraFilament" + new string('0', 200) + "01000000" + "00000000";
            Assert.Null(view.Filament.ImportFilament(line, out bool txt));
            Assert.True(txt);
        }
    }
}
