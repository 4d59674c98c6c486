using System;
using System.Collections.Generic;
using System.Drawing;
using Slicer.Engine.TimeEstimate.Types;

namespace TaskBuilder.view.utils
{
    /// <summary>What the local task base keeps of a task file's header (Main.GetGCodeParams): its id (;TID:), size,
    /// creation time, picture, print time and filament, the printer and nozzles it was sliced for, its main slicing
    /// figures and its print-time estimates (;M1120 / ;M1121).</summary>
    public class ShortTaskParamsClass
    {
        public Guid Guid = Guid.Empty;
        public long TaskSize;
        public DateTime TaskCreationTime;

        public Image Icon;
        /// <summary>Print time, s</summary>
        public int Time;
        /// <summary>Filament of each nozzle, cm³</summary>
        public float[] FilamentVolume = new float[2];
        public PrinterType PrinterType = PrinterType.None;
        public int[] SoplosType = new int[2];
        public int ActiveSoplo;
        public int UserType;
        public float LayerHeight;
        public string PerimWidth;
        public string InfillWidth;
        public string PerimCount;
        public string InfillPercent;
        public int Support;
        public bool Soluble;
        public Dictionary<PrintMode, TimeEstimateSeries2> TimeEstimate;
    }
}
