using System;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// What a task file recommends for printing it (filaments and print speed, written as the task's header lines)
    /// and the task's id, which changes whenever the task is changed.
    /// </summary>
    [Serializable]
    public class RecTaskParams
    {
        public Guid Guid = Guid.Empty;
        /// <summary>The task's header carries the recommended filaments and speed</summary>
        public bool UseRecParams;
        public Filament RecFil1;
        public Filament RecFil2;
        /// <summary>Index of the recommended speed preset (draft, fast, standard, quality)</summary>
        public int RecSpeed;
        /// <summary>The task has the new header (;LINES_COUNT_IMAGE= ... ;PRINTOFORMER_END_PARAMS)</summary>
        public bool NewParamsType;
    }
}
