using System.Collections.Generic;

namespace Slicer.Engine.TimeEstimate.Types
{
    /// <summary>
    /// The speeds of every tool (index = tool number) in one print mode.
    /// </summary>
    public class ToolSpeedConfigList : List<ToolSpeedConfig>
    {
    }
}
