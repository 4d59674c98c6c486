using System.Globalization;
using Slicer.Engine.TimeEstimate.GCode;
using Slicer.Engine.TimeEstimate.Types;

namespace Slicer.Engine.TimeEstimate.Processor
{
    /// <summary>
    /// State of the printer as the G-code sets it, line by line: position, feed rate, tool, layer, path kind,
    /// and the firmware retraction (G10/G11) with the printer's retraction settings.
    /// </summary>
    public class PlayerContext
    {
        private bool relative;
        private bool relativeE;
        private bool retracted;

        public PlayerContext(GeneralSettings settings)
        {
            this.Position = new GCodePosition();
            this.PathFeature = new PathFeatureConfig(settings);
            this.Feature = PathConfigFeature.Inset0;

            this.RetractLength = settings.getFloat("retraction_amount");
            this.RetractSpeed = settings.getVelocity("retraction_retract_speed");
            this.PrimeSpeed = settings.getVelocity("retraction_prime_speed");
            this.HopHeight = settings.getBool("retraction_hop_enabled") ? settings.getFloat("retraction_hop") : 0;

            this.FeedRate = this.PathFeature.Get(PathConfigFeature.Travel).Speed * 60f;
        }

        public GCodePosition Position { get; private set; }

        public PathFeatureConfig PathFeature { get; private set; }

        /// <summary>Current feed rate, mm/min.</summary>
        public float FeedRate { get; private set; }

        public int Tool { get; private set; }

        public int Layer { get; private set; }

        public PathConfigFeature Feature { get; private set; }

        /// <summary>Filament drawn back by G10, mm.</summary>
        public float RetractLength { get; private set; }

        /// <summary>Retract speed, mm/s.</summary>
        public float RetractSpeed { get; private set; }

        /// <summary>Unretract speed, mm/s.</summary>
        public float PrimeSpeed { get; private set; }

        /// <summary>Bed lowering while retracted, mm.</summary>
        public float HopHeight { get; private set; }

        public void ApplyLineCommand(LineCommand cmd)
        {
            switch (cmd.Command)
            {
                case "G0":
                case "G1":
                    if (cmd.Has('F'))
                    {
                        this.FeedRate = cmd.Get('F', this.FeedRate);
                    }

                    this.Position.X = this.Axis(cmd, 'X', this.Position.X, this.relative);
                    this.Position.Y = this.Axis(cmd, 'Y', this.Position.Y, this.relative);
                    this.Position.Z = this.Axis(cmd, 'Z', this.Position.Z, this.relative);
                    this.Position.E = this.Axis(cmd, 'E', this.Position.E, this.relativeE);
                    break;
                case "G10":
                    if (!this.retracted)
                    {
                        this.retracted = true;
                        this.Position.E -= this.RetractLength;
                        this.Position.Z += this.HopHeight;
                    }
                    break;
                case "G11":
                    if (this.retracted)
                    {
                        this.retracted = false;
                        this.Position.E += this.RetractLength;
                        this.Position.Z -= this.HopHeight;
                    }
                    break;
                case "G90":
                    this.relative = false;
                    this.relativeE = false;
                    break;
                case "G91":
                    this.relative = true;
                    this.relativeE = true;
                    break;
                case "M82":
                    this.relativeE = false;
                    break;
                case "M83":
                    this.relativeE = true;
                    break;
                case "G92":
                    if (cmd.Parameters.Count == 0)
                    {
                        this.Position.Set(new GCodePosition());
                    }
                    else
                    {
                        this.Position.X = cmd.Get('X', this.Position.X);
                        this.Position.Y = cmd.Get('Y', this.Position.Y);
                        this.Position.Z = cmd.Get('Z', this.Position.Z);
                        this.Position.E = cmd.Get('E', this.Position.E);
                    }
                    break;
                case "M532":
                    // progress report: L is the layer now printed
                    if (cmd.Has('L'))
                    {
                        this.Layer = (int)cmd.Get('L', 0);
                    }
                    break;
                case "M1105":
                    // path kind of the moves that follow
                    if (cmd.Has('S'))
                    {
                        this.Feature = (PathConfigFeature)(int)cmd.Get('S', 0);
                    }
                    break;
                default:
                    if (cmd.Command != null && cmd.Command[0] == 'T')
                    {
                        // T0/T1, and T10/T11 for the same tools
                        this.Tool = int.Parse(cmd.Command.Substring(1), CultureInfo.InvariantCulture) % 10;
                    }
                    break;
            }
        }

        private float Axis(LineCommand cmd, char letter, float current, bool isRelative)
        {
            if (!cmd.Has(letter))
            {
                return current;
            }

            return isRelative ? current + cmd.Get(letter, 0) : cmd.Get(letter, 0);
        }
    }
}
