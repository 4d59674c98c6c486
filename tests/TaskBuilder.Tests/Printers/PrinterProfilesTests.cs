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

        // The printer panel deletes a user profile; returns the profiles left in the panel and the Guid deleted
        public class ProfilesPage : MarshalByRefObject
        {
            static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

            public string DeleteUserProfile()
            {
                new Trans(Path.Combine(Main.polygonPath, "translations"));
                var pr = new Printer(null) { IP = IPAddress.Loopback, Name = "Stand-in printer", Nozzle1Type = 40 };
                pr.SetHardwareVersion(12, 0);
                using (var form = new Form())
                using (var panel = new PrintListPanel_V2(new PrinterNetControl { Printer = pr, ConnectionState = true }))
                {
                    form.Controls.Add(panel);
                    form.Show();
                    TreeListViewNode user = Field<Dictionary<ProfileType, TreeListViewNode>>(panel, "rootGroupNodes")[ProfileType.ptUser];
                    Dictionary<Guid, Filament> onPrinter = Field<Dictionary<Guid, Filament>>(panel, "filamentsList");
                    foreach (string name in new[] { "PLA fast", "PETG slow" })
                    {
                        var profile = new Filament { Name = name, Guid = Guid.NewGuid(), IsUser = true };
                        onPrinter[profile.Guid] = profile;
                        user.Nodes.Add(new TreeListViewNode { Tag = profile });
                    }
                    TreeListViewNode petg = user.Nodes[1];
                    panel.GetType().GetMethod("DeleteProfile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { petg });
                    for (var until = DateTime.Now.AddSeconds(20); user.Nodes.Count > 1 && DateTime.Now < until; Thread.Sleep(10))
                        Application.DoEvents();
                    return string.Join(",", user.Nodes.Select(n => ((Filament)n.Tag).Name)) + "|" + string.Join(",", onPrinter.Values.Select(f => f.Name)) +
                        "|" + user.Nodes[0].Selected + "|" + ((Filament)petg.Tag).Guid;
                }
            }
        }

        [Fact]
        public void DeletedProfileLeavesThePanelOnceThePrinterConfirms()
        {
            AppDomain domain = printer.ProgramDomain();
            try
            {
                string[] result = TaskBuilder.Tests.Accounts.ProgramDomain.Run<ProfilesPage>(domain).DeleteUserProfile().Split('|');
                Assert.Equal(new[] { "PLA fast", "PLA fast", "True" }, result.Take(3).ToArray());
                printer.WaitForLine("PROFILE DELETED " + result[3]);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
