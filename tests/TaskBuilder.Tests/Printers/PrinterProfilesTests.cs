using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using TaskBuilder.view.utils;
using Xunit;
using static TaskBuilder.Tests.Private;

namespace TaskBuilder.Tests.Printers
{
    using Filament = TaskBuilder.view.Filament;

    // The filament profiles on a printer, in its panel, against a stand-in printer. xvfb-run -a.
    public class PrinterProfilesTests : IClassFixture<NetPrinterFixture>
    {
        readonly NetPrinterFixture printer;

        public PrinterProfilesTests(NetPrinterFixture printer)
        {
            this.printer = printer;
        }

        // The printer panel deletes a user profile of the printer (uploaded first, as a profile dropped on the panel is);
        // returns the profiles left in the panel
        public class ProfilesPage : MarshalByRefObject
        {
            static Printer StandIn()
            {
                var pr = new Printer(null) { IP = IPAddress.Loopback, Name = "Stand-in printer", Nozzle1Type = 40, Activated = true };
                pr.SetHardwareVersion(12, 0);
                return pr;
            }

            public void Upload(string name, Guid guid)
            {
                string file = Path.Combine(Path.GetTempPath(), "tb-" + Guid.NewGuid().ToString("N"), name + ".ppf");
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllBytes(file, Filament.ExportTLV(Filament.ExportFilament(new Filament { Name = name, Guid = guid, IsUser = true })));
                new PrinterNetControl { Printer = StandIn() }.DragProfiles(file);
                Directory.Delete(Path.GetDirectoryName(file), true);     // already open for the transfer
            }

            public string DeleteUserProfile(Guid petgGuid)
            {
                new Trans(Path.Combine(Main.polygonPath, "translations"));
                using (var form = new Form())
                using (var panel = new PrintListPanel_V2(new PrinterNetControl { Printer = StandIn() }))
                {
                    form.Controls.Add(panel);
                    form.Show();
                    TreeListViewNode user = Field<Dictionary<ProfileType, TreeListViewNode>>(panel, "rootGroupNodes")[ProfileType.ptUser];
                    Dictionary<Guid, Filament> onPrinter = Field<Dictionary<Guid, Filament>>(panel, "filamentsList");
                    foreach (var profile in new[] { new Filament { Name = "PLA fast", Guid = Guid.NewGuid(), IsUser = true },
                                                    new Filament { Name = "PETG slow", Guid = petgGuid, IsUser = true } })
                    {
                        onPrinter[profile.Guid] = profile;
                        user.Nodes.Add(new TreeListViewNode { Tag = profile });
                    }
                    panel.GetType().GetMethod("DeleteProfile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { user.Nodes[1] });
                    for (var until = DateTime.Now.AddSeconds(20); user.Nodes.Count > 1 && DateTime.Now < until; Thread.Sleep(10))
                        Application.DoEvents();
                    return string.Join(",", user.Nodes.Select(n => ((Filament)n.Tag).Name)) + "|" + string.Join(",", onPrinter.Values.Select(f => f.Name)) +
                        "|" + user.Nodes[0].Selected;
                }
            }
        }

        [Fact]
        public void DeletedProfileLeavesThePanelOnceThePrinterConfirms()
        {
            AppDomain domain = printer.ProgramDomain();
            try
            {
                var page = TaskBuilder.Tests.Accounts.ProgramDomain.Run<ProfilesPage>(domain);
                var guid = Guid.NewGuid();
                page.Upload("PETG slow", guid);
                printer.WaitForLine("RECEIVED PETG slow.ppf");
                Assert.Equal("PLA fast|PLA fast|True", page.DeleteUserProfile(guid));
                printer.WaitForLine("PROFILE DELETED " + guid);
                Assert.False(File.Exists(Path.Combine(printer.Folder, "PETG slow.ppf")));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
