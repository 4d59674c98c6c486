using System.Collections.Generic;
using System.IO;
using Slicer.Engine.TimeEstimate;
using Slicer.Engine.TimeEstimate.Types;
using TaskBuilder.view.TransformationForms;
using TaskBuilder.view.utils;
using Xunit;

namespace TaskBuilder.Tests.TimeEstimate
{
    // The time-calculation form shows a task's estimates, one speed profile per nozzle. Needs a display: xvfb-run -a.
    public class TimeCalculateControlTests
    {
        [Theory]
        [InlineData(PrinterType.DesignerXPro2, true)]
        [InlineData(PrinterType.DesignerX2, false)]
        public void SecondNozzleProfileIsOfferedOnlyForTwoNozzles(PrinterType printer, bool secondShown)
        {
            new Trans(Path.Combine(Main.polygonPath, "translations"));
            var result = new TimeEstimateResult();
            result.ReInit(2);
            var task = new TaskParamsClass { PrinterType = printer, TimeEstimate = new Dictionary<PrintMode, TimeEstimateSeries2>() };
            foreach (PrintMode mode in new[] { PrintMode.SingleMaterial, PrintMode.DoubleMaterial, PrintMode.SingleColor })
                task.TimeEstimate[mode] = new TimeEstimateSeries2(result);

            using (var control = new TimeCalculateControl())
            {
                control.SetTimeInfo(task);
                Assert.Equal(secondShown, control.Controls.Find("speedProfileType_2", true)[0].Visible);
                Assert.NotEmpty(control.Controls.Find("resultLabel", true)[0].Text);
            }
        }
    }
}
