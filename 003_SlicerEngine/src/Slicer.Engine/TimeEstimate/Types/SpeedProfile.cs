namespace Slicer.Engine.TimeEstimate.Types
{
    /// <summary>
    /// Speed groups of a print mode (see ToolSpeedConfig): the speed the printer runs each kind of path at.
    /// </summary>
    public enum SpeedProfile
    {
        Skirt,
        External,
        Infill,
        CombingAndTravel,
        Internal,
        Move
    }
}
