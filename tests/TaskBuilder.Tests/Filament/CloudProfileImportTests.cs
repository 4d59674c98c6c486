using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using TaskBuilder.Tests.Accounts;
using TaskBuilder.view;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.utils;
using Xunit;
using static TaskBuilder.Tests.Private;

namespace TaskBuilder.Tests.Filament
{
    // A profile of the cloud tree (stand-in web API server) is shown and imported into the local list
    public class CloudProfileImportTests : IClassFixture<WebApiServerFixture>
    {
        private readonly WebApiServerFixture server;

        public CloudProfileImportTests(WebApiServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void CloudProfileIsShownAndImportedIntoTheLocalList()
        {
            var pla = new view.Filament("Basic PLA", 0, Guid.NewGuid(), 1700000000, view.Filament.CurrentProfileVersion,
                new CommonParams(100, 0, 100, 5, 0, HeaterType.ht250), new CoolingParams(100, 0, 0, 10),
                new TemperatureParams(205, 60, 0, 60, 210, 150, 30, 210, 65),
                new MechanicParams(12, 2, 40, 20, 10, 150, 150, 0), new DryerParams(50, 30, 120));
            Directory.CreateDirectory(Path.Combine(server.DataDir, "profiles", "S1", "PLA"));
            File.WriteAllBytes(Path.Combine(server.DataDir, "profiles", "S1", "PLA", "Basic PLA.ppf"),
                view.Filament.ExportTLV(view.Filament.ExportFilament(pla)));

            var result = server.InProgramDomain<Program>().ImportFirstCloudProfile(Path.Combine(server.DataDir, "materials"));
            Assert.Equal(new[] { "PLA", "Basic PLA", "205", "Basic PLA" }, result);
        }

        // the program's side, in the domain whose .config points at the server
        public class Program : MarshalByRefObject
        {
            static void PumpUntil(Func<bool> done)
            {
                var until = DateTime.Now.AddSeconds(20);
                while (!done() && DateTime.Now < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.True(done());
            }

            public string[] ImportFirstCloudProfile(string materials)
            {
                new Trans(Path.Combine(Main.polygonPath, "translations"));
                Main.main = (Main)FormatterServices.GetUninitializedObject(typeof(Main));
                Main.main.filament_list = new FilamentList(materials);
                var manager = new AccountManager(false, Guid.NewGuid(), string.Empty, AccountContext.Empty) { ShowInfoMessages = false };
                GlobalAccountManager.SetInstance(manager);
                using (var form = new FilamentProfileManager(null))
                {
                    form.ActiveControl = Field<Button>(form, "closeBtn");
                    form.Show();
                    Field<Button>(form, "remoteDatabaseProfiles").PerformClick();

                    // what the window's Load asks for once the account is activated
                    var tree = Field<TreeListViewCustomScroll>(form, "listCloudFilaments");
                    manager.GetOnlineProfilesTreeAsync(ProfileEdition.S1Type);
                    PumpUntil(() => tree.Nodes.Count > 0);
                    TreeListViewNode dir = tree.Nodes[0], file = dir.Nodes[0];
                    dir.Expand();
                    PumpUntil(() => !file.Bounds.IsEmpty);

                    // a click on the profile: BeforeSelect loads it from the server and shows its parameters
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree,
                        new object[] { new MouseEventArgs(MouseButtons.Left, 1, file.Bounds.X + file.Bounds.Width / 2, file.Bounds.Y + file.Bounds.Height / 2, 0) });
                    var extrT = Field<MyTextBox>(form, "extrT");
                    PumpUntil(() => extrT.Value == 205);

                    // import: the manager asks "import profile …?", answered Yes
                    var answer = new Timer { Interval = 100 };
                    answer.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                            f.DialogResult = DialogResult.Yes;
                    };
                    answer.Start();
                    Field<Button>(form, "saveButton").PerformClick();
                    answer.Stop();

                    var saved = new FilamentList(materials);
                    saved.FillFilamentList();
                    return new[] { dir.SubItems[0].Text, file.SubItems[0].Text, extrT.Value.ToString("0"), saved.Single(f => f.IsUser).Name };
                }
            }
        }
    }
}
