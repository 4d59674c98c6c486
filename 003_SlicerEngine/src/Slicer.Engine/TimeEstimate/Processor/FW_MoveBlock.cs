using System;
using Slicer.Engine.TimeEstimate.GCode;
using Slicer.Engine.TimeEstimate.Types;

namespace Slicer.Engine.TimeEstimate.Processor
{
    /// <summary>
    /// A move asked for by one G-code command: from where the estimate's head is to where the G-code puts it,
    /// with the speed, jerk and acceleration it runs at.
    /// </summary>
    public class FW_MoveBlock
    {
        public GCodePosition pos_start;
        public GCodePosition pos_end;
        /// <summary>Distance along each axis (absolute values).</summary>
        public GCodePosition absDelta;

        /// <summary>Speed the head may start and stop at, mm/s.</summary>
        public float cfg_jerk;
        public float cfg_acc;
        /// <summary>Asked-for speed, mm/s.</summary>
        public float speed;
        public int extruder;
        public PathConfigFeature featureType;

        public static FW_MoveBlock Create(FW_MoveCommand command, PlayerContext GContext, EstimateTimeContext EContext)
        {
            FW_MoveBlock block = new FW_MoveBlock();
            block.pos_start = new GCodePosition(EContext.Position);
            block.pos_end = new GCodePosition(GContext.Position);
            block.absDelta = new GCodePosition
            {
                X = Math.Abs(block.pos_end.X - block.pos_start.X),
                Y = Math.Abs(block.pos_end.Y - block.pos_start.Y),
                Z = Math.Abs(block.pos_end.Z - block.pos_start.Z),
                E = Math.Abs(block.pos_end.E - block.pos_start.E),
            };

            block.extruder = EContext.extruder;

            switch (command)
            {
                case FW_MoveCommand.G0:
                    block.featureType = PathConfigFeature.Travel;
                    block.speed = GContext.FeedRate / 60f;
                    break;
                case FW_MoveCommand.G10:
                    block.featureType = PathConfigFeature.Retract;
                    block.speed = GContext.RetractSpeed;
                    break;
                case FW_MoveCommand.G11:
                    block.featureType = PathConfigFeature.Retract;
                    block.speed = GContext.PrimeSpeed;
                    break;
                default:
                    block.featureType = EContext.featureType;
                    block.speed = GContext.FeedRate / 60f;
                    break;
            }

            block.cfg_jerk = Math.Min(GContext.PathFeature.Get(block.featureType).Jerk, EContext.max_xy_jerk);
            block.cfg_acc = EContext.acceleration;

            return block;
        }
    }
}
