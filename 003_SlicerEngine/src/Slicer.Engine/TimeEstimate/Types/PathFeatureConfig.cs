using System.Collections.Generic;

namespace Slicer.Engine.TimeEstimate.Types
{
    /// <summary>
    /// Slicer speed (mm/s) and jerk (mm/s) of a path kind; the object built from the settings holds one
    /// entry per PathConfigFeature, returned by Get.
    /// </summary>
    public class PathFeatureConfig
    {
        private static readonly Dictionary<PathConfigFeature, string> SettingNames = new Dictionary<PathConfigFeature, string>
        {
            { PathConfigFeature.None, "travel" },
            { PathConfigFeature.Inset0, "wall_0" },
            { PathConfigFeature.InsetX, "wall_x" },
            { PathConfigFeature.Skin, "topbottom" },
            { PathConfigFeature.Support, "support" },
            { PathConfigFeature.Skirt, "skirt_brim" },
            { PathConfigFeature.Infill, "infill" },
            { PathConfigFeature.SupportInfill, "support_infill" },
            { PathConfigFeature.Travel, "travel" },
            { PathConfigFeature.Retract, "travel" },
            { PathConfigFeature.SupportInterface, "support_interface" },
            { PathConfigFeature.PrimeTower, "prime_tower" },
        };

        private readonly Dictionary<PathConfigFeature, PathFeatureConfig> features = new Dictionary<PathConfigFeature, PathFeatureConfig>();

        public float Speed { get; private set; }

        public float Jerk { get; private set; }

        private PathFeatureConfig()
        {
        }

        /// <summary>
        /// Reads speed_&lt;path&gt; and jerk_&lt;path&gt; of every path kind (the skirt's speed is skirt_brim_speed).
        /// </summary>
        public PathFeatureConfig(GeneralSettings settings)
        {
            foreach (KeyValuePair<PathConfigFeature, string> item in SettingNames)
            {
                string speedKey = item.Key == PathConfigFeature.Skirt ? "skirt_brim_speed" : "speed_" + item.Value;
                this.features[item.Key] = new PathFeatureConfig
                {
                    Speed = settings.getVelocity(speedKey),
                    Jerk = settings.getVelocity("jerk_" + item.Value),
                };
            }
        }

        public PathFeatureConfig Get(PathConfigFeature feature)
        {
            PathFeatureConfig config;
            return this.features.TryGetValue(feature, out config) ? config : this.features[PathConfigFeature.None];
        }
    }
}
