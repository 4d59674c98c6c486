using System.Collections.Generic;

namespace Slicer.Engine.TimeEstimate.Types
{
    /// <summary>
    /// The speeds (mm/s) of one tool in one print mode.
    /// </summary>
    public class ToolSpeedConfig : Dictionary<SpeedProfile, float>
    {
    }
}
