using System;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// Print-time data of a loaded task: the time spent on each kind of path at the basic feed rate (seconds), the
    /// times the task file gives for the four speed presets (minutes, -1 when it gives none), the filament length
    /// per extruder (mm) and the task's parameters. GCodeEditor.GetTaskTime turns it into a print time.
    /// </summary>
    [Serializable]
    public class PathTimeElapsedClass
    {
        public TaskParamsClass TaskParams = new TaskParamsClass();

        public float[] TaskTime = { -1, -1, -1, -1 };
        public float[] FilamentLength = new float[2];
        /// <summary>Filament volume per nozzle when the task gives it (0: from the length)</summary>
        public float[] FilamentVolume = new float[2];

        public float JumpPath;
        public float PillarPath;
        public float RaftPath;
        public float SupportInrfPath;
        public float SupportPath;
        public float PerimeterPath;
        public float LoopPath;
        public float SolidPath;
        public float SparseInfillPath;
        public float StackedSparseInfillPath;
        public float RetractPath;
        public float CrownPath;
        public float PrimePillarPath;
        public float PausePoint;
        public float ExtruderWarmUp;
        public int SwitchCount;
    }
}
