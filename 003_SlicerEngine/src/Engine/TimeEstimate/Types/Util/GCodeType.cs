namespace Slicer.Engine.TimeEstimate.Types
{
    public enum GCodeType
    {
        Plgx,
        GCode
    }
}
