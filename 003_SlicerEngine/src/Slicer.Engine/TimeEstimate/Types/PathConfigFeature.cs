namespace Slicer.Engine.TimeEstimate.Types
{
    /// <summary>
    /// Kind of path a move belongs to (the engine's print feature types, same order as its time estimates);
    /// the value is the index into TimeEstimateResult.durations.
    /// </summary>
    public enum PathConfigFeature
    {
        None = 0,
        Inset0 = 1,
        InsetX = 2,
        Skin = 3,
        Support = 4,
        Skirt = 5,
        Infill = 6,
        SupportInfill = 7,
        Travel = 8,
        Retract = 9,
        SupportInterface = 10,
        PrimeTower = 11
    }
}
