using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Slicer.Engine.TimeEstimate;
using Slicer.Engine.TimeEstimate.Types;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.utils;
using TaskBuilder.view.VelraNixCommon;
using Xunit;

namespace TaskBuilder.Tests.TimeEstimate
{
    // The G-code editor's estimate: TimeEstimateThread reads the printer's shipped settings and runs a G-code file
    // through XCore once per print mode.
    [Collection("Shared program state")]
    public class TimeEstimateThreadTests
    {
        [Fact]
        public void GCodeFileIsEstimatedForEachPrintMode()
        {
            AccountManager previous = GlobalAccountManager.Instance;   // the thread reads its SpeedOptimization
            GlobalAccountManager.SetInstance(new AccountManager(false, Guid.NewGuid(), string.Empty, AccountContext.Empty));
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { "T0", "G92 E0", "G1 X100 Y0 E5 F3000", "G1 X100 Y50 E7.5", "G10", "G0 X0 Y50 F9000", "G11", "G1 X0 Y0 E10 F3000" });
            var thread = new TimeEstimateThread(new TaskParamsClass { PrinterType = PrinterType.DesignerXPro2, TaskType = 1 }, file);
            Dictionary<PrintMode, TimeEstimateResult> result = null;
            string error = null;
            var done = new ManualResetEventSlim();
            thread.ErrorReport += (s, e) => error = e;
            thread.ProcessComplete += (s, e) => { result = e; done.Set(); };

            thread.Start();

            Assert.True(done.Wait(30000));
            GlobalAccountManager.SetInstance(previous);
            File.Delete(file);
            Assert.Null(error);
            Func<PrintMode, double> total = m => result[m].durations.Values.SelectMany(d => d).Sum();
            Assert.True(total(PrintMode.SingleMaterial) > total(PrintMode.DoubleMaterial));   // 20 mm/s against 60 mm/s
            Assert.True(total(PrintMode.DoubleMaterial) > total(PrintMode.SingleColor));      // 60 mm/s against 80 mm/s
            Assert.Equal(1u, result[PrintMode.SingleColor].retract_count[0]);
        }
    }
}
