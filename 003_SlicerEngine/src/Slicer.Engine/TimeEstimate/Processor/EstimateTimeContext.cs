using System.Collections.Generic;
using System.Globalization;
using Slicer.Engine.TimeEstimate.GCode;
using Slicer.Engine.TimeEstimate.Types;

namespace Slicer.Engine.TimeEstimate.Processor
{
    /// <summary>
    /// The estimate of one print mode: the motion planner's state (position, motor step counters, buffered motions),
    /// the firmware's motion constants and the running result.
    /// </summary>
    public class EstimateTimeContext
    {
        /// <summary>Share of the peak speed worked out for a motion that is used (forward pass).</summary>
        public float CFG_MOTION_LINEAR = 1.0f;
        /// <summary>The same for the backward pass.</summary>
        public float CFG_MOTION_LINEAR_SD = 1.0f;
        /// <summary>Corner speed at a 9° turn, mm/s (a 90° turn allows a tenth of it).</summary>
        public float CFG_MOTION_VCOS_MAX = 100f;
        /// <summary>Acceleration of moves at full speed (travel with the bed lowered), mm/s².</summary>
        public float CFG_MOTION_ACC = 1000f;
        /// <summary>Highest head speed, mm/s.</summary>
        public float CFG_EXTRUDER_MAX_SPEED = 200f;
        /// <summary>Bed moves: start, end and top speed (mm/s), acceleration (mm/s²).</summary>
        public float CFG_BED_SERVICE_V0 = 1f;
        public float CFG_BED_SERVICE_VK = 1f;
        public float CFG_BED_SERVICE_VLIN = 10f;
        public float CFG_BED_SERVICE_AACC = 100f;
        /// <summary>Lowest print speed on the first layer, mm/s.</summary>
        public float GCODE_EXTRUDER_MIN_SPEED = 10f;
        /// <summary>Motor steps per mm.</summary>
        public float SPM_XY = 80f;
        public float SPM_E = 400f;
        public float SPM_Z = 400f;

        public float max_xy_jerk;
        public float max_z_jerk;
        public float max_e_jerk;
        public float acceleration;

        public int extruder;
        public int extruder_count;
        public int layer_number;
        public int tool_change_count;
        public PathConfigFeature featureType;

        public bool ZHopState;
        public bool RetractState;
        public bool vase_mode;
        /// <summary>Print moves are buffered whose exit speed is still to be planned.</summary>
        public bool GCodeLockMove;

        public double cumulative_time_ms;
        public double cumulative_t_total;

        /// <summary>Step counters of the CoreXY motors, the extruders and the bed.</summary>
        public int Extruder_ExtruderPositionAgcode;
        public int Extruder_ExtruderPositionBgcode;
        public List<int> Extruder_ExtruderPositionEgcode;
        public int Bed_BedPositionZgcode;

        public EstimateTimeContext()
        {
            this.CachedMotions = new LinkedList<FW_MotionParamStruct>();
            this.result = new TimeEstimateResult();
            this.Position = new GCodePosition();
            this.toolSpeedProfiles = new ToolSpeedConfigList();
            this.Extruder_ExtruderPositionEgcode = new List<int>();
        }

        public LinkedList<FW_MotionParamStruct> CachedMotions { get; private set; }

        public TimeEstimateResult result { get; private set; }

        public GCodePosition Position { get; private set; }

        public ToolSpeedConfigList toolSpeedProfiles { get; private set; }

        /// <summary>
        /// Takes the firmware's motion constants from the machine comment, given as NAME=value pairs
        /// (e.g. "CFG_MOTION_ACC=1500 SPM_XY=100"); names not given keep their defaults.
        /// </summary>
        public void InitCFG(string machineComment)
        {
            if (string.IsNullOrEmpty(machineComment))
            {
                return;
            }

            foreach (string pair in machineComment.Split(new[] { ' ', '\t', '\r', '\n', ';', ',' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split('=');
                float value;
                if (parts.Length != 2 || !float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    continue;
                }

                switch (parts[0].Trim())
                {
                    case "CFG_MOTION_LINEAR": this.CFG_MOTION_LINEAR = value; break;
                    case "CFG_MOTION_LINEAR_SD": this.CFG_MOTION_LINEAR_SD = value; break;
                    case "CFG_MOTION_VCOS_MAX": this.CFG_MOTION_VCOS_MAX = value; break;
                    case "CFG_MOTION_ACC": this.CFG_MOTION_ACC = value; break;
                    case "CFG_EXTRUDER_MAX_SPEED": this.CFG_EXTRUDER_MAX_SPEED = value; break;
                    case "CFG_BED_SERVICE_V0": this.CFG_BED_SERVICE_V0 = value; break;
                    case "CFG_BED_SERVICE_VK": this.CFG_BED_SERVICE_VK = value; break;
                    case "CFG_BED_SERVICE_VLIN": this.CFG_BED_SERVICE_VLIN = value; break;
                    case "CFG_BED_SERVICE_AACC": this.CFG_BED_SERVICE_AACC = value; break;
                    case "GCODE_EXTRUDER_MIN_SPEED": this.GCODE_EXTRUDER_MIN_SPEED = value; break;
                    case "SPM_XY": this.SPM_XY = value; break;
                    case "SPM_E": this.SPM_E = value; break;
                    case "SPM_Z": this.SPM_Z = value; break;
                }
            }
        }

        public void setPosition(GCodePosition position)
        {
            this.Position.Set(position);
        }

        public void setToolSpeedProfiles(ToolSpeedConfigList profiles)
        {
            this.toolSpeedProfiles = profiles;
        }
    }
}
