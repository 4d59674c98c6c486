using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using TaskBuilder.view.PersonalizationAndNetwork;
using TaskBuilder.view.utils;
using Xunit;
using static TaskBuilder.Tests.Private;

namespace TaskBuilder.Tests.Printers
{
    // The network settings page against a stand-in printer of its own (it gets renamed). xvfb-run -a.
    public class NetworkSettingsTests : IClassFixture<NetPrinterFixture>
    {
        readonly NetPrinterFixture printer;

        public NetworkSettingsTests(NetPrinterFixture printer)
        {
            this.printer = printer;
        }

        // The network settings page: search, rename the printer found, locate it, save; returns what the page showed and stored
        public class NetworkPage : MarshalByRefObject
        {
            static void Call(object o, string name, params object[] args) =>
                o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

            static void PumpUntil(Func<bool> done)
            {
                for (var until = DateTime.Now.AddSeconds(20); !done() && DateTime.Now < until; Thread.Sleep(10))
                    Application.DoEvents();
            }

            public string SearchRenameSave()
            {
                new Trans(Path.Combine(Main.polygonPath, "translations"));
                Main.main = (Main)FormatterServices.GetUninitializedObject(typeof(Main));
                Main.main.provider = new System.Globalization.NumberFormatInfo();
                string keyName = @"Software\TaskBuilder.Tests\" + Guid.NewGuid().ToString("N");
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName + @"\NetPrintersList"))
                using (Form form = new Form())
                {
                    var page = new NetworkSettingsUC(new Dictionary<string, Printer>(), key);
                    form.Controls.Add(page);
                    form.Show();
                    ListView list = Field<ListView>(page, "listFilaments");
                    Call(page, "printerSearchButton_Click", page, EventArgs.Empty);
                    PumpUntil(() => list.Items.Count == 1 && Field<Button>(page, "printerSearchButton").Enabled);
                    string shown = list.Items[0].SubItems[1].Text + "|" + Field<Label>(page, "IPLabel").Text + "|" + Field<Label>(page, "versionLabel").Text;

                    MyTextBox name = Field<MyTextBox>(page, "nameLabel");
                    name.TextString = "Lab printer";
                    Call(page, "nameLabel_KeyUp", name, new KeyEventArgs(Keys.Return));
                    PumpUntil(() => list.Items[0].SubItems[1].Text == "Lab printer");
                    Call(page, "searchButton_Click", page, EventArgs.Empty);
                    PumpUntil(() => Field<System.Windows.Forms.Timer>(page, "searchTimer").Enabled);
                    list.Items[0].Checked = true;
                    page.SaveNetworkSettings();
                    using (RegistryKey saved = key.OpenSubKey("02:00:00:00:00:01"))
                        shown += "|" + list.Items[0].SubItems[1].Text + "|" + saved.GetValue("Name") + "|" + saved.GetValue("Enabled");
                    Registry.CurrentUser.DeleteSubKeyTree(keyName);
                    Main.main = null;
                    return shown;
                }
            }
        }

        [Fact]
        public void NetworkPageFindsRenamesLocatesAndSavesThePrinter()
        {
            AppDomain domain = printer.ProgramDomain();
            try
            {
                Assert.Equal("Stand-in printer|127.0.0.1|2024.20|Lab printer|Lab printer|1", TaskBuilder.Tests.Accounts.ProgramDomain.Run<NetworkPage>(domain).SearchRenameSave());
                printer.WaitForLine("RENAMED Lab printer");
                printer.WaitForLine("LOCATE ON");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
