namespace Slicer.Engine.TimeEstimate.Processor
{
    /// <summary>
    /// One planned motion: start and end point, length, entry/cruise/exit speeds (mm/s), acceleration (mm/s²),
    /// motor steps, and the timing worked out per motor (times in ms).
    /// </summary>
    public class FW_MotionParamStruct
    {
        private const int MotorCount = 4;

        public FW_MoveBlock block;
        public FW_MoveType move_type;

        public float X0, Y0, Z0, E0;
        public float Xk, Yk, Zk, Ek;

        /// <summary>XY length, mm.</summary>
        public float L;
        /// <summary>Entry speed.</summary>
        public float Vo;
        /// <summary>Exit speed.</summary>
        public float Vk;
        /// <summary>Cruise (peak) speed.</summary>
        public float Vlin;
        /// <summary>Highest speed allowed for this motion.</summary>
        public float Vext;
        public float Aacc;

        /// <summary>Cosine of the turn to the next motion.</summary>
        public float CosA;
        /// <summary>Turn to the next motion in degrees, -1 for more than 90°.</summary>
        public float Angle;

        public int N_A, N_B, N_E, N_Z;

        public float t_acc_xy, t_dec_xy, t_stab_xy;
        public float s_acc_xy, s_dec_xy, s_stab_xy;

        public int[] n_acc = new int[MotorCount];
        public int[] n_lin = new int[MotorCount];
        public int[] n_sd = new int[MotorCount];
        public float[] t_acc = new float[MotorCount];
        public float[] t_lin = new float[MotorCount];
        public float[] t_dec = new float[MotorCount];
        public float[] t_sum = new float[MotorCount];

        /// <summary>Time of the motion: the slowest motor's, ms.</summary>
        public float t_total;

        public float time_ms
        {
            get { return this.t_total; }
        }

        public double cumulative_time_ms;
        public double cumulative_t_total;
    }
}
