namespace Slicer.Engine.TimeEstimate.Processor
{
    /// <summary>
    /// G-code commands that make a move block: G0 travel, G1 print move, G10 retract, G11 unretract.
    /// </summary>
    public enum FW_MoveCommand
    {
        G0,
        G1,
        G10,
        G11
    }
}
