/*
 * Callback delivering GCodeShort lines, a uint pause list, PathTimeElapsedClass timing,
 * RecTaskParams, a LoadGCodeStatus warning and isKiss.
 */
using System;
using System.Collections.Generic;
using TaskBuilder.model;

namespace TaskBuilder.view.utils
{
    public delegate void SetContentThreadCallback(List<GCodeShort> lines, List<UInt32> pauseList, PathTimeElapsedClass pathTime, RecTaskParams taskParams, LoadGCodeStatus warning, Boolean isKiss);
}
