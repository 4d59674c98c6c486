using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using GenericUndoRedo;
using System.Linq;
using System.Drawing;
using System.Threading;
using System.Runtime.InteropServices;
using OpenTK;
using TaskBuilder.view;
using TaskBuilder.view.Presets;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.PersonalizationAndNetwork.ContainerForms;
using TaskBuilder.view.AccountManagement;
using TaskBuilder.view.AccountManagement.ContainerForms;
using TaskBuilder.view.AccountManagement.Controls;
using TaskBuilder.view.TransformationForms;
using System.Diagnostics;
using System.ServiceModel;
using LidorSystems.IntegralUI.Lists;
using TaskBuilder.model;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.utils;

namespace TaskBuilder
{
    /// <summary>
    /// The main window's settings key and folders, its child windows (the pages over the window, the slicing settings,
    /// the profiles), the task base's menu handlers, the G-code preview builder and the controls of InitializeComponent.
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
        public TaskBuilderMode Mode
        {
            get { return mode; }
            set
            {
                mode = value;
                if (threedview != null && jobPreview != null)
                    assign3DView();
            }
        }
        private TaskBuilderMode mode = TaskBuilderMode.pmModel;

        /// <summary>The 3D view of the models and the G-code preview</summary>
        public TaskBuilder.view.ThreeDControl threedview;

        /// <summary>The 3D view's settings window</summary>
        public static TaskBuilder.view.ThreeDSettings threeDSettings;

        /// <summary>Print area of the printer chosen in the printer list</summary>
        public static PrinterSettings printerSettings;

        /// <summary>Picture of the plate's models taken when slicing starts (it becomes the task's icon)</summary>
        public System.Drawing.Bitmap ModelView;

        /// <summary>The model list panel of the model mode</summary>
        public TaskBuilder.view.STLComposer stlComposer1;

        /// <summary>Undo and redo of the changes to the plate's models</summary>
        public UndoRedoHistory<STLTreeListView> history;

        /// <summary>The G-code editor of the task mode</summary>
        public TaskBuilder.view.GCodeEditor editor;

        /// <summary>How long (ms) a printer search waits for answers after each discovery request</summary>
        public static int LookingTimeout = 1000;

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

        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>Raised when the user chooses another language: every window translates its texts</summary>
        public static event languageChangedEvent languageChanged;

        /// <summary>The program's translations (data/translations)</summary>
        public Trans trans;

        /// <summary>The slicing presets (data/presets and the user's)</summary>
        public PresetsStorage PresetsStorage;

        /// <summary>The Net mode's panel: the local task base and the printers' tasks</summary>
        public TaskBuilder.view.NetControl netControl;

        /// <summary>The 3D preview of the task in the editor</summary>
        public TaskBuilder.view.ThreeDView jobPreview;

        /// <summary>Print areas: of the models' plate and of the task in the editor</summary>
        public PrinterSettings stlSettings;
        public static PrinterSettings gcodeSettings;

        /// <summary>The link to a printer over a serial port</summary>
        public PrinterConnection conn;

        /// <summary>The printer chosen in the printer list</summary>
        public PrinterItem selectedPrinter;

        /// <summary>The network printers found or stored, by MAC, and their registry key</summary>
        public Dictionary<string, Printer> NetPrintersList;
        public RegistryKey NetPrintersListKey;

        /// <summary>What the printer tiles show: tasks, print lists, info or profiles</summary>
        public PrinterNetControlMode PNCMode
        {
            get { return pncMode; }
            set
            {
                pncMode = value;
                foreach (PrinterNetControl pnc in netLayoutPanel.Controls.OfType<PrinterNetControl>())
                    pnc.Mode = value;
                SetNetModeButtons();
            }
        }
        private PrinterNetControlMode pncMode = PrinterNetControlMode.pncTasks;

        /// <summary>The window shown over the main window (a transformation, the slicing settings, the profiles, ...), and the shadow under it</summary>
        private Form childForm;
        public STLSliceShadow shadowForm;
        public bool showChildForm;
        private FilamentProfileManager fpmChildForm;
        private ConfigurationForm cfChildForm;
        private STLSlicerParent stlSlicerXPROForm;
        private bool updatingChildPosition;

