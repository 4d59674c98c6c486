using System;
using System.Globalization;
using Slicer.Engine.TimeEstimate.Types;

namespace TaskBuilder.model
{
    /// <summary>
    /// The printer's state as a task's G-code sets it, line by line: position (G0/G1, G90/G91, G92), filament position
    /// (M82/M83), feed rate, nozzle (T0/T1, T10/T11) and the kind of path the moves draw ("M1105 S&lt;kind&gt;", the
    /// engine's path kinds as the time estimate reads them, PathConfigFeature; moves before any are outer walls).
    /// HighSpeedTask: filament is laid faster than HighSpeedFeedrate, which only the high-speed profiles do
    /// (series2_high_speed: 100-120 mm/s; the base profiles: 40-60 mm/s).
    /// </summary>
    public class GCodeAnalyzer
    {
        /// <summary>mm/min</summary>
        public const float HighSpeedFeedrate = 80 * 60;

        public float x, y, z, f;
        public double e;
        public int activeExtruder;
        public VelraNixMotionTypes motionType = VelraNixMotionTypes.ExtLoops;
        public bool relative, relativeE;

        public bool HighSpeedTask;

        /// <summary>Applies one line (without its comment); true for a move that laid filament.</summary>
        public bool Analyze(string line)
        {
            string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return false;
            string command = words[0].ToUpperInvariant();
            switch (command)
            {
                case "G0":
                case "G1":
                    float x0 = x, y0 = y, z0 = z;
                    double e0 = e;
                    f = (float)Get(words, 'F', f);
                    x = (float)(relative ? x + Get(words, 'X', 0) : Get(words, 'X', x));
                    y = (float)(relative ? y + Get(words, 'Y', 0) : Get(words, 'Y', y));
                    z = (float)(relative ? z + Get(words, 'Z', 0) : Get(words, 'Z', z));
                    e = relativeE ? e + Get(words, 'E', 0) : Get(words, 'E', e);
                    bool extruded = e > e0 && (x != x0 || y != y0 || z != z0);
                    if (extruded && f > HighSpeedFeedrate)
                        HighSpeedTask = true;
                    return extruded;
                case "G90":
                    relative = relativeE = false;
                    break;
                case "G91":
                    relative = relativeE = true;
                    break;
                case "M82":
                    relativeE = false;
                    break;
                case "M83":
                    relativeE = true;
                    break;
                case "G92":
                    if (words.Length == 1)
                    {
                        x = y = z = 0;
                        e = 0;
                    }
                    x = (float)Get(words, 'X', x);
                    y = (float)Get(words, 'Y', y);
                    z = (float)Get(words, 'Z', z);
                    e = Get(words, 'E', e);
                    break;
                case "M1105":
                    if (Has(words, 'S'))
                        motionType = ToMotionType((PathConfigFeature)(int)Get(words, 'S', 0));
                    break;
                default:
                    if (command.Length > 1 && command[0] == 'T' && int.TryParse(command.Substring(1), NumberStyles.None, CultureInfo.InvariantCulture, out int tool))
                        activeExtruder = tool % 10;
                    break;
            }
            return false;
        }

        /// <summary>The colour group (MotionColors) of the engine's path kind.</summary>
        public static VelraNixMotionTypes ToMotionType(PathConfigFeature feature)
        {
            switch (feature)
            {
                case PathConfigFeature.Inset0: return VelraNixMotionTypes.ExtLoops;
                case PathConfigFeature.InsetX: return VelraNixMotionTypes.IntLoops;
                case PathConfigFeature.Skin: return VelraNixMotionTypes.TopBottomLayers;
                case PathConfigFeature.Support:
                case PathConfigFeature.SupportInfill: return VelraNixMotionTypes.Support;
                case PathConfigFeature.SupportInterface: return VelraNixMotionTypes.SupportISP;
                case PathConfigFeature.Skirt:
                case PathConfigFeature.PrimeTower: return VelraNixMotionTypes.Adhesion;
                case PathConfigFeature.Infill: return VelraNixMotionTypes.Infill;
                case PathConfigFeature.Travel:
                case PathConfigFeature.Retract: return VelraNixMotionTypes.Travel;
                default: return VelraNixMotionTypes.Empty;
            }
        }

        private static bool Has(string[] words, char letter)
        {
            for (int i = 1; i < words.Length; i++)
                if (char.ToUpperInvariant(words[i][0]) == letter)
                    return true;
            return false;
        }

        private static double Get(string[] words, char letter, double value)
        {
            for (int i = 1; i < words.Length; i++)
                if (char.ToUpperInvariant(words[i][0]) == letter && double.TryParse(words[i].Substring(1), NumberStyles.Float, CultureInfo.InvariantCulture, out double v))
                    return v;
            return value;
        }
    }
}
