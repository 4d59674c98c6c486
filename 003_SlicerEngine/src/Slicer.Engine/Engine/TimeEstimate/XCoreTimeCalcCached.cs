/*
 * Estimates print time from G-code text by running the same command stream through one timing
 * context per tool-speed profile list, so each profile gets its own result. ProcessLine parses a
 * line and applies it to the shared PlayerContext. Each context then turns the command into queued
 * motion records (travel XY, extruding XY, E only, Z), each with planned entry, peak and exit
 * speeds. Junction angles between consecutive extruding moves cap entry speeds, and RecalcBuffer
 * walks the queue backwards to lower earlier speeds where a later move needs a slower entry. Each
 * context keeps up to 100 motions as lookahead; older ones are timed, added to running totals and
 * per-extruder, per-feature durations, and dropped. Callers feed every line, then call
 * FinishBuffer, and only then read GetResult.
 */
namespace Slicer.Engine.TimeEstimate
{
    using GCode;
    using Processor;
    using System;
    using System.Collections.Generic;
    using Types;

    /// <summary>
    /// An instance carries state across calls (shared G-code context, per-context step counters,
    /// motion queues and lock flags), so one instance serves one G-code stream from start to
    /// finish.
    /// </summary>
    public class XCoreTimeCalcCached
    {
        /// <summary>
        /// An X or Y delta below this tolerance counts as no movement when G1 decides whether a
        /// move is extrusion-only.
        /// </summary>
        public const float EPSILON_F = 0.00001f;
        /// <summary>
        /// Used by MotionCalcAngle: M_PI converts radians to degrees, and M_PI2 (a right angle in
        /// radians) is the cutoff above which a junction angle is stored as -1.
        /// </summary>
        public const float M_PI = 3.14159265f;
        public const float M_PI2 = M_PI / 2;

        /// <summary>
        /// The layer_number value (GContext.Layer + 1) on which ProceedMoveXYE halves extrusion
        /// speed, so a GContext.Layer of 0 maps here.
        /// </summary>
        public const int GCODE_FIRST_LAYER_NUMBER = 1;

        /// <summary>
        /// Lookahead depth is 105 - 5 = 100. TryProcessNextCommand times the oldest motion whenever
        /// a context holds more than 100, so up to 100 motions stay open to backward speed
        /// recalculation.
        /// </summary>
        private const int BufferLength_Forward = XCoreTimeCalcCached.BufferLength_TotalCommands - XCoreTimeCalcCached.BufferLength_Operate;
        private const int BufferLength_Operate = 5;
        /// <summary>
        /// TryAppendLine refuses a line when the first context already holds this many motions.
        /// </summary>
        private const int BufferLength_TotalCommands = 105;


        /// <summary>
        /// Parsed G-code state (position, tool, layer, feature, path settings) shared by all
        /// contexts; it is advanced once per line before any context plans the command.
        /// </summary>
        private PlayerContext GContext;
        /// <summary>
        /// One timing context per ToolSpeedConfigList, in the order given to the constructor.
        /// </summary>
        private List<EstimateTimeContext> ContextList;

        /// <summary>
        /// RecalcBuffer writes the longest backward walk seen here, and deeps maps each walk length
        /// to how often it occurred; both are shared by all contexts.
        /// </summary>
        private int max_deep = 0;
        private Dictionary<int, int> deeps = new Dictionary<int, int>();

        public XCoreTimeCalcCached(GeneralSettings settings, List<ToolSpeedConfigList> contextConfigList)
        {
            // Null arguments and an empty profile list are rejected up front, because
            // TryAppendLine reads ContextList[0] on every line.
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }

            if (contextConfigList == null)
            {
                throw new ArgumentNullException(nameof(contextConfigList));
            }

            if (contextConfigList.Count < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(contextConfigList));
            }

            this.GContext = new PlayerContext(settings);

            this.ContextList = new List<EstimateTimeContext>();

