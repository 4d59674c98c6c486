namespace Slicer.Engine.TimeEstimate.Types
{
    public static class PrintFeatureConverter
    {
        /// <summary>
        /// The speed group of a print mode that a path kind is printed with.
        /// </summary>
        public static SpeedProfile toRenveraMichaSpeedProfile(PathConfigFeature feature)
        {
            switch (feature)
            {
                case PathConfigFeature.Skirt:
                case PathConfigFeature.PrimeTower:
                    return SpeedProfile.Skirt;
                case PathConfigFeature.Inset0:
                    return SpeedProfile.External;
                case PathConfigFeature.InsetX:
                case PathConfigFeature.Skin:
                case PathConfigFeature.SupportInterface:
                    return SpeedProfile.Internal;
                case PathConfigFeature.Infill:
                case PathConfigFeature.Support:
                case PathConfigFeature.SupportInfill:
                    return SpeedProfile.Infill;
                case PathConfigFeature.Travel:
                    return SpeedProfile.CombingAndTravel;
                default:
                    return SpeedProfile.Move;
            }
        }
    }
}
