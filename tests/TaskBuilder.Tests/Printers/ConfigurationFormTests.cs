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
    // The settings window on its printers page: the models ticked are the ones the program slices for, and Main is told. xvfb-run -a.
    public class ConfigurationFormTests
    {
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        [Fact]
        public void TickingAPrinterChangesTheUsedPrinters()
        {
            new Trans(Path.Combine(Main.polygonPath, "translations"));
            if (GlobalAccountManager.Instance == null)
                GlobalAccountManager.SetInstance(new AccountManager(false, Guid.NewGuid(), string.Empty, AccountContext.Empty));
            using (var form = new ConfigurationForm(ConfigFormMode.cfmPrinters, new List<PrinterItem> { new PrinterItem { Type = PrinterType.DesignerXL2 } },
                new Dictionary<string, Printer>(), null))
            {
                List<PrinterItem> used = null;
                form.UsedPrintersListChanged += list => used = list;
                Assert.Equal(new[] { PrinterType.DesignerXL2 }, All(form).OfType<PrintersSettingsUC>().Single().UsingPrinters.Select(p => p.Type).ToArray());   // the page starts with the models in use
                PrinterSelector x2 = All(form).OfType<PrinterSelector>().Single(s => s.PrinterType == PrinterType.DesignerX2);
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(x2, new object[] { EventArgs.Empty });

                Assert.Equal(new[] { PrinterType.DesignerX2, PrinterType.DesignerXL2 }, used.Select(p => p.Type).ToArray());
            }
        }
    }
}
