using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Slicer.Engine.TimeEstimate;
using Slicer.Engine.TimeEstimate.Types;
using TaskBuilder.view.TransformationForms;
using TaskBuilder.view.utils;
using Xunit;

namespace TaskBuilder.Tests.TimeEstimate
{
    // The time-calculation form shows a task's print time for the speed mode chosen for each nozzle.
    // Needs a display: xvfb-run -a.
    public class TimeCalculateControlTests
    {
        public TimeCalculateControlTests()
        {
            new Trans(Path.Combine(Main.polygonPath, "translations"));
        }

        static TaskParamsClass Task(PrinterType printer)
        {
            var task = new TaskParamsClass { PrinterType = printer, TimeEstimate = new Dictionary<PrintMode, TimeEstimateSeries2>() };
            var result = new TimeEstimateResult();
            result.ReInit(2);
            foreach (PrintMode mode in new[] { PrintMode.SingleMaterial, PrintMode.DoubleMaterial, PrintMode.SingleColor })
                task.TimeEstimate[mode] = new TimeEstimateSeries2(result);
            task.TimeEstimate[PrintMode.DoubleMaterial].Durations[0] = 5400;   // nozzle 1, standard: 1.5 h
            task.TimeEstimate[PrintMode.DoubleMaterial].Durations[1] = 600;
            task.TimeEstimate[PrintMode.SingleColor].Durations[1] = 1200;      // nozzle 2, draft
            return task;
        }

        static Control Find(Control parent, string name) => parent.Controls.Find(name, true)[0];

        [Fact]
        public void TimeIsTheSumOfEachNozzlesChosenMode()
        {
            using (var control = new TimeCalculateControl())
            {
                control.SetTimeInfo(Task(PrinterType.DesignerXPro2));
                Assert.Equal(string.Format(Trans.T("L_TASK_TIME_FULL_UNIT"), 1, 40), Find(control, "resultLabel").Text);

                ((ComboBox)Find(control, "speedProfileType_2")).SelectedIndex = 2;
                Assert.Equal(string.Format(Trans.T("L_TASK_TIME_FULL_UNIT"), 1, 50), Find(control, "resultLabel").Text);
            }
        }

        [Fact]
        public void EditorsTimeCountsToolChangesAsTheFormDoes()
        {
            var task = Task(PrinterType.DesignerXPro2);
            task.TimeEstimate[PrintMode.DoubleMaterial].Switches[0] = 4645;   // x 0.775 s: 1 h; the form's standard mode
            task.TimeEstimate[PrintMode.SingleMaterial].Durations[0] = 3600;
            task.TimeEstimate[PrintMode.SingleMaterial].Durations[1] = 600;
            task.TimeEstimate[PrintMode.SingleMaterial].Switches[0] = 2323;   // x 0.775 s: 0.5 h; the editor's mode
            using (var control = new TimeCalculateControl())
            using (var strip = new TimeEstimatedControl())
            {
                control.SetTimeInfo(task);
                Assert.Equal(string.Format(Trans.T("L_TASK_TIME_FULL_UNIT"), 2, 40), Find(control, "resultLabel").Text);
                strip.PrepareEstimatedTimeFrame(task.TimeEstimate);
                Assert.Equal(string.Format(Trans.T("L_TASK_TIME_FULL_UNIT"), 1, 40), strip.Controls.OfType<LinkLabel>().Single().Text);
            }
        }

        [Theory]
        [InlineData(PrinterType.DesignerXPro2, true)]
        [InlineData(PrinterType.DesignerX2, false)]
        public void SecondNozzleModeIsOfferedOnlyForTwoNozzles(PrinterType printer, bool secondShown)
        {
            using (var control = new TimeCalculateControl())
            {
                control.SetTimeInfo(Task(printer));
                Assert.Equal(secondShown, Find(control, "speedProfileType_2").Visible);
            }
        }
    }
}
