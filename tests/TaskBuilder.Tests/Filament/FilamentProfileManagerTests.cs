using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using TaskBuilder.view;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.utils;
using Xunit;
using static TaskBuilder.Tests.Private;

namespace TaskBuilder.Tests.Filament
{
    // The filament profile manager window (under Xvfb) on the program's profile list; no account is activated
    [Collection("Shared program state")]
    public class FilamentProfileManagerTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "tb-fpm-" + Guid.NewGuid().ToString("N"));
        private readonly view.Filament factory, user;

        public FilamentProfileManagerTests()
        {
            Directory.CreateDirectory(dir);
            new Trans(Path.Combine(Main.polygonPath, "translations"));
            // the main window's members only, without its start-up
            Main.main = (Main)FormatterServices.GetUninitializedObject(typeof(Main));
            Main.main.filament_list = new FilamentList(Path.Combine(dir, "materials"));
            factory = Profile("ABS", 0x00000101u, 240);
            user = Profile("My PETG", view.Filament.USER_MASK, 235);
            Main.main.filament_list.AddRange(new[] { factory, user });
            Main.main.filament_list.SaveToFile();
            GlobalAccountManager.SetInstance(new AccountManager(false, Guid.NewGuid(), string.Empty, AccountContext.Empty) { ShowInfoMessages = false });
        }

        public void Dispose()
        {
            GlobalAccountManager.FreeInstance();
            Main.main = null;
            Directory.Delete(dir, true);
        }

        private static view.Filament Profile(string name, uint id, ushort extrTemp)
        {
            return new view.Filament(name, id, Guid.NewGuid(), 1700000000, view.Filament.CurrentProfileVersion,
                new CommonParams(100, 0, 100, 5, 0, HeaterType.ht250), new CoolingParams(100, 0, 0, 10),
                new TemperatureParams(extrTemp, 100, 0, 60, extrTemp, 150, 30, extrTemp, 100),
                new MechanicParams(12, 2, 40, 20, 10, 150, 150, 0), new DryerParams(60, 40, 120));
        }

        private static FilamentProfileManager Open(view.Filament profile)
        {
            var form = new FilamentProfileManager(profile);
            // MyTextBox calls user32 ShowCaret when it takes the focus, which Mono lacks: keep the focus off the fields
            form.ActiveControl = Field<Button>(form, "closeBtn");
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void WindowOpensOnTheGivenProfileAndKeepsTheCloudBehindActivation()
        {
            using (var form = Open(user))
            {
                Assert.Equal(new System.Drawing.Size(1183, 714), form.ClientSize);
                var list = Field<ListView>(form, "listFilaments");
                Assert.Equal(new[] { "ABS", "My PETG" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal("My PETG", list.SelectedItems.Cast<ListViewItem>().Single().Text);
                Assert.Equal(235m, Field<MyTextBox>(form, "extrT").Value);
                Assert.Equal(1.5m, Field<MyTextBox>(form, "retractLen").Value);
                Assert.True(Field<Control>(form, "saveButton").Enabled);

                Field<Button>(form, "remoteDatabaseProfiles").PerformClick();
                Application.DoEvents();
                Assert.Equal(FilamentManagerMode.RemoteDatabaseMode, form.ManagerMode);
                var info = Field<Label>(form, "cloudInfoLabel");
                Assert.True(info.Visible);
                Assert.Equal(Trans.T("L_GET_CLOUD_PROFILES_DEAUTHORIZED"), info.Text);
                Assert.Empty(Field<TreeListViewCustomScroll>(form, "listCloudFilaments").Nodes);
                Assert.Equal(AccountManager.GetProfilesStatus.gpsNone, GlobalAccountManager.Instance.GetProfilesState[ProfileEdition.S1Type]);
            }
        }

        [Fact]
        public void EditedParameterIsSavedToTheProfileFile()
        {
            using (var form = Open(user))
            {
                Field<MyTextBox>(form, "extrT").Value = 250;
                Field<Button>(form, "saveButton").PerformClick();
            }
            var saved = new FilamentList(Path.Combine(dir, "materials"));
            saved.FillFilamentList();
            Assert.Equal(250, saved.GetFilament("My PETG").TemperatureParams.ExtrTemp);
            Assert.Equal(240, saved.GetFilament("ABS").TemperatureParams.ExtrTemp);
        }
    }
}
