namespace Slicer.Engine.TimeEstimate.Processor
{
    /// <summary>
    /// Motors a motion's timing is worked out for (index into the n_* / t_* arrays of FW_MotionParamStruct):
    /// the CoreXY motors A (Core) and B (XB), the extruder (E) and the bed (Z).
    /// </summary>
    public enum CalcTimeP
    {
        Core = 0,
        XB = 1,
        E = 2,
        Z = 3
    }
}
