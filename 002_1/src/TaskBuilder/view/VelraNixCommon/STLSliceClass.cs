/*
 * Runs one slicing session on a slicing engine and turns its output into a task file that the main
 * form loads. StartSlicing stores the parameters and the engine, builds a request with a single
 * mesh group, and logs the overrides as JSON. It then resolves unsaved G-code in the editor and
 * removes the previous temp file. Finally it subscribes to the engine's progress and finished
 * events and starts slicing. A non-null static engine reference is the busy flag shared by all
 * instances, and CloseInfoForm clears it. The finished handler writes the result, replaces the
 * main form's current task on the UI thread, and sends a metrics event with size, duration and
 * extruder statistics; the advice process started with each session stops once progress reaches 30
 * or when slicing finishes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NLog;
using Slicer.Engine;
using Slicer.Engine.Settings.Parser;
using Slicer.Engine.StlFormat;
using Slicer.Engine.Types;
using TaskBuilder.view.utils;
using WebApi.WebApi.CustomerMetric.DataContracts;
using TaskBuilder.ViewResources;
using TaskBuilder.view.AccountManagement.EventTypes;
using TaskBuilder.view.AccountManagement.Common;
using System.Threading;
using Slicer.Engine.Abstract;
using Newtonsoft.Json;

namespace TaskBuilder.view.VelraNixCommon
{
    public class STLSliceClass : IDisposable
    {
        /// <summary>
        /// Passed as the period of the RepeatableProcess created in the constructor.
        /// </summary>
        private static readonly int adviceTimerPeriod = 4000;
        /// <summary>
        /// A progress report at or above this value stops the advice process: a report of 29 leaves
        /// it running, 30 stops it.
        /// </summary>
        private static readonly int adviceTimerSliceThreshold = 30;

        static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// A non-null value means a session is in progress (see IsBusy), and every instance sees
        /// the same value. StartSlicing sets it; CloseInfoForm resets it, and so does the finished
        /// handler's catch when even the error report fails.
        /// </summary>
        private static ISlicingEngine slicingEngine = null; //static to prevent info form show twice
        /// <summary>
        /// Maps each key to an index from 0 to 4, in an order that does not follow the key: 50 maps
        /// to 2 while 40 maps to 3.
        /// </summary>
        public static Dictionary<int, int> SoplosTypes = new Dictionary<int, int>() { { 15, 0 }, { 30, 1 }, { 50, 2 }, { 40, 3 }, { 80, 4 } };
        /// <summary>
        /// Exact inverse of SoplosTypes (for example 3 maps back to 40), so the two tables must be
        /// edited together.
        /// </summary>
        public static Dictionary<int, int> SoplosTypesInv = new Dictionary<int, int>() { { 0, 15 }, { 1, 30 }, { 2, 50 }, { 3, 40 }, { 4, 80 } };

        /// <summary>
        /// Translation keys looked up both by index 0 to 4 and by the keys 30, 40, 50 and 80 from
        /// SoplosTypes. Index 1 and key 30 give the same string, and key 15 has no direct entry.
        /// </summary>
        public static Dictionary<int, string> SoplosStrings = new Dictionary<int, string>() { { 0, "CMBX_TASK_NOZZLE_0.15" }, { 1, "CMBX_TASK_NOZZLE_0.30" }, { 2, "CMBX_TASK_NOZZLE_0.50" }, { 3, "CMBX_TASK_NOZZLE_0.40" }, { 4, "CMBX_TASK_NOZZLE_0.80" }, {30, "CMBX_TASK_NOZZLE_0.30"}, {40, "CMBX_TASK_NOZZLE_0.40"}, {50, "CMBX_TASK_NOZZLE_0.50"},{80, "CMBX_TASK_NOZZLE_0.80"} };

        /// <summary>
        /// Random path in the Temp folder that receives the sliced task bytes. It is set in
        /// StartSlicing and read in the finished handler.
        /// </summary>
        private string taskFileName = string.Empty;
        /// <summary>
        /// Readable task name plus the .eptf extension. After a successful slice it becomes the
        /// main form's title and task name.
        /// </summary>
        private string projectFileName = string.Empty;
        private RepeatableProcess adviceTimer;
        /// <summary>
        /// Started in StartSlicing and stopped in the finished handler. Its elapsed milliseconds
        /// become SessionDuration in the metrics event.
        /// </summary>
        private Stopwatch slicingDuration;
        /// <summary>
        /// Parameters of the current session, read by the finished handler and by the metrics
        /// event. StartSlicing must have set it before either of them runs.
        /// </summary>
        private SliceEventArgs lastSlicingParams;
        /// <summary>
        /// Outcome sent in the metrics event. It is reset to Error at each start, set to Canceled
        /// by StopSlicing or by the save prompt's Cancel, and set to Done only after a zero exit
        /// code.
        /// </summary>
        private SessionResultEnum sessionResult = SessionResultEnum.Error;

        // To detect redundant calls
        private bool disposedValue;

        private delegate void LoadGCodeInThreadDelegate(String file, Boolean need_start_print);
        /// <summary>
        /// Delegate types used with Main.main.Invoke, so that CloseInfoForm and ShowInfoForm run on
        /// the main form's thread.
        /// </summary>
        private delegate void InfoDispose();
        private delegate void InfoSend(String str, ProgressBarStyle style, int value);

        /// <summary>
        /// Raised with a null sender and empty arguments by the callback handed to the advice
        /// process.
        /// </summary>
        public event EventHandler ReadyForAdviceOrPolling;

        /// <summary>
        /// Constructor without parameters
        /// </summary>
        public STLSliceClass()
        {
            // The synchronization context current at construction is handed to the advice process
            // together with the callback that raises ReadyForAdviceOrPolling.
            adviceTimer = new RepeatableProcess(adviceTimerPeriod, SynchronizationContext.Current, () => { ReadyForAdviceOrPolling?.Invoke(null, System.EventArgs.Empty); });
        }

        /// <summary>
        /// Return busy state
        /// </summary>
        public bool IsBusy()
        {
            // Busy stays true from StartSlicing until CloseInfoForm runs, which is after the
            // engine has already reported completion.
            return slicingEngine != null;
        }

        /// <summary>
        /// Stop slicing process. Works only when IsBusy() return true
        /// </summary>
        public void StopSlicing()
        {
            // Any exception from unsubscribing, killing the engine or stopping the advice process
            // is swallowed.
            try
            {
                if (IsBusy())
                {
                    // Set before Kill, so if the finished handler still runs afterwards the
                    // session is reported as Canceled; a zero exit code there would still override
                    // this.
                    sessionResult = SessionResultEnum.Canceled;
                    // Cancel hadler removes itself from slicingEngine.SlicingProgress when cancelation happened
                    slicingEngine.SlicingProgress -= SlicerRunner_SlicingProgress;
                    // Only the progress subscription is removed, so the finished handler still
                    // runs if the engine raises its finished event after Kill.
                    slicingEngine.Kill();
                }
                else
                {
                    // When no session is active there is no engine to stop, only the advice
                    // process.
                    adviceTimer.Stop();
                }
            }
            catch { /* In case everything fails - nothing to do anymore*/ }

        }

        /// <summary>
        /// Slice mesh using 3D Engine in separate thread. Main interface funtion to call slicing process.
        /// </summary>
        /// <param name="e">Slicing parameters: engine, settings overrides and meshes</param>
        public void StartSlicing(SliceEventArgs e)
        {
            // This local logger shadows the static one for the rest of the method.
            var logger = LogManager.GetCurrentClassLogger();

            // Stored first because the Cancel path below calls the finished handler, which reads
            // these parameters and the stopwatch.
            lastSlicingParams = e;
            // From here IsBusy is true. The early-return paths below release it again through
            // CloseInfoForm.
            slicingEngine = e.SlicingEngine;
            slicingDuration = Stopwatch.StartNew();
            sessionResult = SessionResultEnum.Error;

            var reqBuilder = slicingEngine.CreateRequestBuilder();
            reqBuilder.RequestSettings = e.GlobalOverrides;
            reqBuilder.ExtruderSettings = e.ExtrudersOverrides;
            // All meshes go into one group. Each key of MeshesOverrides supplies a mesh name and
            // facets, and each value supplies that mesh's settings; an empty dictionary gives a
            // group with no meshes.
            reqBuilder.Groups = new List<MeshGroup> { new MeshGroup { Meshes = new List<MeshWithConfig>() } };
            foreach (var item in e.MeshesOverrides)
            {
                var mesh = new MeshWithConfig()
                {
                    MeshName = item.Key.MeshName,
                    Mesh = item.Key.Facets,
                    MeshSettings = item.Value
                };
                reqBuilder.Groups[0].Meshes.Add(mesh);
            }

            // Builds one debug entry: a heading line, then indented JSON for the general, global
            // and extruder overrides, then each mesh name followed by its settings. In this method
            // GeneralOverrides is only logged and is not put on the request.
            var sb = new StringBuilder();
            sb.AppendLine("GeneralOverrides");
            sb.AppendLine(JsonConvert.SerializeObject(e.GeneralOverrides, Formatting.Indented));
            sb.AppendLine("GlobalOverrides");
            sb.AppendLine(JsonConvert.SerializeObject(reqBuilder.RequestSettings, Formatting.Indented));
            sb.AppendLine("ExtrudersOverrides");
            sb.AppendLine(JsonConvert.SerializeObject(reqBuilder.ExtruderSettings, Formatting.Indented));

            foreach (var mesh in reqBuilder.Groups[0].Meshes)
            {
                sb.AppendLine(mesh.MeshName);
                sb.AppendLine(JsonConvert.SerializeObject(mesh.MeshSettings, Formatting.Indented));
            }

            logger.Debug(sb.ToString());

            Boolean need_start_print = false;
            // While the main form is still loading a task, the panel is cleared (which releases
            // the engine slot) and the user is warned. No slicing starts and no metrics event is
            // sent.
            if (SetContentThread.IsBusy)
            {
                CloseInfoForm();
                MessageBox.Show(Trans.T("MB_ALREADY_LOADING_TASK"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Unsaved G-code with info messages on offers three choices: Yes saves it
            // asynchronously, No discards it, Cancel aborts the session. With info messages off it
            // is treated as discarded. If the save dialog itself is dismissed, slicing still
            // proceeds with GCodeSaved left false.
            if ((Main.main).GCodeSaved == false && (Main.main).editor.getContentArray().Count > 0)
            {
                if (GlobalAccountManager.Instance.ShowInfoMessages)
                {
                    DialogResult result = MessageBox.Show(Trans.T("MB_NOT_SAVED_TASK"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (result)
                    {
                        case DialogResult.Yes:
                            (Main.main).saveJobDialog.FileName = (Main.main).TaskName;
                            if ((Main.main).saveJobDialog.ShowDialog() == DialogResult.OK)
                            {
                                // This flag also keeps the current G-code file from being deleted
                                // below, because that file is the source handed to the writer.
                                need_start_print = true;
                                FileWriteAsyncClass fw = new FileWriteAsyncClass(
                                    (Main.main).saveJobDialog.FileName,
                                    (Main.main).gCode_filename,
                                    need_start_print,
                                    (Main.main).editor.TaskTime,
                                    (Main.main).editor.TaskParams,
                                    (Main.main).pauseList
                                );
                                (Main.main).DelayedDeleteTaskList.Add(fw);
                                // The writer stays in DelayedDeleteTaskList until
                                // Fw_FileSaveAsyncProgress receives its completion or cancel
                                // value.
                                fw.FileSaveAsyncProgress += new FileSaveAsyncEventHandler(Fw_FileSaveAsyncProgress);
                                (Main.main).navigationPanel.SetInfoLabelText(NavigationMode.nmTask, String.Format(Trans.T("INFO_FILE_WRITING"), Path.GetFileName((Main.main).saveJobDialog.FileName)), ProgressID.PLG_FILE_WRITE, fw.UUID);
                                fw.StartFileWriteAsync();
                                (Main.main).GCodeSaved = true;
                            }
                            break;
                        case DialogResult.No:
                            (Main.main).GCodeSaved = true;
                            break;
                        case DialogResult.Cancel:
                            // Cancel reuses the finished handler with exit code -1. That stops the
                            // timers, skips the write, clears the panel, frees the engine slot and
                            // sends a Canceled metrics event with size 0.
                            sessionResult = SessionResultEnum.Canceled;
                            SlicerRunner_SlicingFinished(null, new SlicingResult { ExitCode = -1 });
                            return;
                    }
                }
                else
                {
                    (Main.main).GCodeSaved = true;
                }
            }
            (Main.main).editor.SetPanelState(false);
            // The previous G-code file is deleted only when it sits directly in the Temp folder
            // under renveraPath. A file saved anywhere else is kept.
            if (!need_start_print && File.Exists((Main.main).gCode_filename))
            {
                try
                {
                    if (Path.GetDirectoryName((Main.main).gCode_filename) == Path.Combine(Main.renveraPath, "Temp"))
                        File.Delete((Main.main).gCode_filename);
                }
                catch
                {
                    // If deletion fails, each tracked writer whose source is that file is flagged
                    // with NeedFileDelete instead.
                    foreach (FileWriteAsyncClass fw in (Main.main).DelayedDeleteTaskList)
                        if (fw.SourceFileName == (Main.main).gCode_filename) fw.NeedFileDelete = true;
                }
            }
            string name = string.Empty;
            name = (Main.main).stlComposer1.MakeTaskName();
            // The output goes to a random name in Temp, so successive sessions do not overwrite
            // one another. The readable name from MakeTaskName is kept separately for the title.
            taskFileName = Main.renveraPath + Path.DirectorySeparatorChar + "Temp" + Path.DirectorySeparatorChar + Path.GetRandomFileName() + ".eptf";
            projectFileName = name + ".eptf";
            
            adviceTimer.Start();
            // Handlers are attached only after all prompts, so none of the early-return paths
            // leaves this instance subscribed to the engine.
            slicingEngine.SlicingProgress += SlicerRunner_SlicingProgress;
            slicingEngine.SlicingFinished += SlicerRunner_SlicingFinished;
            slicingEngine.Slice(e.Context, reqBuilder, Main.polygonPath);
        }

        /// <summary>
        /// Event handler for FileWriteAsyncClass
        /// </summary>
        /// <param name="sender">caller object</param>
        /// <param name="e">Event arguments. When percentage complete 65535 - confirm write success, 65534 - cancel write process.</param>
        void Fw_FileSaveAsyncProgress(Object sender, int e)
        {
            // Values other than the two sentinels are forwarded as progress to the panel row
            // identified by the writer's UUID.
            FileWriteAsyncClass fw = sender as FileWriteAsyncClass;
            switch (e)
            {
                // Both 65535 (done) and 65534 (cancelled) end tracking. The writer leaves
                // DelayedDeleteTaskList, its source file is deleted and its panel row is hidden.
                case 65535: //success
                case 65534: //user canceled
                    (Main.main).DelayedDeleteTaskList.Remove(fw);
                    fw.DeleteSourceFile();
                    (Main.main).navigationPanel.HideInfoText(NavigationMode.nmTask, ProgressID.PLG_FILE_WRITE, fw.UUID);
                    if (e == 65535)
                    {
                        // After a successful write, ejection is offered only for the removable
                        // drive holding the target file, only when no other writer still counts
                        // against that drive, and only with info messages on.
                        DriveInfo[] drives = DriveInfo.GetDrives();
                        foreach (DriveInfo drive in drives)
                            if (drive.Name == Path.GetPathRoot(fw.FileName) && drive.DriveType == DriveType.Removable && FileWriteAsyncClass.InstanceCount[drive.Name] == 0 && GlobalAccountManager.Instance.ShowInfoMessages)
                            {
                                if (MessageBox.Show(Trans.T("MB_USB_EJECT_Q"), Trans.T("MB_CONFIRM_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // Ejection is retried until it succeeds or the user answers No
                                    // to the error prompt. Substring(0, 2) turns a root such as
                                    // E:\ into E:.
                                    do
                                    {
                                        if (USBFlashRemoveClass.RemoveDrive(Path.GetPathRoot(fw.FileName).Substring(0, 2)))
                                        {
                                            if (GlobalAccountManager.Instance.ShowInfoMessages)
                                                MessageBox.Show(Trans.T("MB_USB_EJECT"), Trans.T("MB_INFORMATION_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            break;
                                        }
                                    }
                                    while (MessageBox.Show(Trans.T("MB_USB_EJECT_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.No);
                                    // Handling ends after the eject prompt, so the loop over
                                    // drives does not continue.
                                    return;
                                }
                            }
                    }
                    else
                    {
                        // The cancel value 65534 is shown to the user as a save error.
                        MessageBox.Show(Trans.T("MB_FILE_SAVE_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                default:
                    (Main.main).navigationPanel.SetInfoProgress(NavigationMode.nmTask, e, ProgressID.PLG_FILE_WRITE, fw.UUID);
                    break;
            }
        }

        /// <summary>
        /// Handler for progress events. Occur during slicing to repot prohress.
        /// </summary>
        /// <param name="sender">caller object</param>
        /// <param name="e">Percentage complete.</param>
        private void SlicerRunner_SlicingProgress(Object sender, int e)
        {
            logger.Debug("SlicerRunner_SlicingProgress Enter");
            try
            {
                // The panel update is marshalled to the main form's thread with Invoke. An
                // exception there, for example from a disposed main form, is caught and only
                // logged.
                InfoSend send = new InfoSend(ShowInfoForm);
                Main.main.Invoke(send, Trans.T("INFO_SLICING"), ProgressBarStyle.Blocks, e);
                // A report of 25 keeps the advice process running; 30 or more stops it.
                if (adviceTimer.IsRunning && e >= adviceTimerSliceThreshold)
                {
                    adviceTimer.Stop();
                }
            }
            catch
            {
                logger.Debug("SlicerRunner_SlicingProgress main form disposed error");
            }
            logger.Debug($"SlicerRunner_SlicingProgress progress={e}");
            logger.Debug("SlicerRunner_SlicingProgress Exit");
        }

        /// <summary>
        /// Handler for slicing complete event. Occur then slicing process finished
        /// </summary>
        /// <param name="sender">caller object</param>
        /// <param name="e">Slicing result. ExitCode 0 - slicing succeeded, e.SliceResult - sliced task data</param>
        private void SlicerRunner_SlicingFinished(Object sender, SlicingResult e)
        {
            logger.Debug("SlicerRunner_SlicingFinished Enter");

            // Both are stopped first on every path, including the Cancel call made from
            // StartSlicing.
            adviceTimer.Stop();
            slicingDuration.Stop();

            var taskFileSize = 0;

            // Output is handled only while the engine slot is still set. If CloseInfoForm has
            // already cleared it, only the metrics event below is sent.
            if (IsBusy())
            {
                try
                {
                    if (e.ExitCode == 0)
                    {
                        // GetFileData builds the task bytes from the slice result plus the task
                        // id, icon, prefix, postfix and two printer-type flags. Its length becomes
                        // the reported file size.
                        var result = e.SliceResult.GetFileData(lastSlicingParams.TaskId, lastSlicingParams.Icon, lastSlicingParams.Prefix, lastSlicingParams.Postfix, lastSlicingParams.PrinterType.IsOneNozzlePrinter(), lastSlicingParams.PrinterType.IsSeries2());
                        taskFileSize = result.Length;
                        // Done is set before the write, so a failure in WriteAllBytes or later is
                        // turned back into Error by the catch.
                        sessionResult = SessionResultEnum.Done;
                        File.WriteAllBytes(taskFileName, result);
                        // Through InvokeIfRequired the main form repeats the unsaved-G-code check
                        // from StartSlicing, with only Yes and No offered. It then makes the new
                        // temp file the current G-code, marked unsaved, and loads it with the
                        // session parameters.
                        Utils.InvokeIfRequired(Main.main, c =>
                        {
                            bool need_start_print = false;

                            if ((Main.main).GCodeSaved == false && (Main.main).editor.getContentArray().Count > 0)
                            {
                                logger.Info("Save previous task code reached.");
                                if (GlobalAccountManager.Instance.ShowInfoMessages)
                                {
                                    if (MessageBox.Show(Trans.T("MB_NOT_SAVED_TASK"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        (Main.main).saveJobDialog.FileName = (Main.main).TaskName;
                                        if ((Main.main).saveJobDialog.ShowDialog() == DialogResult.OK)
                                        {
                                            need_start_print = true;
                                            FileWriteAsyncClass fw = new FileWriteAsyncClass(
                                            (Main.main).saveJobDialog.FileName,
                                            (Main.main).gCode_filename,
                                            need_start_print,
                                            (Main.main).editor.TaskTime,
                                            (Main.main).editor.TaskParams,
                                            (Main.main).pauseList
                                        );
                                            (Main.main).DelayedDeleteTaskList.Add(fw);
                                            fw.FileSaveAsyncProgress += new FileSaveAsyncEventHandler(Fw_FileSaveAsyncProgress);
                                            (Main.main).navigationPanel.SetInfoLabelText(NavigationMode.nmTask, String.Format(Trans.T("INFO_FILE_WRITING"), Path.GetFileName((Main.main).saveJobDialog.FileName)), ProgressID.PLG_FILE_WRITE, fw.UUID);
                                            fw.StartFileWriteAsync();
                                            (Main.main).GCodeSaved = true;
                                        }
                                    }
                                    else
                                    {
                                        (Main.main).GCodeSaved = true;
                                    }
                                }
                                else
                                {
                                    (Main.main).GCodeSaved = true;
                                }
                            }
                            (Main.main).editor.SetPanelState(false);
                            // Same rule as in StartSlicing: only a G-code file directly in Temp is
                            // deleted, and on failure the matching writers are flagged instead.
                            if (!need_start_print && File.Exists((Main.main).gCode_filename))
                            {
                                try
                                {
                                    if (Path.GetDirectoryName((Main.main).gCode_filename) == Path.Combine(Main.renveraPath, "Temp"))
                                        File.Delete((Main.main).gCode_filename);
                                }
                                catch
                                {
                                    foreach (FileWriteAsyncClass fw in (Main.main).DelayedDeleteTaskList)
                                        if (fw.SourceFileName == (Main.main).gCode_filename) fw.NeedFileDelete = true;
                                }
                            }
                            (Main.main).gCode_filename = taskFileName;
                            (Main.main).Title = projectFileName;
                            (Main.main).TaskName = projectFileName;
                            (Main.main).GCodeSaved = false;
                            (Main.main).LoadGCodeInThread(taskFileName, lastSlicingParams);
                        });
                    }

                    // The panel is cleared and the engine slot released for zero and non-zero exit
                    // codes alike.
                    InfoDispose dsps = new InfoDispose(CloseInfoForm);
                    Main.main.Invoke(dsps);
                }
                catch (Exception ex)
                {
                    // On any failure the result is forced to Error, the panel is cleared and a
                    // save error is shown. If even that fails, the engine slot is released
                    // directly so the next session can start.
                    logger.Error(ex, "SlicerRunner_SlicingFinished error");
                    sessionResult = SessionResultEnum.Error;
                    try
                    {
                        Main.main.Invoke(new InfoDispose(CloseInfoForm));
                        Main.main.Invoke(new Action(() => MessageBox.Show(Trans.T("MB_FILE_SAVE_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error)));
                    }
                    catch
                    {
                        slicingEngine = null; // ready for next run
                    }
                }
            }
            // Sent on every path through this handler; the size stays 0 unless the result was
            // written.
            SendSlicingFinishedEvent(e, taskFileSize, sessionResult);
            logger.Debug("SlicerRunner_SlicingFinished Exit");
        }


        /// <summary>
        /// Function to set progress position in navigation panel
        /// </summary>
        /// <param name="str">Text to show</param>
        /// <param name="style">Marquee or blocks style</param>
        /// <param name="value">position in persentints</param>
        private void ShowInfoForm(String str, ProgressBarStyle style, int value)
        {
            // Marquee style shows animated text only. Any other style shows the text with an
            // ellipsis and sets the progress value.
            if (style == ProgressBarStyle.Marquee)
                (Main.main).navigationPanel.SetAnimatedInfoText(NavigationMode.nmModel, str, ProgressID.SLICER_WORK);
            else
            {
                (Main.main).navigationPanel.SetInfoLabelText(NavigationMode.nmModel, str + "...", ProgressID.SLICER_WORK);
                (Main.main).navigationPanel.SetInfoProgress(NavigationMode.nmModel, value, ProgressID.SLICER_WORK);
            }
        }

        /// <summary>
        /// Hide progress position form
        /// </summary>
        private void CloseInfoForm()
        {
            // Clearing the engine makes IsBusy false again. It updates controls, so the finished
            // handler reaches it through Main.main.Invoke.
            slicingEngine = null; // ready for next run
            (Main.main).navigationPanel.HideInfoText(NavigationMode.nmModel, ProgressID.SLICER_WORK);
            (Main.main).stlComposer1.cancelButton.Visible = false;
            (Main.main).stlComposer1.buttonSlice.Visible = true;
        }

        /// <summary>
        /// Sends slicing finished event 
        /// </summary>
        /// <param name="fileSize">File size in bytes</param>
        /// <param name="result">Session result</param>
        private void SendSlicingFinishedEvent(SlicingResult slicingResult, long fileSize, SessionResultEnum result)
        {
            // FileSize is in kilobytes, rounded to nearest: 1536 bytes gives 1.5 + 0.5 = 2, and
            // 1535 gives about 1.999, truncated to 1. ShortPrinterTypeString is indexed by the
            // printer type's numeric value.
            var properties = new SlicingFinishedEvent
            {
                TaskId = lastSlicingParams.TaskId.ToString(),
                DeviceType = SkinParams.ShortPrinterTypeString[(int)lastSlicingParams.PrinterType],
                FileSize = (int)((fileSize / 1024f) + 0.5f),
                SessionDuration = (int)slicingDuration.ElapsedMilliseconds,
                SessionResult = result,
                ModelsCount = lastSlicingParams.ModelsCount,
                ExtruderActive0 = result == SessionResultEnum.Done ? slicingResult.SliceResult.SliceTaskStats.ExtruderStats[0].IsUsed : false,
                ExtruderActive1 = result == SessionResultEnum.Done ? !(slicingResult.SliceResult.SliceTaskStats.ExtruderUsedCount == 1) && slicingResult.SliceResult.SliceTaskStats.ExtruderStats[1].IsUsed : false,
                FilamentVolume0 = result == SessionResultEnum.Done ? (int)slicingResult.SliceResult.SliceTaskStats.ExtruderStats[0].FilamentVolume : 0,
                FilamentVolume1 = result == SessionResultEnum.Done ? (slicingResult.SliceResult.SliceTaskStats.ExtruderUsedCount == 1) ? 0 : (int)slicingResult.SliceResult.SliceTaskStats.ExtruderStats[1].FilamentVolume : 0
            };

            // The metrics event is handed to the account manager, stamped with the current UTC
            // time.
            GlobalAccountManager.Instance.AddCustomEvent(new EventType()
            {
                DateTimeUtc = DateTime.UtcNow,
                EventId = EventIDEnum.SlicingFinished,
                Properties = properties
            });
        }

        #region IDisposable Support
        /// <summary>
        /// Only the first call has an effect, and it stops a running session when disposing is
        /// true. There is no finalizer, so disposing is only ever true here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (IsBusy())
                        StopSlicing();
                }
                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
