using System;
using System.Collections.Generic;
using System.Linq;
using Slicer.Engine.TimeEstimate;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// Print-time estimate of a task in one print mode, per tool (0 and 1): print time in seconds, tool switches,
    /// retracts and bed hops (the numbers a task file keeps in its ;M1120 / ;M1121 lines).
    /// </summary>
    [Serializable]
    public class TimeEstimateSeries2
    {
        private const int ToolCount = 2;

        public Dictionary<int, double> Durations { get; set; }

        public Dictionary<int, uint> Switches { get; set; }

        public Dictionary<int, uint> Retracts { get; set; }

        public Dictionary<int, uint> ZHops { get; set; }

        public double ExtraTime { get; set; }

        public TimeEstimateSeries2()
        {
            Durations = new Dictionary<int, double>();
            Switches = new Dictionary<int, uint>();
            Retracts = new Dictionary<int, uint>();
            ZHops = new Dictionary<int, uint>();
            for (int i = 0; i < ToolCount; i++)
            {
                Durations[i] = 0;
                Switches[i] = 0;
                Retracts[i] = 0;
                ZHops[i] = 0;
            }
        }

        public TimeEstimateSeries2(TimeEstimateResult result) : this()
        {
            ExtraTime = result.extra_time;
            for (int i = 0; i < result.extruder_count; i++)
            {
                Durations[i] = result.durations[i].Sum();
                Switches[i] = result.tool_change_count[i];
                Retracts[i] = result.retract_count[i];
                ZHops[i] = result.zhopp_count[i];
            }
        }
    }
}
