/*
 * Holds per-extruder time and count totals for a print estimate, with each extruder indexed from
 * zero in parallel lists and in a dictionary of duration slots. ReInit has to run before Reset or
 * Add, because those two index the lists and the dictionary up to extruder_count and expect every
 * entry to exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Slicer.Engine.TimeEstimate
{
    public class TimeEstimateResult
    {
        /// <summary>
        /// Keyed by extruder index, and ReInit gives each key a list of 30 zero slots.
        /// </summary>
        public Dictionary<int, List<double>> durations;
        public double extra_time;
        public int extruder_count;
        public List<uint> retract_count;
        public List<uint> zhopp_count;
        public List<uint> tool_change_count;

        public TimeEstimateResult()
        {
            durations = new Dictionary<int, List<double>>();
            extruder_count = 0;
            extra_time = 0;
            retract_count = new List<uint>();
            zhopp_count = new List<uint>();
            tool_change_count = new List<uint>();
        }

        public void ReInit(int extruder_count)
        {
            this.extruder_count = extruder_count;
            retract_count.Clear();
            zhopp_count.Clear();
            tool_change_count.Clear();
            for (int n = 0; n < extruder_count; n++)
            {
                retract_count.Add(0);
                zhopp_count.Add(0);
                tool_change_count.Add(0);
                // Each call replaces the list for this key, so earlier durations for extruders
                // below the new count are discarded.
                durations[n] = Enumerable.Range(0, 30).Select(i => (double)0.0).ToList();
            }
        }

        void Reset()
        {
            extra_time = 0;
            for (int n = 0; n < extruder_count; n++)
            {
                retract_count[n] = 0;
                zhopp_count[n] = 0;
                for (int i = 0; i < durations[n].Count; i++)
                {
                    durations[n][i] = 0.0;
                }
            }
        }

        /// <summary>
        /// Sums other into this object slot by slot, so other needs at least extruder_count entries
        /// in its count lists and 30 duration slots for each of those extruders.
        /// </summary>
        void Add(TimeEstimateResult other)
        {
            extra_time += other.extra_time;
            for (int n = 0; n < extruder_count; n++)
            {
                retract_count[n] += other.retract_count[n];
                zhopp_count[n] += other.zhopp_count[n];
                for (int i = 0; i < 30; i++)
                {
                    durations[n][i] += other.durations[n][i];
                }
            }
        }
    }
}
