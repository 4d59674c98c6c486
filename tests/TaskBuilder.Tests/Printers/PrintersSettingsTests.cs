using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.PersonalizationAndNetwork;
using TaskBuilder.view.PersonalizationAndNetwork.Controls;
using TaskBuilder.view.utils;
using Xunit;

namespace TaskBuilder.Tests.Printers
{
    // The printers settings page: the models ticked are the ones the program slices for. xvfb-run -a.
    public class PrintersSettingsTests
    {
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        [Fact]
        public void TickedModelsAreTheUsedPrinters()
        {
            new Trans(Path.Combine(Main.polygonPath, "translations"));
            if (GlobalAccountManager.Instance == null)
                GlobalAccountManager.SetInstance(new AccountManager(false, Guid.NewGuid(), string.Empty, AccountContext.Empty));
            using (var page = new PrintersSettingsUC(new List<PrinterItem> { new PrinterItem { Type = PrinterType.DesignerXL2 } }))
            {
                Assert.Equal(new[] { PrinterType.DesignerXL2 }, page.UsingPrinters.Select(p => p.Type).ToArray());

                PrinterSelector x2 = All(page).OfType<PrinterSelector>().Single(s => s.PrinterType == PrinterType.DesignerX2);
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(x2, new object[] { EventArgs.Empty });

                Assert.Equal(new[] { PrinterType.DesignerX2, PrinterType.DesignerXL2 }, page.UsingPrinters.Select(p => p.Type).ToArray());
            }
        }
    }
}
