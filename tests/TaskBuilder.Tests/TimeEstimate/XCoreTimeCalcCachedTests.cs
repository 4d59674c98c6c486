using System;
using System.Collections.Generic;
using System.Linq;
using Slicer.Engine.TimeEstimate;
using Slicer.Engine.TimeEstimate.Types;
using Xunit;

namespace TaskBuilder.Tests.TimeEstimate
{
    // Print-time estimate of a short G-code, line by line, as TimeEstimateThread feeds it to XCore.
    public class XCoreTimeCalcCachedTests
    {
        const float Acc = 1000, Jerk = 10, PrintSpeed = 25, MaxSpeed = 200;
        const float BedSpeed = 5, BedAcc = 200, BedStart = 1, Hop = 1, Retract = 2, RetractSpeed = 40;

        static GeneralSettings Settings()
        {
            var s = new Dictionary<string, string>
            {
                { "machine_comment_0", "CFG_MOTION_ACC=1000 CFG_EXTRUDER_MAX_SPEED=200 CFG_BED_SERVICE_V0=1 CFG_BED_SERVICE_VK=1 CFG_BED_SERVICE_VLIN=5 CFG_BED_SERVICE_AACC=200" },
                { "machine_max_jerk_xy", "10" }, { "machine_max_jerk_z", "0.4" }, { "machine_max_jerk_e", "5" },
                { "machine_acceleration", "1000" }, { "machine_max_acceleration_x", "3000" }, { "machine_extruder_count", "1" },
                { "skirt_brim_speed", "50" }, { "retraction_amount", "2" }, { "retraction_retract_speed", "40" },
                { "retraction_prime_speed", "40" }, { "retraction_hop_enabled", "True" }, { "retraction_hop", "1" },
            };
            foreach (var path in new[] { "wall_0", "wall_x", "topbottom", "support", "skirt_brim", "infill", "support_infill", "travel", "support_interface", "prime_tower" })
            {
                s["speed_" + path] = path == "travel" ? "150" : "50";
                s["jerk_" + path] = "10";
            }
            return new GeneralSettings(s);
        }

        // The print mode runs print paths at half the slicer's 50 mm/s.
        static double Estimate(params string[] gcode)
        {
            var tool = new ToolSpeedConfig
            {
                { SpeedProfile.Skirt, 25 }, { SpeedProfile.External, 25 }, { SpeedProfile.Infill, 25 },
                { SpeedProfile.CombingAndTravel, 150 }, { SpeedProfile.Internal, 25 }, { SpeedProfile.Move, 150 },
            };
            var calc = new XCoreTimeCalcCached(Settings(), new List<ToolSpeedConfigList> { new ToolSpeedConfigList { tool } });
            foreach (string line in gcode)
                calc.ProcessLine(line);
            calc.FinishBuffer();
            var result = calc.GetResult().Single();
            return result.durations.Values.SelectMany(d => d).Sum();
        }

        // Accelerate from the jerk speed to v, cruise, brake back to the jerk speed.
        static double Trapezoid(double length, double v, double acc, double start)
        {
            double t = (v - start) / acc, s = (v * v - start * start) / (2 * acc);
            return 2 * t + (length - 2 * s) / v;
        }

        static readonly string[] Job =
        {
            "M1105 S6 ; infill",
            "G1 X100 Y0 E5 F3000",
            "G1 X100 Y50 E7.5",
            "G10",
            "G0 X0 Y50 F9000",
            "G11",
            "G1 X0 Y0 E10 F3000",
        };

        [Fact]
        public void EstimateIsTheTimeOfTheMovesAtTheConfiguredSpeeds()
        {
            double expected =
                Trapezoid(100, PrintSpeed, Acc, Jerk) + Trapezoid(50, PrintSpeed, Acc, Jerk)   // stop at the 90° corner
                + 2 * (Trapezoid(Hop, BedSpeed, BedAcc, BedStart) + Retract / RetractSpeed)    // retract with hop, and back
                + Trapezoid(100, MaxSpeed, Acc, Jerk)                                          // travel with the bed lowered
                + Trapezoid(50, PrintSpeed, Acc, Jerk);

            Assert.InRange(Estimate(Job), expected * 0.98, expected * 1.02);
        }

        [Fact]
        public void UnreadableLineIsSkipped()
        {
            string[] withBad = Job.Take(2).Concat(new[] { "G1 X1O0 Y50 E6", "#garbage!" }).Concat(Job.Skip(2)).ToArray();

            Assert.Equal(Estimate(Job), Estimate(withBad), 6);
        }
    }
}