        /// <summary>The models' placement when a transformation window opened (to undo or reset it)</summary>
        private Dictionary<STL, Matrix4> initialTrans;
        private Dictionary<STL, Matrix4> currentTrans;
        private Dictionary<STL, Vector3> initialPoint;
        private Dictionary<STL, Vector3> initialPosition;
        private Dictionary<STL, Vector3> initialScale;
        private Dictionary<STL, Quaternion> initialRotation;
        private Dictionary<STL, float> initialOffset;
        private Dictionary<STL, Dictionary<int, List<STLTriangle>>> initialTrianglesList;
        private bool reallyMirrored;
        private TransformationAxis Transformation = TransformationAxis.None;

        /// <summary>Released when the first answer of the web API's ping arrives</summary>
        private SemaphoreSlim pingPongResult;

        /// <summary>The icon of a printer's critical error</summary>
        public Icon CriticalErrorIcon;

        /// <summary>The G-code preview: the editor's lines it is built from, the one being built and the thread building it</summary>
        public List<GCodeShort> previewArray0;
        public volatile GCodeVisual newVisual;
        public bool recalcJobPreview;
        private Thread previewThread;
        public bool isKissMode;

        /// <summary>Frames left until the window is drawn again</summary>
        public int refreshCounter;

        /// <summary>The title bar: the point it was grabbed at, its drag and double click, the window's place before it snapped to a screen edge</summary>
        private int X, Y;
        private bool leftButtonHold;
        private bool isDoubleClick;
        private bool isDocked;
        private Size sizeBeforeDocked;
        private Point locationBeforeDocked;
        private int SnapDist = 20;
        private Rectangle sizeGripRectangle;

        /// <summary>The queue's context menu was opened with the left button</summary>
        private bool LeftButtonPressed;

        /// <summary>How often (ms) the printers are searched for</summary>
        public static int LookingPeriod = 10000;

        private const int WS_MINIMIZEBOX = 0x20000;

        private const uint FLASHW_STOP = 0;
        private const uint FLASHW_CAPTION = 1;
        private const uint FLASHW_TRAY = 2;
        private const uint FLASHW_ALL = 3;
        private const uint FLASHW_TIMERNOFG = 12;

