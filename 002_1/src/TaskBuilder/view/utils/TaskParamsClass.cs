using System;
using System.Collections.Generic;
using Slicer.Engine.TimeEstimate.Types;
using TaskBuilder.view.VelraNixCommon;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// Parameters of a sliced task as the G-code editor shows them, with its print-time estimates.
    /// </summary>
    [Serializable]
    public class TaskParamsClass
    {
        public PrinterType PrinterType;
        /// <summary>Settings level the task was sliced with (1 = Pro in the old tasks).</summary>
        public int TaskType;
        public Dictionary<PrintMode, TimeEstimateSeries2> TimeEstimate;

        /// <summary>Settings the task was sliced with: common, global, per extruder, and per setting and mesh.</summary>
        public Dictionary<string, PresetsValueItem> Common;
        public Dictionary<string, PresetsValueItem> Global;
        public Dictionary<int, Dictionary<string, PresetsValueItem>> Extruders;
        public Dictionary<string, Dictionary<string, PresetsValueItem>> Local;

        public bool VelraNixStyle;
        public int PolygonBuild;
        public int ActiveSoplo;
        public int[] SoplosType = new int[2];

        public float LayerHeight;
        public float FirstLayerHeight;
        public float LayerWidth;
        public float InfillLayerWidth;
        public int SparseInfill;
        public int Infill;
        public int InfillPattern;
        public int[] Speed = new int[4];
        public float SkinWidth;
        public int PerimetersCount;

        public float SeamDepth;
        public float SeamGap;
        public int SeamJitter;
        public int SeamAlignment;
        public bool SeamHide;

        public bool Support;
        public bool Soluble;
        public bool Optimum;
        public int SupportDensity;
        public int SupportAngle;
        public bool CustomSupport;
        public float ZGap;
        public float MainXYGap;
        public float ZBand;
        public float SupportInflate;
        public int InterfaceLinesAngle;
        public float InterfaceLinesWidth;
        public float InterfaceLinesGap;
        public float XYGap;

        public bool Raft;
        public int AdhesionType;
        public float BrimDia;
        public float BrimGap;
    }
}
