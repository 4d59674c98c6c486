using System.Collections.Generic;
using System.Text;
using Slicer.Engine.Types;
using Xunit;

namespace TaskBuilder.Tests.Engine
{
    public class SliceResultTests
    {
        // Series-2 printers get their G-code through the post processor: a tool change takes the X/Y of the next G0.
        [Fact]
        public void Series2ToolChangeTakesTheNextTravelPosition()
        {
            var result = new SliceResult
            {
                GCodePrefix = ";TASK_TIME_POLYGON_0=100\n;EXTRUDER_0_FILLAMENT=0\n",
                GCodeLayers = new List<string> { ";LAYER:0\nG1 X1 Y1 E1\nT1\nG92 E0\nG0 F9000 X12.5 Y7 ;travel", "G1 X13 Y7 E0.1" },
            };

            string series2 = Encoding.UTF8.GetString(result.GetFileData(null, "", "", "M2", false, true));
            string series1 = Encoding.UTF8.GetString(result.GetFileData(null, "", "", "M2", false, false));

            Assert.Contains("G1 X1 Y1 E1\nT1 X12.5 Y7\nG92 E0\nG0 F9000 X12.5 Y7 ;travel\nG1 X13 Y7 E0.1\nM2", series2);
            Assert.Contains("\nT1\nG92 E0\n", series1);
            Assert.Contains(";TASK_TIME_PRINTOFORMER_0=120\n", series2);   // time corrected for two nozzles
        }
    }
}
