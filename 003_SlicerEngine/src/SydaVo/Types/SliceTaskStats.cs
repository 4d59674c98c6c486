/*
 * Plain data holders for per-task print statistics: a SliceTaskStats holds a list of per-extruder
 * entries, and each of those holds durations keyed by profile number. None of the lists has an
 * initializer, so each stays null until assigned.
 */
using System.Collections.Generic;

namespace Slicer.Engine.Types
{
    public class SliceTaskStats
    {
        public string TaskId { get; set; }
        public int ExtruderUsedCount  { get; set; }
        public int ExtruderTotalCount { get; set; }
        public int ExtruderStart { get; set; }
        public int ZHoppCount { get; set; }
        public int RetractCount { get; set; }
        public float LayerHeight { get; set; }
        public float FirstLayerHeight { get; set; }

        public List<SliceExtruderStats> ExtruderStats { get; set; }
    }

    public class SliceExtruderStats
    {
        public int Extruder { get; set; }
        public bool IsUsed { get; set; }
        public float NozzleSize { get; set; }
        public float FilamentVolume { get; set; }
        public List<SliceProfileDurationStats> DurationStats { get; set; }
    }

    public class SliceProfileDurationStats
    {
        public int Profile { get; set; }
        public int DurationSec { get; set; }
    }
}
