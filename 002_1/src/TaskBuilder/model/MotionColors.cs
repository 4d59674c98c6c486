using System.Collections.Generic;
using System.Drawing;

namespace TaskBuilder.model
{
    /// <summary>
    /// The colours of the print paths by motion type and by nozzle, whether paths are coloured by motion or by nozzle,
    /// and which are hidden (HidedMotions: bit n hides VelraNixMotionTypes n; HidedNozzles: bit n hides nozzle n+1).
    /// One instance for the program.
    /// </summary>
    public class MotionColors
    {
        private static MotionColors instance;

        public Dictionary<VelraNixMotionTypes, Color> ColorsByMotion { get; } = new Dictionary<VelraNixMotionTypes, Color>()
        {
            { VelraNixMotionTypes.Empty, Color.Gray },
            { VelraNixMotionTypes.ExtLoops, Color.FromArgb(255, 140, 0) },
            { VelraNixMotionTypes.IntLoops, Color.FromArgb(255, 215, 0) },
            { VelraNixMotionTypes.Bridges, Color.FromArgb(0, 191, 255) },
            { VelraNixMotionTypes.TopBottomLayers, Color.FromArgb(220, 20, 60) },
            { VelraNixMotionTypes.Infill, Color.FromArgb(50, 205, 50) },
            { VelraNixMotionTypes.Travel, Color.FromArgb(128, 128, 128) },
            { VelraNixMotionTypes.Adhesion, Color.FromArgb(186, 85, 211) },
            { VelraNixMotionTypes.Support, Color.FromArgb(70, 130, 180) },
            { VelraNixMotionTypes.SupportISP, Color.FromArgb(0, 139, 139) },
            { VelraNixMotionTypes.SupportSISP, Color.FromArgb(123, 104, 238) },
            { VelraNixMotionTypes.Seam, Color.FromArgb(255, 255, 255) },
            { VelraNixMotionTypes.SeamPoint, Color.FromArgb(255, 0, 255) },
        };

        public Color[] ColorsByNozzle { get; } = new Color[] { Color.FromArgb(255, 128, 0), Color.FromArgb(0, 160, 255) };

        // as the path mode combo's first item, which the main window selects without its handler (Main.translate)
        public MotionsModeTypes MotionsMode { get; set; } = MotionsModeTypes.NozzlesMode;

        public uint HidedMotions { get; set; }

        public uint HidedNozzles { get; set; }

        public static MotionColors GetInstance()
        {
            if (instance == null) instance = new MotionColors();
            return instance;
        }
    }
}
