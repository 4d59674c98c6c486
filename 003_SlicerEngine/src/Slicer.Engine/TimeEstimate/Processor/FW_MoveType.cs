namespace Slicer.Engine.TimeEstimate.Processor
{
    /// <summary>
    /// How a motion is timed: head only, bed only, head with filament, head with bed and filament (vase), filament only.
    /// </summary>
    public enum FW_MoveType
    {
        MoveXY,
        MoveZ,
        MoveXYE,
        MoveXYZE,
        MoveE
    }
}
