/*
 * Estimates print times by running a text file through a time calculator on a background thread,
 * once for each of three print modes. The constructor picks a slicing engine from the task's
 * preset type. It builds a setting context from fixed config file names chosen by printer type and
 * the speed-optimization flag, and keeps the evaluated general settings. It also builds three
 * speed-config lists in a fixed order. Start launches ThreadProc, which runs Calc line by line and
 * reports progress, errors and the final per-mode dictionary through events. Suspend, Resume and
 * Cancel steer the worker through a ManualResetEventSlim gate and two flags guarded by lockObject.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Slicer.Engine.Gen_4;
using Slicer.Engine.Gen_5;
using Slicer.Engine.Settings;
using Slicer.Engine.Settings.Parser;
using Slicer.Engine.TimeEstimate;
using Slicer.Engine.TimeEstimate.Types;
using Slicer.Engine.Types;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixCommon
{
    public class TimeEstimateThread
    {
        /// <summary>
        /// Created in the constructor and started only by Start; a .NET Thread object cannot be
        /// started a second time.
        /// </summary>
        private Thread thread;
        /// <summary>
        /// The gate the worker waits on before each line: signaled lets it run, reset holds it
        /// before the next line.
        /// </summary>
        private ManualResetEventSlim resetEventSlim;
        /// <summary>
        /// Guarded by lockObject together with canceled; the worker tests canceled only when this
        /// is false.
        /// </summary>
        private bool suspended = false;
        private bool canceled = false;
        private readonly object lockObject = new object();

        private string fileName;
        private GeneralSettings generalSettings;
        private List<ToolSpeedConfigList> contexts;

        public bool IsRunning
        {
            get
            {
                if (this.thread == null)
                {
                    return false;
                }
                else
                {
                    return this.thread.IsAlive;
                }
            }
        }

        /// <summary>
        /// Raised on the worker thread with a percentage from 0 to 100.
        /// </summary>
        public event EventHandler<int> ProgressTick;
        public event EventHandler<string> ErrorReport;
        /// <summary>
        /// Receives null when the run was canceled.
        /// </summary>
        public event EventHandler<Dictionary<PrintMode, Slicer.Engine.TimeEstimate.TimeEstimateResult>> ProcessComplete;

        public TimeEstimateThread(TaskParamsClass taskParams, string fileName)
        {
            ISlicingEngine engine = null;
            // ProVelraNix4 gets SlicingEngine_x4; every other preset type falls to
            // SlicingEngine_x5.
            PresetType presetType = Utils.ToPresetType(taskParams.TaskType);

            switch (presetType)
            {
                case PresetType.ProVelraNix4:
                    engine = new SlicingEngine_x4();
                    break;

                case PresetType.Pro:
                default:
                    engine = new SlicingEngine_x5();
                    break;
            }

            SettingRegistry registry = engine.CreateRegistry(Main.polygonPath);

            string speedFileName = string.Empty;

            // The speed-optimization flag only matters for series-2 printers; for example, a
            // series-2 XL with optimization gets the high-speed XL file, and a series-2 printer
            // without it gets the base-speed file.
            if (GlobalAccountManager.Instance.SpeedOptimization && Utils.IsSeries2(taskParams.PrinterType))
            {
                if (Utils.IsXL(taskParams.PrinterType))
                {
                    speedFileName = "series2_high_speed_XL.inst.cfg";
                }
                else
                {
                    speedFileName = "series2_high_speed.inst.cfg";
                }
            }
            else
            {
                if (Utils.IsSeries2(taskParams.PrinterType))
                {
                    speedFileName = "series2_base_speed.inst.cfg";
                }
                else
                {
                    speedFileName = "series1_base_speed.inst.cfg";
                }
            }

            string printerFileName = SlicingUtils.PrintersList[taskParams.PrinterType];

            string highQualityFileName = "pxpro_global_Normal_Quality.inst.cfg";
            SettingContext context = registry.CreateSettingContext(
                printerFileName,
                new string[]
                {
                "renvera_xpro_aa0.3.inst.cfg",
                "renvera_xpro_aa0.3.inst.cfg"
                },
                highQualityFileName,
                new string[]
                {
                    speedFileName
                },
                new Dictionary<string, string>());

            // Evaluated with empty global and per-index override dictionaries; only Item2.General
            // is kept.
            var evalresult = context.EvaluateRequestSettings(new Dictionary<string, string>(), new Dictionary<int, Dictionary<string, string>>());

            this.generalSettings = new GeneralSettings(evalresult.Item2.General);

            // The order of the three lists matters: Calc maps result index 0, 1 and 2 to
            // SingleMaterial, DoubleMaterial and SingleColor.
            this.contexts = new List<ToolSpeedConfigList>();
            var sm = new ToolSpeedConfigList();
            sm.Add(GetPrintMode(PrintMode.SingleMaterial));
            // Multi-nozzle printers get a second entry with identical speeds, so each list holds
            // one or two configs.
            if (Utils.IsMultiNozzlePrinter(taskParams.PrinterType))
            {
                sm.Add(GetPrintMode(PrintMode.SingleMaterial));
            }

            this.contexts.Add(sm);

            var dm = new ToolSpeedConfigList();
            dm.Add(GetPrintMode(PrintMode.DoubleMaterial));
            if (Utils.IsMultiNozzlePrinter(taskParams.PrinterType))
            {
                dm.Add(GetPrintMode(PrintMode.DoubleMaterial));
            }

            this.contexts.Add(dm);

            var sc = new ToolSpeedConfigList();
            sc.Add(GetPrintMode(PrintMode.SingleColor));
            if (Utils.IsMultiNozzlePrinter(taskParams.PrinterType))
            {
                sc.Add(GetPrintMode(PrintMode.SingleColor));
            }

            this.contexts.Add(sc);

            this.fileName = fileName;
            // Not started here, so event handlers can be attached before Start.
            this.thread = new Thread(this.ThreadProc);
            // Created signaled so the worker does not block at its first Wait.
            this.resetEventSlim = new ManualResetEventSlim(true);
        }

        private Dictionary<PrintMode, Slicer.Engine.TimeEstimate.TimeEstimateResult> Calc()
        {
            this.ProgressTick?.Invoke(this, 0);

            XCoreTimeCalcCached calc = new XCoreTimeCalcCached(this.generalSettings, this.contexts);
            int oldTmp = 0, tmp = 0;
            int bytesRead = 0;
            using (StreamReader stream = File.OpenText(this.fileName))
            {
                while (!stream.EndOfStream)
                {
                    // Blocks while Suspend has reset the gate; Cancel sets the gate, so a
                    // suspended worker wakes and reaches the cancel check.
                    this.resetEventSlim.Wait();
                    lock (this.lockObject)
                    {
                        if (!this.suspended)
                        {
                            if (this.canceled)
                            {
                                // Returning from inside the using block still disposes the reader;
                                // ThreadProc then reports null because canceled is true.
                                return null;
                            }
                        }
                    }

                    string line = stream.ReadLine();
                    // Adds one for the line terminator to approximate the reader's position in the
                    // stream.
                    bytesRead += line.Length + 1;
                    calc.ProcessLine(line);

                    // Rounds to the nearest percent, e.g. 512 of 2048 bytes gives 25.0 + 0.5,
                    // truncated to 25; an empty file never enters the loop, so no division by zero
                    // occurs.
                    tmp = (int)((((float)bytesRead) / stream.BaseStream.Length) * 100f + 0.5f);
                    // Raising only on change limits progress events to at most about 101 per run.
                    if (oldTmp != tmp)
                    {
                        this.ProgressTick?.Invoke(this, tmp);
                        oldTmp = tmp;
                    }
                }

                // Called once after the last line and before GetResult.
                calc.FinishBuffer();
            }

            List<TimeEstimateResult> intermediate = calc.GetResult();
            Dictionary<PrintMode, TimeEstimateResult> result = new Dictionary<PrintMode, TimeEstimateResult>();

            // If the calculator returns null or a count other than three, an empty dictionary is
            // returned rather than null.
            if (intermediate != null)
            {
                if (intermediate.Count == 3)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        switch (i)
                        {
                            case 0: result.Add(PrintMode.SingleMaterial, intermediate[i]); break;
                            case 1: result.Add(PrintMode.DoubleMaterial, intermediate[i]); break;
                            case 2: result.Add(PrintMode.SingleColor, intermediate[i]); break;
                        }
                    }
                }
            }

            return result;
        }

        private void ThreadProc()
        {
            Dictionary<PrintMode, TimeEstimateResult> r = null;

            try
            {
                r = this.Calc();
            }
            catch (Exception ex)
            {
                // Only the message is passed on; r stays null, and ProcessComplete still fires
                // from the finally block.
                ErrorReport?.Invoke(this, string.Format("{0}", ex.Message));
            }
            finally
            {
                // Waits on the gate so completion is not reported while suspended, then reads
                // canceled under the lock, so a Cancel that arrives after Calc has finished still
                // yields null.
                this.resetEventSlim.Wait();
                lock (this.lockObject)
                {
                    this.ProcessComplete?.Invoke(this, this.canceled ? null : r);
                }
            }

        }

        public void Start()
        {
            // Does nothing while the worker is alive; flags are cleared before the gate opens so
            // the first loop pass sees a fresh state.
            if (!this.thread.IsAlive)
            {
                lock (this.lockObject)
                {
                    this.suspended = false;
                    this.canceled = false;
                }

                this.resetEventSlim.Set();
                this.thread.Start();
            }
        }

        public void Cancel()
        {
            if (this.thread.IsAlive)
            {
                // The gate opens before the flag is set, so the worker may process one more line
                // before it sees canceled.
                this.resetEventSlim?.Set();
                lock (this.lockObject)
                {
                    this.canceled = true;
                    // Clearing suspended is required because the loop skips the cancel test while
                    // suspended is true.
                    this.suspended = false;
                }

            }
        }

        public void Suspend()
        {
            if (this.thread.IsAlive)
            {
                // The line being processed finishes; the worker then stops at the next Wait until
                // Resume or Cancel sets the gate.
                this.resetEventSlim?.Reset();
                lock (this.lockObject)
                {
                    this.suspended = true;
                }
            }
        }

        public void Resume()
        {
            if (this.thread.IsAlive)
            {
                this.resetEventSlim?.Set();
                lock (this.lockObject)
                {
                    this.suspended = false;
                }
            }
        }

        /// <summary>
        /// Returns a new speed table per call for each SpeedProfile; Move is 150 in every mode,
        /// while the others rise from 20 (SingleMaterial) to 80 (SingleColor). DoubleMaterial
        /// splits them, e.g. Skirt 25 and External 60. Any other mode throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static ToolSpeedConfig GetPrintMode(PrintMode mode)
        {
            switch (mode)
            {
                case PrintMode.SingleMaterial:
                    return new ToolSpeedConfig()
                    {
                        { SpeedProfile.Skirt, 20 },
                        { SpeedProfile.External, 20 },
                        { SpeedProfile.Infill, 20 },
                        { SpeedProfile.CombingAndTravel, 20 },
                        { SpeedProfile.Internal, 20 },
                        { SpeedProfile.Move, 150 }
                    };
                case PrintMode.DoubleMaterial:
                    return new ToolSpeedConfig()
                    {
                        { SpeedProfile.Skirt, 25 },
                        { SpeedProfile.External, 60 },
                        { SpeedProfile.Infill, 60 },
                        { SpeedProfile.CombingAndTravel, 25 },
                        { SpeedProfile.Internal, 60 },
                        { SpeedProfile.Move, 150 }
                    };
                case PrintMode.TripleMaterial:
                    return new ToolSpeedConfig()
                    {
                        { SpeedProfile.Skirt, 30 },
                        { SpeedProfile.External, 80 },
                        { SpeedProfile.Infill, 80 },
                        { SpeedProfile.CombingAndTravel, 30 },
                        { SpeedProfile.Internal, 80 },
                        { SpeedProfile.Move, 150 }
                    };
                case PrintMode.SingleColor:
                    return new ToolSpeedConfig()
                    {
                        { SpeedProfile.Skirt, 80 },
                        { SpeedProfile.External, 80 },
                        { SpeedProfile.Infill, 80 },
                        { SpeedProfile.CombingAndTravel, 80 },
                        { SpeedProfile.Internal, 80 },
                        { SpeedProfile.Move, 150 }
                    };
                default:
                    throw new ArgumentOutOfRangeException(nameof(mode));
            }
        }
    }
}
