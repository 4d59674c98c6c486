using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using GenericUndoRedo;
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
        /// Opens a sliced task in the task mode (as MainForm.cs has it; keep one when MainForm.cs joins). Reading the
        /// file into the editor (SetContentThread, LoadResultCallback) waits for the G-code editor's pieces.
        /// </summary>
        public void LoadGCodeInThread(String file, TaskBuilder.view.VelraNixCommon.SliceEventArgs slicingParams)
        {
            if (File.Exists(file))
            {
                lastSlicingParams = slicingParams;
                Mode = TaskBuilderMode.pmGCode;
            }
        }
    }
}