            // Every context receives the same machine settings; the contexts differ only in the
            // tool speed profiles assigned below.
            foreach (ToolSpeedConfigList toolSpeedProfiles in contextConfigList)
            {
                EstimateTimeContext EContext = new EstimateTimeContext();
                EContext.InitCFG(settings["machine_comment_0"]);

                EContext.max_xy_jerk = settings.getVelocity("machine_max_jerk_xy");
                EContext.max_z_jerk = settings.getVelocity("machine_max_jerk_z");
                EContext.max_e_jerk = settings.getVelocity("machine_max_jerk_e");
                // The planning acceleration is the smaller of the two settings; for example,
                // machine_acceleration 3000 and machine_max_acceleration_x 2000 give 2000.
                EContext.acceleration = Math.Min(settings.getAcceleration("machine_acceleration"), settings.getAcceleration("machine_max_acceleration_x"));

                EContext.extruder_count = settings.getInt32("machine_extruder_count");

                // One E step counter per extruder, indexed by extruder number in MotionCalcE and
                // plan_G92; all counters start at 0.
                EContext.Extruder_ExtruderPositionEgcode = new List<int>();
                for (int i = 0; i < EContext.extruder_count; i++)
                {
                    EContext.Extruder_ExtruderPositionEgcode.Add(0);
                }

                // A new context starts with no z-hop or retraction active and with Inset0 as its
                // feature until an M1105 line changes it.
                EContext.ZHopState = false;
                EContext.RetractState = false;
                EContext.featureType = PathConfigFeature.Inset0;

                EContext.result.ReInit(EContext.extruder_count);

                // The context position starts from the PlayerContext's initial position, so the
                // first move's deltas are measured from there.
                EContext.setPosition(this.GContext.Position);

                EContext.setToolSpeedProfiles(toolSpeedProfiles);

                this.ContextList.Add(EContext);
            }
        }

        public void ProcessLine(string line)
        {
            // Null or empty lines are ignored. Otherwise the line is retried until TryAppendLine
            // accepts it; acceptance means the line was parsed, planned in every context, and
            // every queue was trimmed.
            if (string.IsNullOrEmpty(line))
            {
                return;
            }

            bool append_ok = false;
            while (true)
            {
                if (append_ok)
                    break;
                append_ok = this.TryAppendLine(line);
            }
        }

        public void FinishBuffer()
        {
            // Call after the last line. An open chain of extruding moves is first closed by a
            // backward pass whose final exit speed is the current feature's jerk, then every
            // queued motion is timed. Until this runs, the buffered tail is missing from the
            // results.
            foreach (EstimateTimeContext uniEContext in this.ContextList)
            {
                if (uniEContext.GCodeLockMove)
                {
                    uniEContext.GCodeLockMove = false;
                    this.RecalcBuffer(uniEContext, this.GContext.PathFeature.Get(uniEContext.featureType).Jerk);
                }

                while (uniEContext.CachedMotions.Count > 0)
                {
                    this.ProcessNextCommand(uniEContext);
                }
            }
        }

        private bool TryAppendLine(string line)
        {
            // Only the first context's queue size gates acceptance, even though every context
            // receives the line.
            LinkedList<FW_MotionParamStruct> CachedMotions = this.ContextList[0].CachedMotions;
            if (CachedMotions.Count >= XCoreTimeCalcCached.BufferLength_TotalCommands)
            {
                return false;
            }

            LineCommand cmd = LineCommand.Parse(line);

            this.FillMotionStruct(cmd);

            return true;
        }

        private void FillMotionStruct(LineCommand cmd)
        {
            // The shared GContext is updated once per line, before any context plans it, so every
            // plan_ method reads the already-updated tool, layer, feature and position.
            this.GContext.ApplyLineCommand(cmd);

            foreach (EstimateTimeContext uniEContext in this.ContextList)
            {
                // Commands not listed only change GContext. Only T0, T1, T10 and T11 reach plan_T;
                // other tool codes change GContext alone.
                switch (cmd.Command)
                {
                    case "G0": this.plan_G0(this.GContext, uniEContext); break;
                    case "G1": this.plan_G1(this.GContext, uniEContext); break;
                    case "G10": this.plan_G10(this.GContext, uniEContext); break;
                    case "G11": this.plan_G11(this.GContext, uniEContext); break;
                    case "G92": this.plan_G92(this.GContext, uniEContext); break;
                    case "T0":
                    case "T1":
                    case "T10":
                    case "T11":
                        this.plan_T(this.GContext, uniEContext); break;
                    case "M532": this.plan_LayerNumber(this.GContext, uniEContext); break;
                    case "M1105": this.plan_FeatureType(this.GContext, uniEContext); break;
                    case "M1108": this.plan_VaseMode(this.GContext, uniEContext); break;
                }

                // After planning, the context times its oldest motions until at most 100 remain.
                while (this.TryProcessNextCommand(uniEContext))
                {
                }
            }
        }

        /// <summary>
        /// Быстрое перемещение
        /// </summary>
        /// <param name="GContext"></param>
        /// <param name="EContext"></param>
        private void plan_G0(PlayerContext GContext, EstimateTimeContext EContext)
        {
            FW_MoveBlock block = FW_MoveBlock.Create(FW_MoveCommand.G0, GContext, EContext);

            // A G0 that changes Z queues an XY travel first (if X or Y moved) and then a separate
            // Z motion. A flat move is planned as a plain travel only during z-hop; otherwise it
            // joins the extruding chain through ProceedMoveXYE.
            if (block.absDelta.Z > 0)
            {
                if (block.absDelta.X > 0 || block.absDelta.Y > 0)
                {
                    this.ProceedMoveXY(EContext, block, FW_MoveType.MoveXY);
                }

                this.ProceedMoveZ(EContext, block, FW_MoveType.MoveZ);
            }
            else
            {
                if (block.absDelta.X > 0 || block.absDelta.Y > 0)
                {
                    if (EContext.ZHopState)
                    {
                        this.ProceedMoveXY(EContext, block, FW_MoveType.MoveXY);
                    }
                    else
                    {
                        this.ProceedMoveXYE(EContext, GContext.PathFeature, block, FW_MoveType.MoveXYE);
                    }
                }
            }
        }

        /// <summary>
        /// Движение печати/извлечения
        /// </summary>
        /// <param name="GContext"></param>
        /// <param name="EContext"></param>
        private void plan_G1(PlayerContext GContext, EstimateTimeContext EContext)
        {
            FW_MoveBlock block = FW_MoveBlock.Create(FW_MoveCommand.G1, GContext, EContext);

            // In vase mode only moves that change X or Y, Z and E together are queued, as one
            // MoveXYZE motion; any other G1 adds nothing to the timing.
            if (EContext.vase_mode)
            {
                if ((block.absDelta.X > 0 || block.absDelta.Y > 0) && block.absDelta.Z > 0 && block.absDelta.E > 0)
                {
                    this.ProceedMoveXYE(EContext, GContext.PathFeature, block, FW_MoveType.MoveXYZE);
                }
            }
            else
            {
                // Outside vase mode a G1 can yield up to three motions, in this order: an E-only
                // motion when X and Y stay within EPSILON_F, an XY motion, and a Z motion. For
                // example, a move changing X, Z and E queues an XY motion typed MoveXYE through
                // ProceedMoveXY (fixed speeds, no junction analysis), then a Z motion.
                if (block.absDelta.X < EPSILON_F && block.absDelta.Y < EPSILON_F && block.absDelta.E > 0)
                {
                    this.ProceedMoveE(EContext, block, FW_MoveType.MoveE);
                }

                if (block.absDelta.X > 0 || block.absDelta.Y > 0)
                {
                    if (block.absDelta.Z > 0)
                    {
                        this.ProceedMoveXY(EContext, block, FW_MoveType.MoveXYE);
                    }
                    else
                    {
                        this.ProceedMoveXYE(EContext, GContext.PathFeature, block, FW_MoveType.MoveXYE);
                    }
                }

                if (block.absDelta.Z > 0)
                {
                    this.ProceedMoveZ(EContext, block, FW_MoveType.MoveZ);
                }
            }
        }

        /// <summary>
        /// Втягивание пластика
        /// </summary>
        /// <param name="GContext"></param>
        /// <param name="EContext"></param>
        private void plan_G10(PlayerContext GContext, EstimateTimeContext EContext)
        {
            FW_MoveBlock block = FW_MoveBlock.Create(FW_MoveCommand.G10, GContext, EContext);

            // The Z lift is queued before the retraction. Each one sets its state flag and counts
            // one z-hop or retraction against the tool current in GContext.
            if (block.absDelta.Z > 0)
            {
                this.ProceedMoveZ(EContext, block, FW_MoveType.MoveZ);
                EContext.ZHopState = true;

                EContext.result.zhopp_count[this.GContext.Tool]++;
            }

            if (block.absDelta.E > 0)
            {
                this.ProceedMoveE(EContext, block, FW_MoveType.MoveE);
                EContext.RetractState = true;

                EContext.result.retract_count[this.GContext.Tool]++;
            }
        }

        /// <summary>
        /// Возврат втянутого пластика
        /// </summary>
        /// <param name="GContext"></param>
        /// <param name="EContext"></param>
        private void plan_G11(PlayerContext GContext, EstimateTimeContext EContext)
        {
            FW_MoveBlock block = FW_MoveBlock.Create(FW_MoveCommand.G11, GContext, EContext);

            // ZHopState is cleared before the Z motion is queued, and RetractState after the E
            // motion. A G11 with no Z or E change does nothing here.
            if (block.absDelta.Z > 0)
            {
                EContext.ZHopState = false;

                this.ProceedMoveZ(EContext, block, FW_MoveType.MoveZ);
            }

            if (block.absDelta.E > 0)
            {
                this.ProceedMoveE(EContext, block, FW_MoveType.MoveE);
                EContext.RetractState = false;
            }
        }


        /// <summary>
        /// Номинальная установка положения экструдера
        /// </summary>
        /// <param name="GContext"></param>
        /// <param name="EContext"></param>
        private void plan_G92(PlayerContext GContext, EstimateTimeContext EContext)
        {
            // Only the context position and the current extruder's E step counter are reset; the
            // A, B and Z step counters keep their values.
            EContext.setPosition(GContext.Position);
            EContext.Extruder_ExtruderPositionEgcode[EContext.extruder] = 0;
        }


        /// <summary>
        /// Смена экструдера
        /// </summary>
        /// <param name="GContext"></param>
        /// <param name="EContext"></param>
        private void plan_T(PlayerContext GContext, EstimateTimeContext EContext)
        {
            // With at least two queued motions and an open chain, the chain is closed at the
            // current feature's jerk before the tool changes. With a single queued motion the lock
            // flag stays set.
            if (EContext.CachedMotions.Count > 1)
            {
                if (EContext.GCodeLockMove)
                {
                    EContext.GCodeLockMove = false;
                    this.RecalcBuffer(EContext, this.GContext.PathFeature.Get(EContext.featureType).Jerk);
                }
            }

            EContext.tool_change_count++;
            // GContext.Tool was already updated by ApplyLineCommand; MotionCalcE indexes the E
            // step counters by this extruder value from now on.
            EContext.extruder = this.GContext.Tool;

            EContext.result.tool_change_count[GContext.Tool]++;
        }

        /// <summary>
        /// Включение режима VASE
        /// </summary>
        /// <param name="GContext"></param>
        /// <param name="EContext"></param>
        private void plan_VaseMode(PlayerContext GContext, EstimateTimeContext EContext)
        {
            // No code in this class clears vase_mode.
            EContext.vase_mode = true;
        }

        private void plan_LayerNumber(PlayerContext GContext, EstimateTimeContext EContext)
        {
            // layer_number is one above GContext.Layer, so GContext.Layer 0 becomes
            // GCODE_FIRST_LAYER_NUMBER and its extruding moves are slowed in ProceedMoveXYE.
            EContext.layer_number = this.GContext.Layer + 1; // не статистика - обрабатываем также плашку и юбку

            // буфер заполнен и не проводились манипуляции по отводу или подъему головки
            if (EContext.layer_number > 0 && EContext.CachedMotions.Count > 1)
            {
                if (EContext.GCodeLockMove)
                {
                    EContext.GCodeLockMove = false;
                    this.RecalcBuffer(EContext, this.GContext.PathFeature.Get(EContext.featureType).Jerk);
                }
            }
        }

        private void plan_FeatureType(PlayerContext GContext, EstimateTimeContext EContext)
        {
            // The stored feature supplies the jerk used as the final speed when a tool change,
            // layer change or FinishBuffer closes a chain.
            EContext.featureType = this.GContext.Feature;
        }

        private void MotionCalcL(FW_MotionParamStruct mps)
        {
            // Length uses X and Y only, so Z and E do not enter it. Example: (0,0) to (3,4) gives
            // 5.
            mps.L = (float)Math.Sqrt((mps.Xk - mps.X0) * (mps.Xk - mps.X0) + (mps.Yk - mps.Y0) * (mps.Yk - mps.Y0));
        }

        private bool MotionCalcVlin(EstimateTimeContext eContext, FW_MotionParamStruct mps)
        {
            bool result = true;

            // Simplified, Vlin² = L·A + (Vo² + Vk²)/2. This is the peak of a profile that
            // accelerates from Vo and brakes to Vk within L; it is then scaled by
            // CFG_MOTION_LINEAR and capped at Vext. Example with factor 1: L=10, A=1000, Vo=Vk=20
            // gives √10400 ≈ 102.
            mps.Vlin = (float)Math.Sqrt(((2 * mps.L * mps.Aacc * -mps.Aacc) + (-mps.Aacc * mps.Vo * mps.Vo) - (mps.Aacc * mps.Vk * mps.Vk)) / (-mps.Aacc - mps.Aacc)) * eContext.CFG_MOTION_LINEAR;

            if (mps.Vlin > mps.Vext)
                mps.Vlin = mps.Vext;

            // Returns false when the peak lies below the entry or exit speed, meaning the move
            // cannot reach one of them; RecalcBuffer then picks a fallback Vlin.
            if (mps.Vlin < mps.Vk)
                result = false;

            if (mps.Vlin < mps.Vo)
                result = false;

            return result;
        }

        private bool MotionCalcVext(EstimateTimeContext eContext, PathFeatureConfig pathFeature, FW_MotionParamStruct mps)
        {
            bool result = true;

            float settingsSpeed = 1;
            float settingsToolSpeed = 1;

            // The profile scaling applies only when a tool speed profile exists for the block's
            // extruder; otherwise the ratio stays 1 and the block speed is used as is.
            if (eContext.toolSpeedProfiles.Count > mps.block.extruder)
            {
                PathConfigFeature featureType = mps.block.featureType;
                SpeedProfile speedProfile = PrintFeatureConverter.toRenveraMichaSpeedProfile(featureType);
                PathFeatureConfig featureConfig = pathFeature.Get(featureType);

                settingsSpeed = featureConfig.Speed;
                settingsToolSpeed = eContext.toolSpeedProfiles[mps.block.extruder][speedProfile];
            }

            // Example: block speed 60, feature speed 50 and tool profile speed 40 give 60 · 40 /
            // 50 = 48, which is then clamped into [0.001, CFG_EXTRUDER_MAX_SPEED].
            mps.Vext = (mps.block.speed * (settingsToolSpeed / settingsSpeed));

            mps.Vext = Math.Max(0.001f, Math.Min(mps.Vext, eContext.CFG_EXTRUDER_MAX_SPEED));

            mps.Aacc = mps.block.cfg_acc;

            return result;
        }

        private bool MotionCalcVk(EstimateTimeContext eContext, FW_MotionParamStruct mps)
        {
            bool result = true;

            // Forward pass for one move. Vkp = √(2·A·L + Vo²)·CFG_MOTION_LINEAR is the exit speed
            // reachable by accelerating from Vo across L; it is clamped to Vext, then raised to at
            // least cfg_jerk. The move never ends slower than it starts, and Vlin equals the
            // resulting exit speed.
            if (mps.Vo < mps.Vext)
            {
                if (mps.Vo > mps.Vext)
                    mps.Vo = mps.Vext;

                // Example with factor 1: Vo=20, A=1000, L=0.5 gives √1400 ≈ 37.4, which is kept if
                // Vext is above it.
                float Vkp = (float)Math.Sqrt(((2 * mps.Aacc * mps.L) + (mps.Vo * mps.Vo))) * eContext.CFG_MOTION_LINEAR;

                if (Vkp > mps.Vext)
                    Vkp = mps.Vext;

                if (Vkp < mps.block.cfg_jerk)
                    Vkp = mps.block.cfg_jerk;

                mps.Vk = Vkp;

                if (mps.Vo > Vkp)
                {
                    mps.Vlin = mps.Vo;
                    mps.Vk = mps.Vo;
                }
                else
                {
                    mps.Vk = Vkp;
                    mps.Vlin = mps.Vk;
                }
            }
            else
            {
                // When Vo is already at or above Vext the move is flat: entry, peak and exit all
                // become Vext.
                mps.Vo = mps.Vext;
                mps.Vk = mps.Vo;
                mps.Vlin = mps.Vo;
            }

            return result;
        }

        private float MotionCalcAngleFaktor(float arg1, float arg2)
        {
            float result = 1;

            // Algebraically this is 0.1 / (arg1 / 90) = 9 / arg1, multiplied by 9 / arg2 when arg2
            // is positive; the only caller passes 0. Examples: 45° gives 0.2 and 9° gives 1. A
            // straight continuation at 0° divides by zero and yields float infinity, so nothing is
            // capped. The -1 marker gives -9.
            if (arg2 > 0)
                result = 0.1f / (1 - (90f - arg2) / 90f);

            return result * 0.1f / (1 - (90f - arg1) / 90f);
        }

        private void MotionCalcAngle(EstimateTimeContext eContext, FW_MotionParamStruct mot)
        {
            // ProceedMoveXYE calls this only when the last queued motion is MoveXYE or MoveXYZE,
            // and those are queued only with L of at least 0.001, so the divisor below is
            // non-zero. An empty queue throws.
            FW_MotionParamStruct prev = null;

            if (eContext.CachedMotions.Last != null)
            {
                prev = eContext.CachedMotions.Last.Value;
            }
            else
            {
                throw new Exception("MotionCalcAngle Prev not exists");
            }

            float temp_cos = (prev.Xk - prev.X0) * (mot.Xk - mot.X0);
            temp_cos += (prev.Yk - prev.Y0) * (mot.Yk - mot.Y0);
            temp_cos /= prev.L * mot.L;

            // The clamp absorbs float rounding that can push the ratio just outside [-1, 1], which
            // Math.Acos would turn into NaN.
            if (temp_cos > 1)
                temp_cos = 1;

            if (temp_cos < (-1))
                temp_cos = -1;

            prev.CosA = temp_cos;
            float temp = (float)Math.Acos(prev.CosA);

            // The result is stored on the previous motion as the direction change in degrees: 0
            // for straight on, 90 for a right angle, and -1 for turns sharper than 90°.
            if (temp > M_PI2)
                prev.Angle = -1;
            else
                prev.Angle = temp * 180f / M_PI; ;
        }

        private void MotionVektorAnalyze(EstimateTimeContext eContext, FW_MotionParamStruct mot)
        {
            FW_MotionParamStruct prev = null;

            if (eContext.CachedMotions.Last != null)
            {
                prev = eContext.CachedMotions.Last.Value;
            }
            else
            {
                throw new Exception("MotionVektorAnalyze Prev not exists");
            }

            // Turns above 89.9° drop the new move's entry speed to cfg_jerk and push that speed
            // back through the queue. Because mot is not yet queued, RecalcBuffer treats prev as
            // the last node and sets prev.Vk to mot.Vo.
            if (prev.Angle > 89.9f)
            {
                mot.Vo = mot.block.cfg_jerk;

                this.RecalcBuffer(eContext, mot.Vo); // прямое втыкание - весь путь заново делаем
            }
            else
            {
                // Otherwise the junction speed is prev.Vk, capped by CFG_MOTION_VCOS_MAX · 9/angle
                // and floored at cfg_jerk. Example: angle 45° and VCOS_MAX 100 give a cap of 20;
                // with prev.Vk 50 and jerk below 20, mot.Vo becomes 20. With the -1 marker and a
                // positive VCOS_MAX the cap is negative, so the jerk floor applies.
                float ang_f = this.MotionCalcAngleFaktor(prev.Angle, 0);

                float tvk = prev.Vk;
                float v_ang = eContext.CFG_MOTION_VCOS_MAX * ang_f;

                if (tvk > v_ang)
                    tvk = v_ang;

                mot.Vo = tvk;

                if (mot.Vo < mot.block.cfg_jerk)
                    mot.Vo = mot.block.cfg_jerk;

                // A backward pass runs only when the cap actually lowered the speed; otherwise
                // earlier moves keep their exit speeds.
                if (tvk < prev.Vk)
                {
                    this.RecalcBuffer(eContext, mot.Vo);
                }
            }

            // The forward pass then sets the new move's exit and peak from its entry speed.
            this.MotionCalcVk(eContext, mot);
        }

        private void MotionCalcCoreXY(EstimateTimeContext eContext, FW_MotionParamStruct mps)
        {
            // Motor targets are the rounded sum and difference of X and Y in steps, and the step
            // counts are the absolute change from the targets stored on the context. Example:
            // SPM_XY 80 and a move from (0,0) to (10,5) give 1200 A steps and 400 B steps. Moves
            // skipped as too short never update these targets, so their steps fold into the next
            // queued move.
            int temp_poz_A = (int)Math.Round((mps.Xk + mps.Yk) * eContext.SPM_XY);
            int temp_poz_B = (int)Math.Round((mps.Xk - mps.Yk) * eContext.SPM_XY);
            mps.N_A = Math.Abs(temp_poz_A - eContext.Extruder_ExtruderPositionAgcode);
            mps.N_B = Math.Abs(temp_poz_B - eContext.Extruder_ExtruderPositionBgcode);
            eContext.Extruder_ExtruderPositionAgcode = temp_poz_A;
            eContext.Extruder_ExtruderPositionBgcode = temp_poz_B;
        }

        private void MotionCalcE(EstimateTimeContext eContext, FW_MotionParamStruct mps)
        {
            // Absolute E in steps is compared with the counter of the context's current extruder.
            // For example, Ek 2.5 with SPM_E 100 is 250, and a previous counter of 200 yields N_E
            // = 50.
            int temp_poz_E = (int)Math.Round((mps.Ek * eContext.SPM_E));
            mps.N_E = Math.Abs(temp_poz_E - eContext.Extruder_ExtruderPositionEgcode[eContext.extruder]);
            eContext.Extruder_ExtruderPositionEgcode[eContext.extruder] = temp_poz_E;
        }

        private void MotionCalcZ(EstimateTimeContext eContext, FW_MotionParamStruct mps)
        {
            // A single Z counter on the context, not per extruder, updated the same way.
            int temp_poz_Z = (int)Math.Round((mps.Zk * eContext.SPM_Z));
            mps.N_Z = Math.Abs(temp_poz_Z - eContext.Bed_BedPositionZgcode);
            eContext.Bed_BedPositionZgcode = temp_poz_Z;
        }

        private void ProceedMoveXY(EstimateTimeContext eContext, FW_MoveBlock block, FW_MoveType move_type)
        {
            // Plans a motion without junction analysis: acceleration CFG_MOTION_ACC, entry and
            // exit at cfg_jerk, and Vext set to CFG_EXTRUDER_MAX_SPEED, so Vlin is just the
            // triangular peak capped there. GCodeLockMove is neither set nor cleared.
            FW_MotionParamStruct mps = new FW_MotionParamStruct();
            mps.move_type = move_type;

            mps.block = block;
            mps.Aacc = eContext.CFG_MOTION_ACC;

            mps.X0 = block.pos_start.X;
            mps.Y0 = block.pos_start.Y;
            mps.Z0 = block.pos_start.Z;
            mps.E0 = block.pos_start.E;
            mps.Xk = block.pos_end.X;
            mps.Yk = block.pos_end.Y;
            mps.Zk = block.pos_end.Z;
            mps.Ek = block.pos_end.E;

            this.MotionCalcL(mps);

            // Moves shorter than 0.001 in XY are not queued and leave Position unchanged.
            if (mps.L < 0.001f)
            {
                return;
            }

            this.MotionCalcCoreXY(eContext, mps);
            this.MotionCalcE(eContext, mps);

            mps.Vo = block.cfg_jerk;
            mps.Vk = block.cfg_jerk;
            mps.Vext = eContext.CFG_EXTRUDER_MAX_SPEED;

            this.MotionCalcVlin(eContext, mps);

            eContext.CachedMotions.AddLast(mps);

            // Only X and Y of the context position advance; Z and E keep their values.
            eContext.Position.SetXY(mps.Xk, mps.Yk);
        }
        private void ProceedMoveXYE(EstimateTimeContext eContext, PathFeatureConfig pathFeature, FW_MoveBlock block, FW_MoveType move_type)
        {
            FW_MotionParamStruct prevMps = null;

            if (eContext.CachedMotions.Last != null)
            {
                prevMps = eContext.CachedMotions.Last.Value;
            }

            FW_MotionParamStruct mps = new FW_MotionParamStruct();
            mps.move_type = move_type;
            mps.block = block;

            mps.X0 = block.pos_start.X;
            mps.Y0 = block.pos_start.Y;
            mps.Z0 = block.pos_start.Z;
            mps.E0 = block.pos_start.E;
            mps.Xk = block.pos_end.X;
            mps.Yk = block.pos_end.Y;
            mps.Zk = block.pos_end.Z;
            mps.Ek = block.pos_end.E;

            // needCalcAngle stays true unless the last queued motion is an XYE or XYZE move. True
            // means this move starts a new chain from cfg_jerk and sets GCodeLockMove; false means
            // its entry speed comes from the junction with that previous move.
            bool needCalcAngle = true;

            if (prevMps != null)
            {
                if (prevMps.move_type == FW_MoveType.MoveXYE || prevMps.move_type == FW_MoveType.MoveXYZE)
                {
                    needCalcAngle = false;
                }
            }

            this.MotionCalcL(mps);

            if (mps.L < 0.001f)
            {
                return; // пропуск блоков нулевой длины
            }

            this.MotionCalcCoreXY(eContext, mps);
            this.MotionCalcE(eContext, mps);
            // Vext comes from the block speed scaled by the tool profile, and the acceleration is
            // the block's cfg_acc.
            this.MotionCalcVext(eContext, pathFeature, mps);

            mps.Aacc = mps.block.cfg_acc;

            mps.Vo = mps.block.cfg_jerk;
            mps.Vk = mps.block.cfg_jerk;

            // Example: on the first layer an extruding move with Vext 60 is limited to 30, or to
            // GCODE_EXTRUDER_MIN_SPEED if that is higher. Moves with no E change keep their speed.
            if (eContext.layer_number == GCODE_FIRST_LAYER_NUMBER && mps.block.absDelta.E > 0)   //всегда первый слой
            {
                mps.Vext /= 2;
                mps.Vext = Math.Max(mps.Vext, eContext.GCODE_EXTRUDER_MIN_SPEED);
            }

            if (needCalcAngle)
            {
                mps.Vo = mps.block.cfg_jerk;
                this.MotionCalcVk(eContext, mps);
                // GCodeLockMove marks a chain whose final exit speed has not yet been propagated
                // backwards. The next E or Z motion, FinishBuffer, and, when two or more motions
                // are queued, a tool or layer change clear it and run RecalcBuffer.
                eContext.GCodeLockMove = true;
            }
            else
            {
                this.MotionCalcAngle(eContext, mps); // Расчет Angle
                this.MotionVektorAnalyze(eContext, mps); // Взаимовлияние углов
            }

            // Only vase moves count Z steps here; their whole position, including Z, is then taken
            // from the block end.
            if (mps.move_type == FW_MoveType.MoveXYZE)
                this.MotionCalcZ(eContext, mps);

            eContext.CachedMotions.AddLast(mps);

            if (move_type == FW_MoveType.MoveXYZE)
            {
                eContext.setPosition(mps.block.pos_end);
            }
            else
            {
                eContext.Position.SetXYE(mps.Xk, mps.Yk, mps.Ek);
            }
        }
        private void ProceedMoveE(EstimateTimeContext eContext, FW_MoveBlock block, FW_MoveType move_type)
        {
            // An open chain is closed before the E motion is queued, so RecalcBuffer ends it at
            // block.cfg_jerk on the last extruding move rather than on this one.
            if (eContext.GCodeLockMove)
            {
                eContext.GCodeLockMove = false;
                this.RecalcBuffer(eContext, block.cfg_jerk);
            }

            FW_MotionParamStruct mps = new FW_MotionParamStruct();
            mps.move_type = move_type;

            mps.block = block;

            mps.X0 = block.pos_start.X;
            mps.Y0 = block.pos_start.Y;
            mps.Z0 = block.pos_start.Z;
            mps.E0 = block.pos_start.E;
            mps.Xk = block.pos_end.X;
            mps.Yk = block.pos_end.Y;
            mps.Zk = block.pos_end.Z;
            mps.Ek = block.pos_end.E;

            mps.Vext = block.speed; // уже отшаблонированную

            // No length or peak is planned here; CalcTimeE later times the motion from fixed
            // speeds and the block speed.
            this.MotionCalcE(eContext, mps);

            eContext.CachedMotions.AddLast(mps);

            eContext.Position.SetE(mps.Ek);
        }
        private void ProceedMoveZ(EstimateTimeContext eContext, FW_MoveBlock block, FW_MoveType move_type)
        {
            FW_MotionParamStruct mps = new FW_MotionParamStruct();
            mps.move_type = move_type;

            mps.block = block;

            mps.X0 = block.pos_start.X;
            mps.Y0 = block.pos_start.Y;
            mps.Z0 = block.pos_start.Z;
            mps.E0 = block.pos_start.E;
            mps.Xk = block.pos_end.X;
            mps.Yk = block.pos_end.Y;
            mps.Zk = block.pos_end.Z;
            mps.Ek = block.pos_end.E;

            // Z motions use the fixed bed service speeds and acceleration, whatever the feature or
            // tool.
            mps.Vo = eContext.CFG_BED_SERVICE_V0;
            mps.Vk = eContext.CFG_BED_SERVICE_VK;
            mps.Vlin = eContext.CFG_BED_SERVICE_VLIN;
            mps.Aacc = eContext.CFG_BED_SERVICE_AACC;

            // As in ProceedMoveE, an open chain is closed at block.cfg_jerk before this motion
            // joins the queue.
            if (eContext.GCodeLockMove)
            {
                eContext.GCodeLockMove = false;
                this.RecalcBuffer(eContext, block.cfg_jerk);
            }

            this.MotionCalcZ(eContext, mps);

            eContext.CachedMotions.AddLast(mps);

            eContext.Position.SetZ(mps.Zk);
        }

        private void RecalcBuffer(EstimateTimeContext eContext, float LastVk)
        {
            // Backward pass from the newest queued motion: LastVk becomes its exit speed, and each
            // earlier move's exit is lowered until a move whose entry is already reachable is
            // found. count is the number of predecessors; on an empty queue it is -1 and nothing
            // happens.
            int count = eContext.CachedMotions.Count - 1;

            if (count == 0) // всего один блок в кеше
            {
                LinkedListNode<FW_MotionParamStruct> curr = eContext.CachedMotions.Last;
                // With a single queued motion only its exit and peak are adjusted; if the peak
                // cannot reach Vo or Vk, Vlin falls back to LastVk.
                curr.Value.Vk = LastVk; // устанавливаем последнюю скорость

                if (!this.MotionCalcVlin(eContext, curr.Value))
                {
                    // расчитываем пиковый вариант перехода
                    curr.Value.Vlin = LastVk;
                }
            }

            if (count > 0)
            {
                // для объекта с котрого крутим назад
                LinkedListNode<FW_MotionParamStruct> curr = eContext.CachedMotions.Last;

                curr.Value.Vk = LastVk;

                int h = 0;

                // Each step handles one motion (mpsV) and its predecessor (mpsO). The first queued
                // motion is only ever handled as mpsO, so only its Vk can change.
                while (curr.Previous != null)
                {
                    h++;

                    // для объекта с котрого идет расчет скорости входа
                    // Value.Vk - финальная, сложившаяся скорость, в который можно попасть и выйти
                    FW_MotionParamStruct mpsV = curr.Value;

                    // для объекта в котором рассчитываем скорость входа Vo
                    FW_MotionParamStruct mpsO = curr.Previous.Value;

                    curr = curr.Previous;

                    // tvo is the highest entry speed from which mpsV can still slow to its Vk over
                    // L at its acceleration, scaled by CFG_MOTION_LINEAR_SD. Example with factor
                    // 1: A=1000, L=2, Vk=20 gives √4400 ≈ 66.3, so an entry of 80 drops to 66.3.
                    float tvo = (float)Math.Sqrt((mpsV.Aacc * mpsV.L * 2 + mpsV.Vk * mpsV.Vk)) * eContext.CFG_MOTION_LINEAR_SD;

                    // Reached when the scaling puts tvo below Vk: the move is run flat at Vk, and
                    // its predecessor must exit at that same speed.
                    if (tvo < mpsV.Vk)
                    {
                        // скорость не можем набрать, только погасить
                        mpsV.Vo = mpsV.Vk;
                        mpsV.Vlin = mpsV.Vk;
                        mpsO.Vk = mpsV.Vo;
                    }
                    else if (mpsV.Vo > tvo)
                    {
                        // The entry was too fast, so it is lowered to tvo, the peak is recomputed,
                        // and the predecessor's exit is lowered to match if needed; the walk then
                        // continues.
                        mpsV.Vo = tvo;

                        if (!this.MotionCalcVlin(eContext, mpsV))
                        {
                            // расчитываем пиковый вариант перехода
                            mpsV.Vlin = mpsV.Vo;
                        }

                        if (mpsO.Vk > mpsV.Vo)
                        {
                            mpsO.Vk = mpsV.Vo;
                        }
                        else { }
                    }
                    else
                    {
                        // The entry is already reachable. The peak is refreshed, falling back to
                        // the larger of entry and exit, and the walk stops because earlier moves
                        // are unaffected.
                        if (!this.MotionCalcVlin(eContext, mpsV))
                        {
                            // расчитываем пиковый вариант перехода
                            if (mpsV.Vo < mpsV.Vk)
                            {
                                mpsV.Vlin = mpsV.Vk;
                            }
                            else
                                mpsV.Vlin = mpsV.Vo;
                        }
                        // если входная скорость объекта на котором стоим меньше пиковой = пересчета порошка назад не требуется
                        break;
                    }
                }

                // h is the number of motions walked in this pass.
                this.max_deep = Math.Max(this.max_deep, h);
                if (this.deeps.TryGetValue(h, out int parent_count))
                {
                    parent_count++;
                }
                else
                {
                    parent_count = 1;
                }
                this.deeps[h] = parent_count;
            }
        }

        private void CalcTimeXY(EstimateTimeContext eContext, FW_MotionParamStruct mps, bool vase)
        {
            // Times an XY motion two ways. First analytically from a trapezoid (accelerate from Vo
            // to Vlin, cruise, brake to Vk). Then per motor, by splitting its steps into
            // accelerating, cruising and braking steps whose periods form arithmetic series.
            float Vp = mps.Vlin;                    // максимальная скорость на участке

            float L = mps.L;                        // Длина перемещения

            float t_acc_xy, t_dec_xy;               // Время разгона торможения по оси XY

            // Example: Vo=Vk=20, Vlin=100, A=1000, L=20 give t_acc = t_dec = 0.08, s_acc = s_dec =
            // 4.8, s_stab = 10.4 and t_stab = 0.104.
            if (mps.Vlin > mps.Vo)
                t_acc_xy = (mps.Vlin - mps.Vo) / mps.Aacc;
            else
                t_acc_xy = 0;

            if (mps.Vk < mps.Vlin)
                t_dec_xy = (mps.Vk - mps.Vlin) / -mps.Aacc;
            else
                t_dec_xy = 0;

            float s_acc_xy = (mps.Aacc * t_acc_xy * t_acc_xy / 2 + mps.Vo * t_acc_xy);        // Пройденный путь разгон по XY
            float s_dec_xy = (-mps.Aacc * t_dec_xy * t_dec_xy / 2 + mps.Vlin * t_dec_xy);   // Пройденный путь торможение по XY

            float s_stab_xy = L - (s_acc_xy + s_dec_xy);                        // Безразмерный путь на стабильный ход по XY
            float t_stab_xy = s_stab_xy / Vp;                                   // Время движения с постоянной скоростью по XY

            // записали в статистику
            mps.t_acc_xy = t_acc_xy;
            mps.t_dec_xy = t_dec_xy;
            mps.s_acc_xy = s_acc_xy;
            mps.s_dec_xy = s_dec_xy;
            mps.s_stab_xy = s_stab_xy;
            mps.t_stab_xy = t_stab_xy;

            int N_A = mps.N_A; // отрезки для
            int N_B = mps.N_B; // ШД коронок
            int N_E = mps.N_E; // отрезки для ШД выдачи пластика

            // Each motor's steps are split in the same proportions as the distances, truncated
            // toward zero, with the rest assigned to cruise. Continuing the example with N_A=1600:
            // 384 accelerating, 384 braking and 832 cruising steps. The A motor fills the Core
            // slot and B the XB slot; E steps only get counts.
            int Nn_acc_xy = (int)(N_A * s_acc_xy / L);        // Число отрезков разгона
            int Nn_acc_e = (int)(N_B * s_acc_xy / L);
            int Nn_acc_e_z = (int)(N_E * s_acc_xy / L);

            int Nn_dec_xy = (int)(N_A * s_dec_xy / L);      // Число отрезков торможения
            int Nn_dec_e = (int)(N_B * s_dec_xy / L);
            int Nn_dec_e_z = (int)(N_E * s_dec_xy / L);

            int Nn_sd_xy = N_A - Nn_acc_xy - Nn_dec_xy; // Число отрезков стабильного хода
            int Nn_sd_e = N_B - Nn_acc_e - Nn_dec_e;
            int Nn_sd_e_z = N_E - Nn_acc_e_z - Nn_dec_e_z;

            // Cruise step period, scaled by 1000000: the cruise time spread over the cruise steps,
            // e.g. 10.4·1000000/100/832 = 125. Without cruise steps it falls back to one XY step
            // at peak speed, 1000000/Vp/SPM_XY.
            float tsd_xy;
            if (Nn_sd_xy > 0)
            {
                tsd_xy = (((float)s_stab_xy * 1000000 / Vp) / Nn_sd_xy);     // Такт на стабильном ходу
            }
            else
                tsd_xy = (((float)1000000 / Vp) / eContext.SPM_XY);          // Если разгоняемся до максимальной скорости и тормозим без стабильного хода

            float tsd_e;
            if (Nn_sd_e > 0)
            {
                tsd_e = (((float)s_stab_xy * 1000000 / Vp) / Nn_sd_e);
            }
            else
                tsd_e = (((float)1000000 / Vp) / eContext.SPM_XY);

            // dt is chosen so that periods tsd+dt, tsd+2dt, … over Nn steps sum to the phase time:
            // Nn·tsd + dt·Nn(Nn+1)/2 = 1000000·t_acc. In the example dt = (80000 −
            // 48000)·2/(384·385) ≈ 0.433.
            float dt_acc_xy;
            if (Nn_acc_xy > 0)
            {
                dt_acc_xy = (1000000 * t_acc_xy - ((float)tsd_xy * Nn_acc_xy)) * 2 / ((float)Nn_acc_xy * Nn_acc_xy + Nn_acc_xy);   // Приращение такта на разгоне
            }
            else dt_acc_xy = 0;

            float dt_acc_e;
            if (Nn_acc_e > 0)
            {
                dt_acc_e = (1000000 * t_acc_xy - ((float)tsd_e * Nn_acc_e)) * 2 / ((float)Nn_acc_e * Nn_acc_e + Nn_acc_e);   // Приращение такта на разгоне
            }
            else dt_acc_e = 0;



            float dt_dec_xy;
            if (Nn_dec_xy > 0)
            {
                dt_dec_xy = (1000000 * t_dec_xy - ((float)tsd_xy * Nn_dec_xy)) * 2 / ((float)Nn_dec_xy * Nn_dec_xy + Nn_dec_xy);   // Приращение такта на торможении
            }
            else dt_dec_xy = 0;

            float dt_dec_e;
            if (Nn_dec_e > 0)
            {
                dt_dec_e = (1000000 * t_dec_xy - ((float)tsd_e * Nn_dec_e)) * 2 / ((float)Nn_dec_e * Nn_dec_e + Nn_dec_e);   // Приращение такта на торможении
            }
            else dt_dec_e = 0;



            mps.n_acc[(int)CalcTimeP.Core] = Nn_acc_xy;          // Количество отрезков разгона
            mps.n_lin[(int)CalcTimeP.Core] = Nn_sd_xy;           // Количество отрезков стабильного хода
            mps.n_sd[(int)CalcTimeP.Core] = Nn_dec_xy;           // Количество отрезков торможения
            mps.n_acc[(int)CalcTimeP.XB] = Nn_acc_e;             // Количество отрезков разгона
            mps.n_lin[(int)CalcTimeP.XB] = Nn_sd_e;              // Количество отрезков стабильного хода
            mps.n_sd[(int)CalcTimeP.XB] = Nn_dec_e;              // Количество отрезков торможения
            mps.n_acc[(int)CalcTimeP.E] = Nn_acc_e_z;            // Количество отрезков разгона
            mps.n_lin[(int)CalcTimeP.E] = Nn_sd_e_z;             // Количество отрезков стабильного хода
            mps.n_sd[(int)CalcTimeP.E] = Nn_dec_e_z;             // Количество отрезков торможения


            // These sums invert the series. Divided by 1000, t_acc comes back as the analytic
            // acceleration time in milliseconds (80 in the example), and t_lin as the cruise time
            // whenever cruise steps exist.
            mps.t_acc[(int)CalcTimeP.Core] = (((float)Nn_acc_xy * tsd_xy) + (1 + Nn_acc_xy) * (Nn_acc_xy * dt_acc_xy / 2)) / 1000;   // время разгона из -мс получим мс
            mps.t_lin[(int)CalcTimeP.Core] = (Nn_sd_xy * tsd_xy) / 1000;   // время равномерного движения из -мс
            mps.t_dec[(int)CalcTimeP.Core] = (((float)Nn_dec_xy * tsd_xy) + (1 + Nn_dec_xy) * (Nn_dec_xy * dt_dec_xy / 2)) / 1000;   // время торможения из -мс
            mps.t_sum[(int)CalcTimeP.Core] = mps.t_acc[(int)CalcTimeP.Core] + mps.t_lin[(int)CalcTimeP.Core] + mps.t_dec[(int)CalcTimeP.Core];


            mps.t_acc[(int)CalcTimeP.XB] = (((float)Nn_acc_e * tsd_e) + (1 + Nn_acc_e) * (Nn_acc_e * dt_acc_e / 2)) / 1000;   // время разгона из -мс получим мс
            mps.t_lin[(int)CalcTimeP.XB] = (Nn_sd_e * tsd_e) / 1000;      // время равномерного движения из -мс
            mps.t_dec[(int)CalcTimeP.XB] = (((float)Nn_dec_e * tsd_e) + (1 + Nn_dec_e) * (Nn_dec_e * dt_dec_e / 2)) / 1000;   // время торможения из -мс
            mps.t_sum[(int)CalcTimeP.XB] = mps.t_acc[(int)CalcTimeP.XB] + mps.t_lin[(int)CalcTimeP.XB] + mps.t_dec[(int)CalcTimeP.XB];

            // The motion lasts as long as the slower of the two motors.
            mps.t_total = Math.Max(mps.t_sum[(int)CalcTimeP.Core], mps.t_sum[(int)CalcTimeP.XB]);
        }
        private void CalcTimeZ(EstimateTimeContext eContext, FW_MotionParamStruct mps)
        {
            float Vo, Vk, Vp, Aacc;

            // Entry, exit, peak limit and acceleration are reset to the bed service constants,
            // replacing whatever RecalcBuffer left on the motion; L is the Z change.
            mps.Vo = Vo = eContext.CFG_BED_SERVICE_V0;
            mps.Vk = Vk = eContext.CFG_BED_SERVICE_VK;
            mps.Vlin = Vp = eContext.CFG_BED_SERVICE_VLIN;
            mps.Aacc = Aacc = eContext.CFG_BED_SERVICE_AACC;

            float L = mps.block.absDelta.Z; // Длина перемещения

            // The same triangular peak formula as MotionCalcVlin is used, and the lower of it and
            // the configured peak applies, so short lifts cruise below CFG_BED_SERVICE_VLIN.
            float Vpt = (float)Math.Sqrt(((2 * L * Aacc * -Aacc) + (-Aacc * Vo * Vo) - (Aacc * Vk * Vk)) / (-Aacc - Aacc)) * eContext.CFG_MOTION_LINEAR; //Максимальная скорость по определенной формуле

            if (Vpt < Vp)
                Vp = Vpt;

            float s_acc = (Vp * Vp - Vo * Vo) / 2 / Aacc;          // Пройденный путь
            float s_dec = (Vk * Vk - Vp * Vp) / 2 / -Aacc;          // Пройденный путь

            float s_stab = L - (s_acc + s_dec);
            float t_acc, t_dec;                                   // Время разгона торможения

            float s_stab_v = L - (s_acc + s_dec); // Безразмерный путь на стабильный ход


            mps.s_acc_xy = s_acc;
            mps.s_dec_xy = s_dec;
            mps.s_stab_xy = s_stab_v;
            mps.t_stab_xy = s_stab_v / Vp;    // Время движения с постоянной скоростью


            t_acc = (Vp - Vo) / Aacc;
            t_dec = (Vk - Vp) / -Aacc;

            // The step split, cruise period and acceleration increment follow CalcTimeXY, using
            // the Z step count.
            int Np = Math.Abs(mps.N_Z); ;                                 // Число шагов в перемещении
            int Nn_acc = (int)(Np * s_acc / L);       // Число отрезков разгона
            int Nn_dec = (int)(Np * s_dec / L);       // Число отрезков торможения
            int Nn_sd = Np - Nn_acc - Nn_dec;           // Число отрезков стабильного хода

            // With no cruise steps the method returns before writing per-phase times or t_total,
            // so those keep their earlier values.
            if (Nn_sd == 0)
            {
                return;
            }

            float tsd = ((s_stab * 1000000 / Vp) / Nn_sd);       // Такт на стабильном ходу

            float dt_acc;
            if (Nn_acc > 0)
            {
                dt_acc = (1000000 * t_acc - ((float)tsd * Nn_acc)) * 2 / ((float)Nn_acc * Nn_acc + Nn_acc);  // Приращение такта на разгоне
            }
            else
            {
                dt_acc = 0;
            }

            mps.n_acc[(int)CalcTimeP.Z] = Nn_acc;          // Количество отрезков разгона
            mps.n_lin[(int)CalcTimeP.Z] = Nn_sd;               // Количество отрезков стабильного хода
            mps.n_sd[(int)CalcTimeP.Z] = Nn_dec;
            mps.t_acc[(int)CalcTimeP.Z] = (((float)Nn_acc * tsd) + (1 + Nn_acc) * (Nn_acc * dt_acc / 2)) / 1000;  // время разгона из -мс получим мс
            mps.t_lin[(int)CalcTimeP.Z] = (Nn_sd * tsd) / 1000;          // время равномерного движения из -мс
            mps.t_dec[(int)CalcTimeP.Z] = (((float)Nn_dec * tsd) + (1 + Nn_dec) * (Nn_dec * dt_acc / 2)) / 1000;    // время торможения из -мс

            mps.t_sum[(int)CalcTimeP.Z] = mps.t_acc[(int)CalcTimeP.Z] + mps.t_lin[(int)CalcTimeP.Z] + mps.t_dec[(int)CalcTimeP.Z];

            mps.t_total = mps.t_sum[(int)CalcTimeP.Z];
        }

        private void CalcTimeE(EstimateTimeContext eContext, FW_MotionParamStruct mps)
        {
            // E-only motions use entry and exit speeds of 10 and acceleration 2000, with the block
            // speed as peak and the E change as L. Example: speed 40 gives s_acc = s_dec = (1600 −
            // 100)/4000 = 0.375 and t_acc = t_dec = 0.015. For L = 1 the cruise is 0.25 long and
            // takes 0.00625.
            mps.Vo = 10;
            mps.Vk = 10;
            mps.Aacc = 2000;
            mps.Vlin = mps.block.speed;

            int Np = mps.N_E;

            float Vo = mps.Vo;
            float Vk = mps.Vk;
            float Vp = mps.Vlin;
            float L = (float)mps.block.absDelta.E; // Длина перемещения

            float s_acc = (Vp * Vp - Vo * Vo) / 2 / mps.Aacc;     // Пройденный путь разгон
            float s_dec = (Vk * Vk - Vp * Vp) / 2 / -mps.Aacc;    // Пройденный путь торможение

            mps.s_acc_xy = s_acc;
            mps.s_dec_xy = s_dec;

            float s_stab = L - (s_acc + s_dec);                 // Безразмерный путь на стабильный ход
            mps.s_stab_xy = s_stab;


            float t_acc = (Vp - Vo) / mps.Aacc;                   // Время разгона
            float t_dec = (Vk - Vp) / -mps.Aacc;                  // Время торможения

            mps.t_acc_xy = t_acc;
            mps.t_dec_xy = t_dec;
            mps.t_stab_xy = s_stab / Vp;

            int Nn_acc = (int)(Np * s_acc / L);       // Число отрезков разгона
            int Nn_dec = (int)(Np * s_dec / L);       // Число отрезков торможения
            int Nn_sd = Np - Nn_acc - Nn_dec;           // Число отрезков стабильного хода

            float tsd;                              // Такт на стабильном ходу
            // Without cruise steps the period is 0, so the acceleration and braking times come
            // only from the dt series.
            if (Nn_sd > 0)
            {
                tsd = ((s_stab * 1000000 / Vp) / Nn_sd);
            }
            else
                tsd = 0;

            float dt_acc;                            // Приращение такта на разгоне

            if (Nn_acc > 0)
            {
                dt_acc = 2 * (t_acc * 1000000 - ((float)tsd * Nn_acc)) / ((float)Nn_acc * Nn_acc + Nn_acc);
            }
            else dt_acc = 0;

            mps.n_acc[(int)CalcTimeP.E] = Nn_acc;          // Количество отрезков разгона
            mps.n_lin[(int)CalcTimeP.E] = Nn_sd;               // Количество отрезков стабильного хода
            mps.n_sd[(int)CalcTimeP.E] = Nn_dec;           // Количество отрезков торможения
            mps.t_acc[(int)CalcTimeP.E] = (((float)Nn_acc * tsd) + (1 + Nn_acc) * (Nn_acc * dt_acc / 2)) / 1000;   // время разгона из -мс получим мс
            mps.t_lin[(int)CalcTimeP.E] = (Nn_sd * tsd) / 1000;      // время равномерного движения из -мс
            mps.t_dec[(int)CalcTimeP.E] = (((float)Nn_dec * tsd) + (1 + Nn_dec) * (Nn_dec * dt_acc / 2)) / 1000;   // время торможения из -мс
            mps.t_sum[(int)CalcTimeP.E] = mps.t_acc[(int)CalcTimeP.E] + mps.t_lin[(int)CalcTimeP.E] + mps.t_dec[(int)CalcTimeP.E];

            mps.t_total = mps.t_sum[(int)CalcTimeP.E];
        }

        private bool TryProcessNextCommand(EstimateTimeContext eContext)
        {
            // Times the oldest motion only while more than 100 are queued; FillMotionStruct loops
            // on this, so at most 100 remain after each line.
            if (eContext.CachedMotions.Count > XCoreTimeCalcCached.BufferLength_Forward)
            {
                this.ProcessNextCommand(eContext);

                return true;
            }

            return false;
        }

        private void ProcessNextCommand(EstimateTimeContext eContext)
        {
            if (eContext.CachedMotions.Count < 1)
            {
                return;
            }

            LinkedListNode<FW_MotionParamStruct> Node = eContext.CachedMotions.First;
            FW_MotionParamStruct mps = Node.Value;

            // The timing method chosen by motion kind fills t_total and the per-motor fields on
            // the motion.
            switch (mps.move_type)
            {
                case FW_MoveType.MoveE:
                    this.CalcTimeE(eContext, mps);
                    break;
                case FW_MoveType.MoveZ:
                    this.CalcTimeZ(eContext, mps);
                    break;
                case FW_MoveType.MoveXY:
                case FW_MoveType.MoveXYE:
                    this.CalcTimeXY(eContext, mps, false);
                    break;
                case FW_MoveType.MoveXYZE:
                    this.CalcTimeXY(eContext, mps, true);
                    break;
            }

            // Running totals are kept per context and stamped onto each motion in processing
            // order, so a motion's cumulative values include itself.
            eContext.cumulative_time_ms += mps.time_ms;
            mps.cumulative_time_ms = eContext.cumulative_time_ms;

            eContext.cumulative_t_total += mps.t_total;
            mps.cumulative_t_total = eContext.cumulative_t_total;

            // The duration is booked in seconds under the extruder and feature stored on the
            // motion's block, not under the context's current ones.
            List<double> duration_list = eContext.result.durations[mps.block.extruder];
            double duration = mps.time_ms / 1000f; // ms => sec
            duration_list[(int)mps.block.featureType] += duration;

            // Once the head is removed, RecalcBuffer can no longer change this motion's speeds.
            eContext.CachedMotions.RemoveFirst();
        }

        public List<TimeEstimateResult> GetResult()
        {
            // One result per ToolSpeedConfigList, in constructor order. Motions still queued are
            // not yet counted, so FinishBuffer should run first.
            List<TimeEstimateResult> list = new List<TimeEstimateResult>();

            foreach (EstimateTimeContext uniEContext in this.ContextList)
            {
                list.Add(uniEContext.result);
            }

            return list;
        }
    }
}
