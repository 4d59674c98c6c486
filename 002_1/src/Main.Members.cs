using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using GenericUndoRedo;
using System.Linq;
using System.Diagnostics;
using System.ServiceModel;
using LidorSystems.IntegralUI.Lists;
using TaskBuilder.model;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.utils;

namespace TaskBuilder
{
    /// <summary>
    /// Members of the main window that the pieces of Main and other files use but no piece declares.
    /// </summary>
    public partial class Main : Form
    {
        /// <summary>HKCU key of the program's settings</summary>
        public const string RootKeyName = "Software\\TaskBuilder\\";

        /// <summary>The main window</summary>
        public static Main main;

        /// <summary>The program's folder (beside TaskBuilder.exe)</summary>
        public static readonly string renveraPath = Path.GetDirectoryName(typeof(Main).Assembly.Location);

        /// <summary>The program's data files: setting definitions, profiles, translations</summary>
        public static readonly string polygonPath = Path.Combine(renveraPath, "data");

        /// <summary>The user's data folder (events, profiles, temporary files)</summary>
        public static readonly string renveraDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskBuilder");

        public static readonly string picasoPath = renveraDataPath;

        public static readonly string picasoTempPath = Path.Combine(renveraDataPath, "Temp");

        public static RegistryKey polygonRootKey;

        public static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>The filament profiles (data/materials)</summary>
        public TaskBuilder.view.FilamentList filament_list;

        /// <summary>The main window's mode: models, G-code or printing</summary>
        public TaskBuilderMode Mode { get; set; } = TaskBuilderMode.pmModel;

        /// <summary>The 3D view of the models and the G-code preview</summary>
        public TaskBuilder.view.ThreeDControl threedview;

        /// <summary>The 3D view's settings window</summary>
        public static TaskBuilder.view.ThreeDSettings threeDSettings;

        /// <summary>Print area of the printer chosen in the printer list</summary>
        public static PrinterSettings printerSettings;

        /// <summary>The main window's left panel (the slicing panel's window is placed below its top)</summary>
        public PanelWithDoubleBuffer left_panel;

        /// <summary>Picture of the plate's models taken when slicing starts (it becomes the task's icon)</summary>
        public System.Drawing.Bitmap ModelView;

        /// <summary>The model list panel of the model mode</summary>
        public TaskBuilder.view.STLComposer stlComposer1;

        /// <summary>Undo and redo of the changes to the plate's models</summary>
        public UndoRedoHistory<STLTreeListView> history;

        /// <summary>The navigation panel: mode buttons and the progress lines of running jobs</summary>
        public NavigationPanel navigationPanel;

        /// <summary>The G-code editor of the task mode</summary>
        public TaskBuilder.view.GCodeEditor editor;

        /// <summary>The dialog that saves a task file</summary>
        public SaveFileDialog saveJobDialog;

        /// <summary>The local task base ("queue"): task files waiting to be sent to printers. main.cs declares it too: keep one when main.cs joins.</summary>
        public string tasksPath = Path.Combine(renveraPath, "Tasks");

        /// <summary>Closes the program and starts it again (a setting that needs a restart). Main.2.cs declares it too: keep one when Main.2.cs joins.</summary>
        public void RestartApplication()
        {
            this.Close();
            Application.Restart();
        }

        /// <summary>How long (ms) a printer search waits for answers after each discovery request (the value is not in the sources)</summary>
        public static int LookingTimeout = 1000;

        /// <summary>The task file shown in the editor (a sliced task lives in Temp until it is saved).
        /// main.cs declares it too: keep one when main.cs joins.</summary>
        public string gCode_filename = String.Empty;

        /// <summary>The task in the editor is saved (or there is none). main.cs declares it too: keep one when main.cs joins.</summary>
        public bool GCodeSaved = true;

        /// <summary>Name of the task in the editor</summary>
        public string TaskName { get; set; } = String.Empty;

        /// <summary>Layers the printer pauses after, in the task in the editor</summary>
        public List<uint> pauseList = new List<uint>();

        /// <summary>Task files being written; their source files are deleted when the writing ends</summary>
        public List<FileWriteAsyncClass> DelayedDeleteTaskList = new List<FileWriteAsyncClass>();

        /// <summary>Print speed (mm/s) the path times of old tasks are given at</summary>
        public static int BasicFeedrate = 60;

        /// <summary>The slicing parameters of the task in the editor (to slice it again)</summary>
        private TaskBuilder.view.VelraNixCommon.SliceEventArgs lastSlicingParams;

        /// <summary>The window title before the task name. main.cs declares it too: keep one when main.cs joins.</summary>
        public string basicTitle = "";

