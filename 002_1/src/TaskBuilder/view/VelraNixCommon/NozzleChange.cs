namespace TaskBuilder.view.VelraNixCommon
{
    /// <summary>Which nozzle prints a model or a part of it (its NozzleIndex): both nozzles.</summary>
    public enum NozzleChange
    {
        BOTH = 3,
    }
}