        [StructLayout(LayoutKind.Sequential)]
        private struct FLASHWINFO
        {
            public uint cbSize;
            public IntPtr hwnd;
            public uint dwFlags;
            public uint uCount;
            public uint dwTimeout;
        }

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool FlashWindowEx(ref FLASHWINFO pwfi);

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        private static extern int GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId);

        [DllImport("user32.dll", EntryPoint = "DestroyIcon")]
        private static extern bool DestroyIconHandle(IntPtr handle);

        /// <summary>Frees an icon made from a bitmap's handle (Mono's icons hold no system handle)</summary>
        private static bool DestroyIcon(IntPtr handle)
        {
            return !IsMono && DestroyIconHandle(handle);
        }

        /// <summary>The node kinds of the task base's order file (QueueOrder_v2.plqo); a line of a plain task has none</summary>
        public static readonly Dictionary<string, FileQueueNodeType> StringToNodeType = new Dictionary<string, FileQueueNodeType>()
        {
            { "PPL", FileQueueNodeType.PrintListNode },
            { "PPLI", FileQueueNodeType.PrintListItemNode },
            { "FL", FileQueueNodeType.FolderNode },
            { "FLI", FileQueueNodeType.FolderItemNode },
        };

        /// <summary>The file given on the command line: Main_Shown opens it</summary>
        public void SetOpenFileName(string fileName)
        {
            OpenFileName = fileName ?? String.Empty;
        }

        private void Main_Load(object sender, EventArgs e)
        {
            cbViewMode.SelectedIndex = 1;   // the printer tiles show their tasks
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            NLog.LogManager.Flush();
        }

        /// <summary>The navigation panel's mode buttons: models, task, printing</summary>
        private void navigationPanel_SelectedModeChanged(object sender, NavigationMode e)
        {
            switch (e)
            {
                case NavigationMode.nmModel:
                    Mode = TaskBuilderMode.pmModel;
                    break;
                case NavigationMode.nmTask:
                    Mode = TaskBuilderMode.pmGCode;
                    break;
                case NavigationMode.nmNet:
                    Mode = TaskBuilderMode.pmPrint;
                    break;
            }
        }

        /// <summary>The printer tiles show their printer's last state (the activation label shows itself as its state changes)</summary>
        private void StateTimer_Tick(object sender, EventArgs e)
        {
            foreach (PrinterNetControl pnc in netLayoutPanel.Controls.OfType<PrinterNetControl>())
                pnc.UpdateInfo();
        }

        // the print mode's buttons: what the printer tiles show (the view combo's items: info, tasks, lists, profiles)
        private void tasksModeButton_Click(object sender, EventArgs e)
        {
            cbViewMode.SelectedIndex = 1;
        }

        private void listsModeButton_Click(object sender, EventArgs e)
        {
            cbViewMode.SelectedIndex = 2;
        }

        private void infoModeButton_Click(object sender, EventArgs e)
        {
            cbViewMode.SelectedIndex = 0;
        }

        private void SetNetModeButtons()
        {
            infoModeButton.Active = PNCMode == PrinterNetControlMode.pncInfo;
            tasksModeButton.Active = PNCMode == PrinterNetControlMode.pncTasks;
            listsModeButton.Active = PNCMode == PrinterNetControlMode.pncLists;
        }

        private void tasksModeButton_MouseEnter(object sender, EventArgs e) { SetHovered(sender, true); }
        private void tasksModeButton_MouseLeave(object sender, EventArgs e) { SetHovered(sender, false); }
        private void listsModeButton_MouseEnter(object sender, EventArgs e) { SetHovered(sender, true); }
        private void listsModeButton_MouseLeave(object sender, EventArgs e) { SetHovered(sender, false); }
        private void infoModeButton_MouseEnter(object sender, EventArgs e) { SetHovered(sender, true); }
        private void infoModeButton_MouseLeave(object sender, EventArgs e) { SetHovered(sender, false); }

        private static void SetHovered(object sender, bool hovered)
        {
            ButtonWithCustomAlignmentClass button = (ButtonWithCustomAlignmentClass)sender;
            button.Hovered = hovered;
            button.Invalidate();
        }

        /// <summary>Files dragged over the printers' panel: task files, models, profiles and presets</summary>
        private void netLayoutPanel_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>Files dropped on the printers' panel open as File > Load opens them</summary>
        private void netLayoutPanel_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files == null)
                return;
            foreach (string file in files)
                LoadGCodeOrSTL(file);
        }

        /// <summary>A click beside the printer tiles (or a tile's local storage) shows the local task base</summary>
        private void netLayoutPanel_Click(object sender, EventArgs e)
        {
            foreach (PrinterNetControl pnc in netLayoutPanel.Controls.OfType<PrinterNetControl>())
                pnc.Selected = false;
            netControl.IsPolygonTasks = true;
        }

        /// <summary>The activation label opens what the licence state asks for: the offline or the online registration</summary>
        private void activationLabel_Click(object sender, EventArgs e)
        {
            switch (activationLabel.ActivationInfoState)
            {
                case ActivationInfoType.aitActivate:
                    ShowOfflineActivationForm();
                    break;
                case ActivationInfoType.aitLogin:
                    ShowOnlineActivationForm();
                    break;
            }
        }

        /// <summary>The task base's context menu: saves the task under the mouse as a file of the user's</summary>
        private void saveAsMenuItem_Click(object sender, EventArgs e)
        {
            ContextMenuItemsCollection items = contextSaveAsMenu.Tag as ContextMenuItemsCollection;
            FileQueueNodeParams nodeParams = items?.HostNode?.Tag as FileQueueNodeParams;
            if (nodeParams == null)
                return;
            string source = Path.Combine(tasksPath, nodeParams.FileName);
            if (!File.Exists(source))
            {
                GCodeNotFound.execute(source);
                return;
            }
            saveJobDialog.FileName = nodeParams.TaskName;
            saveJobDialog.DefaultExt = "eptf";
            saveJobDialog.Filter = "GCode|*.eptf|All files|*.*";
            if (saveJobDialog.ShowDialog() == DialogResult.OK)
                File.Copy(source, saveJobDialog.FileName, true);
        }

        /// <summary>The task base's context menu: a new folder, in the folder under the mouse or at the top</summary>
        private void createFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeListView tree = netControl.ncPolygonTasks.treeNetTaskQueue;
            TreeListViewNode host = (contextSaveAsMenu.Tag as ContextMenuItemsCollection)?.HostNode;
            bool inFolder = host != null && (host.Tag as FileQueueNodeParams)?.NodeType == FileQueueNodeType.FolderNode;
            CreateEmptyFolder(tree, inFolder ? host : null, inFolder ? host.Nodes : tree.Nodes, Guid.NewGuid());
        }

        /// <summary>The task base's context menu: a new, empty print list</summary>
        private void createPrintlistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateEmptyPrintList(netControl.ncPolygonTasks.treeNetTaskQueue, Guid.NewGuid());
        }

        /// <summary>Opens one of the program's pages over the main window (a transformation, a service page) with the
        /// main window disabled, leaving the first left pixels free (the 3D view stays in reach, as ShowRotateForm
        /// leaves it); null when another page is open</summary>
        private InitialFormContainer ShowContainerForm(InitialFormType formType, WindowLocationType location, int left = 0)
        {
            if (childForm != null)
                return null;
            InitialFormContainer ifc = new InitialFormContainer();
            childForm = ifc;
            ifc.FormClosed += new FormClosedEventHandler(Ifc_FormClosed);
            ifc.Move += new EventHandler(Ifc_Move);
            ifc.Location = new Point(Location.X + Padding.Left + left, Location.Y + HeaderPanel.Height);
            ifc.Height = DisplayRectangle.Height - HeaderPanel.Height;
            ifc.Width = DisplayRectangle.Width - left;
            DisableMainForm();
            UpdateChildFormOffset();
            ifc.PrepareForm(formType, location);
            ifc.Show(this);
            ifc.ShowChildForm();
            return ifc;
        }

        private void ShowScaleForm()
        {
            InitialFormContainer ifc = ShowContainerForm(InitialFormType.iftScale, WindowLocationType.Right, left_panel.Width);
            if (ifc == null)
                return;
            ifc.TransformationClosed += new EventHandler<DialogResult>(Ifc_TransformationClosed);
            ifc.TransformationAxisChanged += new EventHandler<TransformationAxis>(Ifc_TransformationAxisChanged);
            ifc.TransformationValueChanged += new EventHandler<Coord3D>(Ifc_TransformationValueChanged);
            ifc.TransformationReset += new EventHandler(Ifc_TransformationReset);
            initialTrans = new Dictionary<STL, Matrix4>();
            currentTrans = new Dictionary<STL, Matrix4>();
            initialPoint = new Dictionary<STL, Vector3>();
            initialPosition = new Dictionary<STL, Vector3>();
            initialScale = new Dictionary<STL, Vector3>();
            initialRotation = new Dictionary<STL, Quaternion>();
            Dictionary<STL, Coord3D> scale = new Dictionary<STL, Coord3D>();
            Dictionary<STL, Coord3D> dimension = new Dictionary<STL, Coord3D>();
            foreach (STL stl in stlComposer1.SelectedSTLs)
            {
                stl.Scale = new Coord3D(1f, 1f, 1f);
                scale.Add(stl, stl.Scale);
                dimension.Add(stl, new Coord3D(stl.xMax - stl.xMin, stl.yMax - stl.yMin, stl.zMax - stl.zMin));
                initialTrans.Add(stl, stl.trans);
                currentTrans.Add(stl, stl.trans);
                initialPoint.Add(stl, new Vector3(stl.xMin, stl.yMin, stl.zMin));
                initialPosition.Add(stl, new Vector3(stl.Position.x, stl.Position.y, stl.Position.z));
                initialScale.Add(stl, stl.trans.ExtractScale());
                initialRotation.Add(stl, stl.trans.ExtractRotation());
            }
            ifc.SetScaleParams(scale, dimension);
            threedview.ActivateScaler(true, ifc.ScaleCtrl);
        }

        private void ShowAboutForm()
        {
            ShowContainerForm(InitialFormType.iftAbout, WindowLocationType.Center);
        }

        private void ShowFeedbackForm()
        {
            ShowContainerForm(InitialFormType.iftFeedback, WindowLocationType.Center);
        }

        /// <summary>The update page: silent when the program looked for updates by itself at its start</summary>
        private void ShowUpdateForm(bool silent)
        {
            ShowContainerForm(InitialFormType.iftUpdatePX, WindowLocationType.Center)?.SetUpdateMode(silent);
        }

        /// <summary>What is new in this version, once after an update</summary>
        private void ShowReleaseInfo()
        {
            ShowContainerForm(InitialFormType.iftReleaseInfo, WindowLocationType.Center);
        }

        private void ShowAdviceForm()
        {
            ShowContainerForm(InitialFormType.iftAdvice, WindowLocationType.Floating);
        }

        private void ShowPollingForm(WebApi.WebApi.CustomerPolling.DataContracts.PollingDto polling)
        {
            ShowContainerForm(InitialFormType.iftPolling, WindowLocationType.Floating)?.SetPollingParams(polling);
        }

        private void ShowTimeEstimateForm(TaskParamsClass timeInfo)
        {
            ShowContainerForm(InitialFormType.iftTimeEstimate, WindowLocationType.Center)?.SetTimeInfo(timeInfo);
        }

        /// <summary>The sign-in page of the online registration; its offline link opens the offline registration</summary>
        private void ShowOnlineActivationForm()
        {
            InitialFormContainer ifc = ShowContainerForm(InitialFormType.iftLoginNormal, WindowLocationType.Center);
            if (ifc != null)
                ifc.OfflineRegisterClick += Ifc_OfflineRegisterClick;
        }

        /// <summary>
        /// Builds the G-code preview of the task's lines (previewArray0) on the preview thread. timer_Tick puts it in
        /// jobPreview once newVisual is set, redraws the 3D view, and starts the next build when jobPreviewThreadFinished.
        /// </summary>
        public class JobUpdater
        {
            public void DoWork()
            {
                Main main = Main.main;
                GCodeVisual visual = null;
                try
                {
                    visual = new GCodeVisual(main.previewArray0 ?? new List<GCodeShort>());
                }
                catch (OutOfMemoryException)
                {
                }
                main.previewArray0 = null;
                main.newVisual = visual;
                main.jobPreviewThreadFinished = true;
                try
                {
                    if (main.IsHandleCreated && !main.IsDisposed)
                        main.BeginInvoke((Action)(() => main.navigationPanel?.HideInfoText(NavigationMode.nmTask, ProgressID.SHOW_IMAGE)));
                }
                catch (InvalidOperationException)
                {
                    // the window is closing
                }
            }
        }

        // the controls of InitializeComponent (MyApp/Main.Designer.cs)
        private System.ComponentModel.Container components;
        private System.Windows.Forms.OpenFileDialog openGCode;
        public System.Windows.Forms.SaveFileDialog saveJobDialog;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadGCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripStartHistory;
        private System.Windows.Forms.ToolStripSeparator toolStripEndHistory;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profileManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem polygonConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EduMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem feedbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutPolygonXToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass topView;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass frontView;
        private System.Windows.Forms.Panel HeaderPanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel MinPanel;
        private System.Windows.Forms.Panel ClosePanel;
        private System.Windows.Forms.Panel MaxPanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Timer UDPServerTimer;
        private System.Windows.Forms.Timer StateTimer;
        public System.Windows.Forms.ContextMenuStrip contextSaveAsMenu;
        private System.Windows.Forms.ToolStripMenuItem saveAsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem createFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createPrintlistToolStripMenuItem;
        private TaskBuilder.view.AccountManagement.Controls.ActivationInfoLabel activationLabel;
        public TaskBuilder.view.utils.PanelWithDoubleBuffer left_panel;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer netPrintPanel;
        private TaskBuilder.view.utils.MyFlowLayoutPanel netLayoutPanel;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer netModesPanel;
        private TaskBuilder.view.utils.CustomComboBoxBN cbViewMode;
        private System.Windows.Forms.Label lbViewMode;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass tasksModeButton;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass listsModeButton;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass infoModeButton;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer tabPage3DView;
        private TaskBuilder.view.utils.CustomComboBoxBN motionColorsMode;
        private TaskBuilder.view.utils.TransparentLabel motionColorsLabel;
        private TaskBuilder.view.utils.ColorCheckBox firstNozzleColor;
        private TaskBuilder.view.utils.ColorCheckBox secondNozzleColor;
        private TaskBuilder.view.utils.ColorCheckBox extLoopsColor;
        private TaskBuilder.view.utils.ColorCheckBox seamColorCheckBox;
        private TaskBuilder.view.utils.ColorCheckBox intLoopsColor;
        private TaskBuilder.view.utils.ColorCheckBox infillColor;
        private TaskBuilder.view.utils.ColorCheckBox topBottomColor;
        private TaskBuilder.view.utils.ColorCheckBox supportColor;
        private TaskBuilder.view.utils.ColorCheckBox supportISPColor;
        private TaskBuilder.view.utils.ColorCheckBox supportSISPColor;
        private TaskBuilder.view.utils.ColorCheckBox adhesionColor;
        private TaskBuilder.view.utils.ColorCheckBox bridgesColor;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass undo;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass redo;
        public TaskBuilder.view.utils.VerticalSlider slider;
        private TaskBuilder.view.utils.TransparentLabel printerSelectLabel;
        public TaskBuilder.view.utils.ButtonWithCustomAlignmentClass saveButton;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass showTaskButton;
        private TaskBuilder.view.utils.CustomComboBoxBN printerTypeCombo;
        private System.Windows.Forms.Label sceneLabel;
        public TaskBuilder.view.utils.NavigationPanel navigationPanel;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer tabModel;
        private System.Windows.Forms.Timer holdTimer;
    }
}
