namespace Slicer.Engine.Settings.Config
{
    /// <summary>
    /// Type of a setting as the "type" field of a *.def.json names it.
    /// </summary>
    public enum SettingType
    {
        @int,
        @float,
        @bool,
        str,
        @enum,
        category,
        extruder,
        optional_extruder,
        polygon,
        polygons,
        intArray,
    }
}
