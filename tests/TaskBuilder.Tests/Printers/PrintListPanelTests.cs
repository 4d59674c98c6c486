using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.ViewResources;
using TaskBuilder.view.utils;
using Xunit;

namespace TaskBuilder.Tests.Printers
{
    // The printer panel shows the state its tile last got from the printer. xvfb-run -a.
    public class PrintListPanelTests
    {
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        [Fact]
        public void PanelShowsThePrintersState()
        {
            new Trans(Path.Combine(Main.polygonPath, "translations"));
            var printer = new Printer(null) { MAC = "02:00:00:00:00:01", Name = "Stand-in printer", Nozzle1Type = 40, Profile1Name = "PLA", Activated = true };   // it answered the discovery
            printer.SetHardwareVersion(12, 0);
            printer.SetFirmwareVersion(20, 2024, 0);
            var pnc = new PrinterNetControl
            {
                Printer = printer, State = NetPrinterState.npstPrinting, Status = NetPrinterStatus.npsMainPrint,
                T1 = "215 °C", Bed = "60", Chamber = "40", FileName = "cube.plgx", Progress = 42, TimeLeft = "01:10"
            };
            using (var form = new Form())
            using (var panel = new PrintListPanel_V2(pnc))
            {
                form.Controls.Add(panel);
                form.Show();
                panel.ShowPrinterSettings();
                Control Named(string name) => All(panel).Single(c => c.Name == name);

                Assert.Equal("Stand-in printer", Named("printerNameLabel").Text);
                Assert.Equal("215 °C", Named("t1").Text);
                Assert.Equal("0.4", Named("n1Size").Text);
                Assert.Equal("PLA", Named("n1Material").Text);
                Assert.Equal("Bed: 60 °C", Named("bed").Text);
                Assert.Equal("Chamber: 40 °C", Named("chamber").Text);
                Assert.Equal("Printing: cube.plgx", Named("fileName").Text);
                Assert.Equal("01:10", Named("leftTimeLabel").Text);
                Assert.True(Named("leftTimeLabel").Visible);
                Assert.Equal(SkinParams.PrinterTypeString[(int)PrinterType.DesignerX2], Named("model").Text);
                Assert.Equal("2024.20", Named("version").Text);
                var progress = (EasyProgress)Named("progress");
                Assert.Equal(42, progress.Progress);
                Assert.Equal(NetPrinterStatus.npsMainPrint, progress.Status);
                Assert.True(Named("pauseButton").Enabled);
                Assert.False(Named("noConnectionPanel").Visible);

                printer.Activated = false;   // no answer
                panel.ShowPrinterSettings();
                Assert.True(Named("noConnectionPanel").Visible);
                Assert.Equal(0, progress.Progress);
            }
        }

        [Fact]
        public void PauseButtonPausesAPrintingPrinterAndResumesAPausedOne()
        {
            new Trans(Path.Combine(Main.polygonPath, "translations"));
            var printer = new Printer(null) { Name = "Stand-in printer", Nozzle1Type = 40, Activated = true };
            printer.SetHardwareVersion(12, 0);
            var pnc = new PrinterNetControl { Printer = printer, State = NetPrinterState.npstPrinting, Status = NetPrinterStatus.npsMainPrint };
            using (var panel = new PrintListPanel_V2(pnc))
            {
                var asked = new List<string>();
                panel.StartTaskPrinting += (s, e) => asked.Add("start");
                panel.PausePrintingTask += (s, e) => asked.Add("pause");
                panel.ResumePrintingTask += (s, e) => asked.Add("resume");
                Control pause = All(panel).Single(c => c.Name == "pauseButton");
                MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);

                click.Invoke(pause, new object[] { EventArgs.Empty });
                pnc.State = NetPrinterState.npstPaused;
                pnc.Status = NetPrinterStatus.npsPrintPaused;
                panel.ShowPrinterSettings();
                click.Invoke(pause, new object[] { EventArgs.Empty });

                Assert.Equal(new[] { "pause", "resume" }, asked);
            }
        }
    }
}
