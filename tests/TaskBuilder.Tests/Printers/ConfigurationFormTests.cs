using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.PersonalizationAndNetwork;
using TaskBuilder.view.PersonalizationAndNetwork.ContainerForms;
using TaskBuilder.view.PersonalizationAndNetwork.Controls;
using TaskBuilder.view.utils;
using Xunit;

namespace TaskBuilder.Tests.Printers
{
    // The settings window: on its printers page the models ticked are the ones the program slices for, and Main is told;
    // a click in its network page's name field gives that field the keys. xvfb-run -a.
    [Collection("Shared program state")]
    public class ConfigurationFormTests
    {
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        static ConfigurationForm Open()
        {
            new Trans(Path.Combine(Main.polygonPath, "translations"));
            if (GlobalAccountManager.Instance == null)
                GlobalAccountManager.SetInstance(new AccountManager(false, Guid.NewGuid(), string.Empty, AccountContext.Empty));
            return new ConfigurationForm(ConfigFormMode.cfmPrinters, new List<PrinterItem> { new PrinterItem { Type = PrinterType.DesignerXL2 } },
                new Dictionary<string, Printer>(), null);   // Main opens it on the printers page
        }

        static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        [Fact]
        public void TickingAPrinterChangesTheUsedPrinters()
        {
            using (var form = Open())
            {
                List<PrinterItem> used = null;
                form.UsedPrintersListChanged += list => used = list;
                Assert.Equal(new[] { PrinterType.DesignerXL2 }, All(form).OfType<PrintersSettingsUC>().Single().UsingPrinters.Select(p => p.Type).ToArray());   // the page starts with the models in use
                PrinterSelector x2 = All(form).OfType<PrinterSelector>().Single(s => s.PrinterType == PrinterType.DesignerX2);
                Click(x2);

                Assert.Equal(new[] { PrinterType.DesignerX2, PrinterType.DesignerXL2 }, used.Select(p => p.Type).ToArray());
            }
        }

        [Fact]
        public void ClickInTheNetworkPagesNameFieldGivesItTheKeys()
        {
            using (var form = Open())
            {
                form.Show();
                All(form).OfType<PrinterSelector>().First().Focus();   // the window's first control, as its activation selects it
                Click(All(form).OfType<Label>().Single(l => l.Text == Trans.T("NP_NET")));
                MaskedTextBox name = All(All(form).OfType<NetworkSettingsUC>().Single()).OfType<MaskedTextBox>().Single(t => t.Parent.Parent.Name == "nameLabel");
                var press = Message.Create(name.Handle, 0x201, (IntPtr)1, (IntPtr)(5 << 16 | 5));   // WM_LBUTTONDOWN in the field
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(name, new object[] { press });

                Assert.True(name.Focused);
            }
        }
    }
}
