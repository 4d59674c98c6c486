/*
 * Runs one slicing job by starting the external engine executable and collecting its results over
 * a local Arcus socket. Slice registers the protobuf message types, starts listening on a randomly
 * picked localhost port, launches the engine with that port, and sends it the request. A listener
 * callback turns incoming messages into progress events and fills a SliceResult. When the process
 * exits, Process_Exited raises SlicingFinished with the exit code and the result, then releases
 * the process and socket. The per-run fields are shared between the socket callback, the process
 * exit callback and the failure path, so all three run under one lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Google.Protobuf;
using VelraNix.Proto;
using Slicer.Engine.LibArcus;
using System.Linq;
using Slicer.Engine.Types;
using NLog;
using System.Net.NetworkInformation;

namespace Slicer.Engine
{
    public class EngineRunner
    {
        #region Fields

        /// <summary>
        /// Resolved against appPath, which Slice sets as the process working directory.
        /// </summary>
        private static string engine_filename = "RenveraXCore.exe";

        /// <summary>
        /// Raised once per run: with the process exit code and collected result, or with -1 and
        /// null when starting the run throws.
        /// </summary>
        public event EventHandler<SlicingResult> SlicingFinished;
        /// <summary>
        /// Carries whole percentages from 0 to 100, raised only when the rounded value changes.
        /// </summary>
        public event EventHandler<int> SlicingProgress;
               
        private string appPath = String.Empty;
        private ArcusSocket arcusListener = null;
        private SliceResult sliceResult = null;
        private Process sliceProcess = null;

        /// <summary>
        /// Starts at -1 so the first progress report is always raised, even at 0%.
        /// </summary>
        private int oldProgress = -1;

        /// <summary>
        /// Serializes the socket message callback with the exit and failure cleanup, so a message
        /// is never written into a result that cleanup is releasing.
        /// </summary>
        private readonly object syncLock = new object();

        #endregion


        /// <summary>
        /// Create the slicing engine 
        /// </summary>
        public EngineRunner(string appPath)
        {
            this.appPath = appPath;
        }


        private void OnSlicingFinished(int exitCode, SliceResult sliceResult)
        {
            // Called while syncLock is held, so subscribers run inside the lock.
            SlicingFinished?.Invoke(this, new SlicingResult() { ExitCode = exitCode, SliceResult = sliceResult } );
        }

        private void OnSlicingProgress(float progress)
        {
            // Rounds the engine's 0..1 fraction to the nearest percent, e.g. 0.427 gives 42.7 +
            // 0.5 = 43.2, which truncates to 43.
            int progress_perc = (int) (progress * 100.0f + 0.5f);

            // Repeated reports within the same percent, such as 0.421 and 0.424 (both 42), raise
            // the event only once.
            if (progress_perc != oldProgress)
            {
                oldProgress = progress_perc;
                SlicingProgress?.Invoke(this, progress_perc);
            }
        }

        public void Kill()
        {
            // Only has an effect while a run is active; the exit and failure paths set
            // sliceProcess to null. A successful kill ends in Process_Exited, which raises
            // SlicingFinished.
            if(sliceProcess != null)
            {
                try
                {
                    sliceProcess.Kill();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Start a slicing request 
        /// </summary>
        public void Slice(VelraNix.Proto.Slice slice_request)
        {
            var logger = LogManager.GetCurrentClassLogger();

            // Each call replaces the per-run state, so only one run at a time is tracked by this
            // instance.
            sliceResult = new SliceResult();
            arcusListener = new ArcusSocket();
            // The callback uses these locals instead of the fields, so it keeps working on this
            // run's objects even after cleanup sets the fields to null.
            SliceResult result = sliceResult;
            ArcusSocket socket = arcusListener;

            // Types must be registered before messages arrive; a type missing from this list could
            // not be decoded by the socket.
            arcusListener.registerMessageType(VelraNix.Proto.Slice.Descriptor);
            arcusListener.registerMessageType(VelraNix.Proto.Layer.Descriptor);
            arcusListener.registerMessageType(VelraNix.Proto.LayerOptimized.Descriptor);
            arcusListener.registerMessageType(VelraNix.Proto.Progress.Descriptor);
            arcusListener.registerMessageType(VelraNix.Proto.GCodeLayer.Descriptor);
            arcusListener.registerMessageType(VelraNix.Proto.PrintTimeMaterialEstimates.Descriptor);
            arcusListener.registerMessageType(VelraNix.Proto.SettingList.Descriptor);
            arcusListener.registerMessageType(VelraNix.Proto.GCodePrefix.Descriptor);
            arcusListener.registerMessageType(VelraNix.Proto.SlicingFinished.Descriptor);
            arcusListener.registerMessageType(VelraNix.Proto.SettingExtruder.Descriptor);
            arcusListener.registerMessageType(VelraNix.Proto.PrintTaskStats.Descriptor);
            arcusListener.registerMessageType(VelraNix.Proto.ExtruderStats.Descriptor);
            arcusListener.registerMessageType(VelraNix.Proto.ProfileDurationStats.Descriptor);

            ArcusTestListener listener = new ArcusTestListener
            {
                on_MessageReceived = () =>
                {
                    // One notification takes one message; message types not handled below are
                    // taken and dropped.
                    lock (syncLock)
                    {
                    SliceResult sliceResult = result;
                    IMessage message = socket.takeNextMessage();
                    if (message is Progress)
                    {
                        OnSlicingProgress((message as Progress).Amount);
                    }
                    else if (message is GCodeLayer)
                    {
                        GCodeLayer gcode_layer = (GCodeLayer)message;
                        string gcode_str = gcode_layer.Data.ToStringUtf8();
                        // Layers are appended in arrival order, so the list order is the order the
                        // engine sent them.
                        sliceResult.GCodeLayers.Add(gcode_str);
                    }
                    else if (message is PrintTimeMaterialEstimates)
                    {
                        PrintTimeMaterialEstimates estimate = (PrintTimeMaterialEstimates)message;
                        sliceResult.Estimates.TimeNone = estimate.TimeNone;
                        sliceResult.Estimates.TimeInset0 = estimate.TimeInset0;
                        sliceResult.Estimates.TimeInsetX = estimate.TimeInsetX;
                        sliceResult.Estimates.TimeSkin = estimate.TimeSkin;
                        sliceResult.Estimates.TimeSupport = estimate.TimeSupport;
                        sliceResult.Estimates.TimeSkirt = estimate.TimeSkirt;
                        sliceResult.Estimates.TimeInfill = estimate.TimeInfill;
                        sliceResult.Estimates.TimeSupportInfill = estimate.TimeSupportInfill;
                        sliceResult.Estimates.TimeTravel = estimate.TimeTravel;
                        sliceResult.Estimates.TimeRetract = estimate.TimeRetract;
                        sliceResult.Estimates.TimeSupportInterface = estimate.TimeSupportInterface;
                        // Builds a map from material id to amount; a repeated id in one message
                        // would make ToDictionary throw.
                        sliceResult.Estimates.MaterialEstimates = estimate.MaterialEstimates.ToDictionary(i => i.Id, i => i.MaterialAmount);
                    }
                    else if (message is GCodePrefix)
                    {
                        GCodePrefix prefix = message as GCodePrefix;
                        sliceResult.GCodePrefix = prefix.Data.ToStringUtf8();
                    }
                    else if (message is PrintTaskStats)
                    {
                        PrintTaskStats taskStatsData = message as PrintTaskStats;
                        Types.SliceTaskStats taskStats = new Types.SliceTaskStats
                        {
                            TaskId = taskStatsData.TaskId,
                            ExtruderUsedCount = taskStatsData.ExtruderUsedCount,
                            ExtruderTotalCount = taskStatsData.ExtruderTotalCount,
                            ExtruderStart = taskStatsData.ExtruderStart,
                            ZHoppCount = taskStatsData.ZhoppCount,
                            RetractCount = taskStatsData.RetractCount,
                            LayerHeight = taskStatsData.LayerHeight,
                            FirstLayerHeight = taskStatsData.FirstLayerHeight,
                            ExtruderStats = new List<Types.SliceExtruderStats>(),
                        };
                        // A null or empty extruder list leaves ExtruderStats as an empty list
                        // rather than null.
                        int extruderCount = taskStatsData.Extruders?.Count ?? 0;
                        if (extruderCount > 0)
                        {
                            foreach (var ex in taskStatsData.Extruders)
                            {
                                Types.SliceExtruderStats ext = new Types.SliceExtruderStats()
                                {
                                    Extruder = ex.Extruder,
                                    IsUsed = ex.IsUsed,
                                    NozzleSize = ex.NozzleSize,
                                    FilamentVolume = ex.FilamentVolume,
                                    DurationStats = new List<Types.SliceProfileDurationStats>()
                                };
                                taskStats.ExtruderStats.Add(ext);

                                int durationCount = ex.ProfileDurations?.Count ?? 0;
                                if (durationCount > 0)
                                {
                                    foreach (var dur in ex.ProfileDurations)
                                    {
                                        Types.SliceProfileDurationStats dstat = new Types.SliceProfileDurationStats()
                                        {
                                            Profile = dur.Profile,
                                            DurationSec = dur.DurationSec
                                        };
                                        ext.DurationStats.Add(dstat);
                                    }
                                }
                            }
                        }
                        sliceResult.SetSliceTaskStats(taskStats);
                    }
                    }
                }
            };

            // The listener is attached before listen so no message can arrive without a handler.
            arcusListener.addListener(listener);

            int listenPort = GetNextAvailablePort();
            // The socket must be listening before the engine starts, because the engine is told to
            // connect to this port on launch.
            arcusListener.listen("127.0.0.1", listenPort);

            string arguments = string.Format("connect 127.0.0.1:{0}", listenPort);

            try
            {
                sliceProcess = new Process();
                sliceProcess.StartInfo.WorkingDirectory = appPath;
                sliceProcess.StartInfo.FileName = engine_filename;
                sliceProcess.StartInfo.Arguments = arguments;
                sliceProcess.StartInfo.CreateNoWindow = true;
                sliceProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                sliceProcess.StartInfo.RedirectStandardOutput = true;
                sliceProcess.StartInfo.RedirectStandardError = true;
                sliceProcess.StartInfo.UseShellExecute = false;

                // Without this the Exited event never fires and Process_Exited would not run.
                sliceProcess.EnableRaisingEvents = true;
                sliceProcess.Exited += Process_Exited;
                // Each redirected line is logged at debug level; Data is null when the stream
                // ends, so it is logged as an empty line.
                sliceProcess.OutputDataReceived += (s, e) => logger.Debug(e.Data ?? "");
                sliceProcess.ErrorDataReceived += (s, e) => logger.Debug(e.Data ?? "");
                
                sliceProcess.Start();
                // Asynchronous reading starts only after Start, as the Process API requires.
                sliceProcess.BeginOutputReadLine();
                sliceProcess.BeginErrorReadLine();

                // Sent after the process is launched, since the engine is the peer that connects
                // to this listener.
                arcusListener.sendMessage(slice_request);

            }
            catch
            {
                // Reports the failed start as exit code -1 with no result, releases this run's
                // objects, then rethrows so the caller also sees the exception.
                lock (syncLock)
                {
                OnSlicingFinished(-1, null);

                sliceProcess.Close();
                sliceProcess = null;

                arcusListener.Dispose();
                arcusListener = null;

                sliceResult = null;
                }

                throw;
            }

        }

        private void Process_Exited(object sender, EventArgs e)
        {
            Process process = sender as Process;

            lock (syncLock)
            {
            // Ignores exits from a process that is no longer the current one, e.g. an earlier
            // run's process exiting after Slice has already started a new one.
            if (process == null || sliceProcess != process)
            {
                return;
            }

            int exitCode = process.ExitCode;

            // The result is handed to subscribers before the fields are cleared; the same object
            // is not touched by this class afterwards.
            OnSlicingFinished(exitCode, sliceResult);

            sliceProcess.Close();
            sliceProcess = null;

            arcusListener.Dispose();
            arcusListener = null;

            sliceResult = null;
            }
        }

        private static int GetNextAvailablePort()
        {
            // Picks candidate ports at random in 10000..10999, since the upper bound of Next is
            // exclusive.
            Random random = new Random(DateTime.UtcNow.Millisecond);
            int tryCount = 5;
            // Counting down from 5 while tryCount >= 0 gives six attempts before giving up.
            while (tryCount >= 0)
            {
                int port = random.Next(10000, 11000);

                bool isAvailable = true;

                // Evaluate current system tcp connections. This is the same information provided
                // by the netstat command line application, just in .Net strongly-typed object
                // form.  We will look through the list, and if our port we would like to use
                // in our TcpClient is occupied, we will set isAvailable to false.
                IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
                TcpConnectionInformation[] tcpConnInfoArray = ipGlobalProperties.GetActiveTcpConnections();

                foreach (TcpConnectionInformation tcpi in tcpConnInfoArray)
                {
                    // A port counts as taken if any active TCP connection uses it as its local
                    // port.
                    if (tcpi.LocalEndPoint.Port == port)
                    {
                        isAvailable = false;
                        break;
                    }
                }

                if (isAvailable == true)
                {
                    return port;
                }

                tryCount--;
            }

            // Reached only when all six random picks were in use; Slice then fails before any
            // process is started.
            throw new ApplicationException("GetNextAvailablePort error");
        }
    }
}