        /// <summary>Window title: the program's name and the task's (as MainForm.cs has it; keep one when MainForm.cs joins)</summary>
        public string Title
        {
            get { return this.Text; }
            set { this.Text = value != string.Empty ? basicTitle + " - " + value : basicTitle; }
        }

        /// <summary>
        /// Opens a sliced task in the task mode and reads it into the editor (as MainForm.cs has it, less its message for a
        /// missing file, GCodeNotFound; keep one when MainForm.cs joins).
        /// </summary>
        public void LoadGCodeInThread(String file, TaskBuilder.view.VelraNixCommon.SliceEventArgs slicingParams)
        {
            if (File.Exists(file))
            {
                lastSlicingParams = slicingParams;

                Mode = TaskBuilderMode.pmGCode;

                navigationPanel.SetInfoLabelText(NavigationMode.nmTask, Trans.T("INFO_FILE_LOADING"), ProgressID.PLG_FILE_READ);
                navigationPanel.SetInfoProgress(NavigationMode.nmTask, 0, ProgressID.PLG_FILE_READ);

                SetContentThread sct = new SetContentThread(file, LoadResultCallback, navigationPanel.SetInfoProgress, Guid.NewGuid());

                var result = new System.Threading.Thread(sct.ThreadProc);

                result.Start();
            }
        }

        /// <summary>A sliced task is read: it goes into the editor, unsaved (as MainForm.cs has it, less its log lines, the
        /// Designer's show-task button and the offer to slice again after empty layers; keep one when MainForm.cs joins)</summary>
        public void LoadResultCallback(List<GCodeShort> lines, List<uint> pList, PathTimeElapsedClass pathTime, RecTaskParams taskParams, LoadGCodeStatus Warning, bool isKiss)
        {
            if (Warning == LoadGCodeStatus.isOk || (Warning & LoadGCodeStatus.isEmptyLayers) == LoadGCodeStatus.isEmptyLayers || (Warning & LoadGCodeStatus.isEmpty) == LoadGCodeStatus.isEmpty)
            {
                pauseList = new List<uint>(pList);

                editor.TaskTime = pathTime;
                editor.TaskParams = taskParams;
                editor.SetLines(lines, Warning == LoadGCodeStatus.isOk);

                editor.ShowMode = 0;
                if (isKiss) editor.ShowMaxLayer = editor.MaxLayer = editor.getContentArray().Count > 0 ? editor.getContentArray().Last().layer : 1;
                else editor.ShowMaxLayer = editor.MaxLayer = 1;

                navigationPanel.HideInfoText(NavigationMode.nmTask, ProgressID.PLG_FILE_READ);

                BringToFront();

                if ((Warning & LoadGCodeStatus.isEmpty) == LoadGCodeStatus.isEmpty)
                {
                    editor.SetButtonsState(false);
                }

                GCodeSaved = (Warning & LoadGCodeStatus.isEmptyLayers) == LoadGCodeStatus.isEmptyLayers;
            }
            else
            {
                GCodeSaved = true;

                navigationPanel.HideInfoText(NavigationMode.nmTask, ProgressID.PLG_FILE_READ);
                if ((Warning & LoadGCodeStatus.isFileBlocked) == LoadGCodeStatus.isFileBlocked)
                {
                    MessageBox.Show(Trans.T("MB_FILE_IS_BLOCKED_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                if ((Warning & LoadGCodeStatus.isOutOfMemory) == LoadGCodeStatus.isOutOfMemory)
                {
                    MessageBox.Show(Trans.T("MB_MEMORY_ALLOCATION_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>Number format of the figures the editor shows ("." decimal separator). main.cs declares it too: keep one when main.cs joins.</summary>
        public System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo() { NumberDecimalSeparator = "." };

        /// <summary>The layer slider beside the 3D view (the Designer's field; keep one when MyApp/Main.Designer.cs joins)</summary>
        public VerticalSlider slider = new VerticalSlider();

        /// <summary>The Net mode's panel: the local task base and the printers' tasks. main.cs declares it too: keep one when main.cs joins.</summary>
        public TaskBuilder.view.NetControl netControl;

        /// <summary>The 3D preview of the task in the editor. main.cs declares it too: keep one when main.cs joins.</summary>
        public TaskBuilder.view.ThreeDView jobPreview;

        /// <summary>The task's G-code paths in jobPreview. main.cs declares it too: keep one when main.cs joins.</summary>
        public TaskBuilder.model.GCodeVisual jobVisual = new TaskBuilder.model.GCodeVisual();

        /// <summary>The print area of the task in the editor. main.cs declares it too: keep one when main.cs joins.</summary>
        public static PrinterSettings gcodeSettings;

        /// <summary>The task mode's save button (the Designer's field; keep one when MyApp/Main.Designer.cs joins)</summary>
        public ButtonWithCustomAlignmentClass saveButton = new ButtonWithCustomAlignmentClass();

        /// <summary>Redraws the 3D view (as Source/TaskBuilder/Main.cs has it; keep one when it joins)</summary>
        public void Update3D()
        {
            if (this.threedview == null)
                return;
            this.threedview.UpdateChanges();
        }

        /// <summary>Free bytes on the drive (as main.2.cs has it; keep one when it joins)</summary>
        public static long GetTotalFreeSpace(string driveName)
        {
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady && drive.Name == driveName)
                {
                    return drive.TotalFreeSpace;
                }
            }
            return long.MaxValue;
        }

        /// <summary>
        /// Opens a task file in the editor: the task-file branch of MainForm.cs's LoadGCodeOrSTL (models, filament profiles
        /// and presets, its other branches, come with MainForm.cs; keep one when it joins).
        /// </summary>
        public void LoadGCodeOrSTL(String file, string taskName = null)
        {
            if (File.Exists(file))
            {
                if (SetContentThread.IsBusy)
                {
                    MessageBox.Show(Trans.T("MB_ALREADY_LOADING_TASK"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    bool save = false;
                    if (!GCodeSaved && editor.getContentArray().Count > 0)
                    {
                        if (GlobalAccountManager.Instance.ShowInfoMessages)
                        {
                            DialogResult res = MessageBox.Show(Trans.T("MB_NOT_SAVED_TASK"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            switch (res)
                            {
                                case DialogResult.Yes:
                                    this.saveJobDialog.FileName = TaskName;
                                    if (saveJobDialog.ShowDialog() == DialogResult.OK)
                                    {
                                        save = true;
                                        FileWriteAsyncClass newTask = new FileWriteAsyncClass(this.saveJobDialog.FileName, gCode_filename, save, editor.TaskTime, editor.TaskParams, pauseList);
                                        DelayedDeleteTaskList.Add(newTask);
                                        newTask.FileSaveAsyncProgress += Fw_FileSaveAsyncProgress;
                                        navigationPanel.SetInfoLabelText(NavigationMode.nmTask, string.Format(Trans.T("INFO_FILE_WRITING"), Path.GetFileName(saveJobDialog.FileName)), ProgressID.PLG_FILE_WRITE, newTask.UUID);
                                        newTask.StartFileWriteAsync();
                                        GCodeSaved = true;
                                    }
                                    break;
                                case DialogResult.No:
                                    GCodeSaved = true;
                                    break;
                                case DialogResult.Cancel:
                                    return;
                            }
                        }
                        else
                        {
                            GCodeSaved = true;
                        }
                    }

                    Mode = TaskBuilderMode.pmGCode;

                    editor.SetPanelState(false);
                    if (save == false && File.Exists(gCode_filename))
                    {
                        try
                        {
                            if (Path.GetDirectoryName(gCode_filename) == Path.Combine(renveraPath, "Temp"))
                            {
                                File.Delete(gCode_filename);
                            }
                        }
                        catch
                        {
                            foreach (var task in DelayedDeleteTaskList)
                            {
                                if (task.SourceFileName == gCode_filename) task.NeedFileDelete = true;
                            }
                        }
                    }

                    TaskName = taskName == null ? Path.GetFileName(file) : taskName;
                    Title = taskName == null ? Path.GetFileName(file) : taskName;
                    gCode_filename = file;

                    navigationPanel.SetInfoLabelText(NavigationMode.nmTask, Trans.T("INFO_FILE_LOADING"), ProgressID.PLG_FILE_READ);
                    navigationPanel.SetInfoProgress(NavigationMode.nmTask, 0, ProgressID.PLG_FILE_READ);

                    var sct = new SetContentThread(file, ResultCallback, navigationPanel.SetInfoProgress, Guid.Empty);
                    var result = new System.Threading.Thread(sct.ThreadProc);
                    result.Start();
                }
            }
        }

        /// <summary>A task file is read: it goes into the editor (as MainForm.cs has it, less its log lines and the
        /// Designer's show-task button; keep one when MainForm.cs joins)</summary>
        public void ResultCallback(List<GCodeShort> lines, List<uint> pList, PathTimeElapsedClass pathTime, RecTaskParams taskParams, LoadGCodeStatus Warning, bool isKiss)
        {
            if (Warning == LoadGCodeStatus.isOk || (Warning & LoadGCodeStatus.isEmptyLayers) == LoadGCodeStatus.isEmptyLayers || (Warning & LoadGCodeStatus.isEmpty) == LoadGCodeStatus.isEmpty)
            {
                pauseList = new List<uint>(pList);

                editor.TaskTime = pathTime;
                editor.TaskParams = taskParams;
                editor.SetLines(lines, Warning == LoadGCodeStatus.isOk || (Warning & LoadGCodeStatus.isEmpty) == LoadGCodeStatus.isEmpty);

                editor.ShowMode = 0;
                if (isKiss) editor.ShowMaxLayer = editor.MaxLayer = editor.getContentArray().Count > 0 ? editor.getContentArray().Last().layer : 1;
                else editor.ShowMaxLayer = editor.MaxLayer = 1;

                navigationPanel.HideInfoText(NavigationMode.nmTask, ProgressID.PLG_FILE_READ);

                if ((Warning & LoadGCodeStatus.isEmpty) == LoadGCodeStatus.isEmpty)
                {
                    editor.SetButtonsState(false);
                }

                if ((Warning & LoadGCodeStatus.isEmptyLayers) == LoadGCodeStatus.isEmptyLayers)
                {
                    MessageBox.Show(Trans.T("MB_EMPTY_LAYERS_ERROR"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                navigationPanel.HideInfoText(NavigationMode.nmTask, ProgressID.PLG_FILE_READ);

                if ((Warning & LoadGCodeStatus.isFileBlocked) == LoadGCodeStatus.isFileBlocked)
                {
                    MessageBox.Show(Trans.T("MB_FILE_IS_BLOCKED_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                if ((Warning & LoadGCodeStatus.isOutOfMemory) == LoadGCodeStatus.isOutOfMemory)
                {
                    MessageBox.Show(Trans.T("MB_MEMORY_ALLOCATION_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>Saves the task in the editor as a task file (as main.2.cs has it; keep one when it joins)</summary>
        public void saveButton_Click(object sender, System.EventArgs e)
        {
            saveJobDialog.FileName = TaskName;
            saveJobDialog.DefaultExt = ".eptf".Remove(0, 1);
            saveJobDialog.Filter = String.Format("GCode|*{0}|All files|*.*", ".eptf");
            if (saveJobDialog.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(gCode_filename))
                {
                    FileInfo gCode_file = new FileInfo(gCode_filename);

                    String diskName = Path.GetPathRoot(saveJobDialog.FileName);
                    long OneMegobyte = 10 * 1024 * 1024;
                    long fileLength = gCode_file.Length;
                    long diskFreeSpace = GetTotalFreeSpace(diskName);

                    if (diskFreeSpace < fileLength + OneMegobyte)
                    {
                        MessageBox.Show(TaskBuilder.view.utils.Trans.T("MB_NO_FREE_SPACE_ON_DISK2"), TaskBuilder.view.utils.Trans.T("MB_SAVE_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(TaskBuilder.view.utils.Trans.T("MB_NO_FILE_ON_DISK"), TaskBuilder.view.utils.Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                FileWriteAsyncClass fileWriteThread = new FileWriteAsyncClass(saveJobDialog.FileName, gCode_filename, false, editor.TaskTime, editor.TaskParams, pauseList, false, null);

                DelayedDeleteTaskList.Add(fileWriteThread);

                fileWriteThread.FileSaveAsyncProgress += this.Fw_FileSaveAsyncProgress;
                navigationPanel.SetInfoLabelText(NavigationMode.nmTask, String.Format(TaskBuilder.view.utils.Trans.T("INFO_FILE_WRITING"), Path.GetFileName(saveJobDialog.FileName)), ProgressID.PLG_FILE_WRITE, fileWriteThread.UUID);
               
                fileWriteThread.StartFileWriteAsync();
                GCodeSaved = true;
            }
        }

        private void Fw_FileSaveAsyncProgress(object sender, int e)
        {
            FileWriteAsyncClass fileWriter = sender as FileWriteAsyncClass;
            if ((e == 65535) || (e == 65534))
            {
                DelayedDeleteTaskList.Remove(fileWriter);
                fileWriter.DeleteSourceFile();
                navigationPanel.HideInfoText(NavigationMode.nmTask, ProgressID.PLG_FILE_WRITE, fileWriter.UUID);
                if (e == 65535)
                {
                    DriveInfo[] allDrives = DriveInfo.GetDrives();
                    foreach (DriveInfo d in allDrives)
                    {
                        if ((d.Name == Path.GetPathRoot(fileWriter.FileName)) && (d.DriveType == DriveType.Removable) && (FileWriteAsyncClass.InstanceCount[d.Name] == 0))
                        {
                            if (GlobalAccountManager.Instance.ShowInfoMessages)
                            {
                                if (MessageBox.Show(TaskBuilder.view.utils.Trans.T("MB_USB_EJECT_Q"), TaskBuilder.view.utils.Trans.T("MB_CONFIRM_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    do
                                    {
                                        if (USBFlashRemoveClass.RemoveDrive(Path.GetPathRoot(fileWriter.FileName).Substring(0, 2)))
                                        {
                                            if (GlobalAccountManager.Instance.ShowInfoMessages)
                                            {
                                                MessageBox.Show(TaskBuilder.view.utils.Trans.T("MB_USB_EJECT"), TaskBuilder.view.utils.Trans.T("MB_INFORMATION_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                            break;
                                        }
                                    } while (MessageBox.Show(TaskBuilder.view.utils.Trans.T("MB_USB_EJECT_ERROR"), TaskBuilder.view.utils.Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.No);
                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(TaskBuilder.view.utils.Trans.T("MB_FILE_SAVE_ERROR"), TaskBuilder.view.utils.Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                navigationPanel.SetInfoProgress(NavigationMode.nmTask, e, ProgressID.PLG_FILE_WRITE, fileWriter.UUID);
            }
        }

        /// <summary>Tells the program's other instances of the user that the task base changed (as PeldaVia-GCodeEditor/View/Main.cs
        /// has it; keep one when it joins)</summary>
        public static void SendQueueNodeChangerMessage(QueueNodeChangerMode mode, object taskInfo = null, int oldIndex = 0, int newIndex = 0, int parentIndex = 0, int level = 0)
        {
            string ourprocessname = Process.GetCurrentProcess().ProcessName;

            int processId = Process.GetCurrentProcess().Id;
            string currentUserName = Utils.GetProcessOwner(processId);
            Process[] currentProcesses = Process.GetProcesses();
            foreach (Process testProcess in currentProcesses) {
                if (testProcess.ProcessName == ourprocessname && testProcess.Id != processId) {
                    string testUserName = Utils.GetProcessOwner(testProcess.Id);
                    if (testUserName == currentUserName) {
                        ChannelFactory<IQueueNodeChanger> pipeFactory =
                            new ChannelFactory<IQueueNodeChanger>(
                                new NetNamedPipeBinding(),
                                new EndpointAddress(
                                    "net.pipe://localhost/" + testProcess.Id.ToString() + "/" + "PipeQueueChanging"));
                        try {
                            IQueueNodeChanger pipeProxy = pipeFactory.CreateChannel();
                            pipeProxy.SendQueueNode(mode, taskInfo, oldIndex, newIndex, parentIndex, level);
                        } finally {
                            ((IDisposable)pipeFactory)?.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Puts a task file at the top of the task base tree, selected (PeldaVia-GCodeEditor/View/Main.cs's, which also reads
        /// the header's figures for the tree's details: keep that one when it joins). The node keeps the task's id (;TID:).
        /// </summary>
        public static void InsertFileNameToTreeListView(TreeListView tree, FileInfo finfo, string taskName = "")
        {
            tree.SelectedNodes.Clear();
            string guessTaskName = ((taskName == "") ? Path.GetFileNameWithoutExtension(finfo.Name) : taskName);
            TreeListViewNode tempGuideNode = new TreeListViewNode();
            TreeListViewSubItem tempGuideSubItem = new TreeListViewSubItem();
            tempGuideSubItem.Text = guessTaskName;
            tempGuideSubItem.Tag = guessTaskName;
            tempGuideNode.SubItems.Add(tempGuideSubItem);

            FileQueueNodeParams nodeParams = new FileQueueNodeParams()
            {
                FileName = Path.GetFileName(finfo.Name),
                TaskName = guessTaskName
            };
            string tid = File.ReadLines(finfo.FullName).Take(64).FirstOrDefault(l => l.StartsWith(";TID:"));
            if (tid != null)
                Guid.TryParse(tid.Substring(";TID:".Length).Trim(), out nodeParams.TaskParams.Guid);
            nodeParams.TaskParams.TaskSize = finfo.Length;
            nodeParams.TaskParams.TaskCreationTime = finfo.CreationTime;
            nodeParams.NodeType = FileQueueNodeType.TaskFileNode;
            tempGuideNode.Tag = nodeParams;
            tree.Nodes.Insert(0, tempGuideNode);
            tempGuideNode.Selected = true;
        }
    }
}
