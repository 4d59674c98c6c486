/*
 * Builds and wires the application's main window. The constructor runs in a fixed order: it sets
 * up logging and the registry root, then the settings and the filament list, then the designer
 * controls, the editor and the 3D panels. After that it restores the task queue from the Tasks
 * folder and the network printers and printer types from the registry, creates the global account
 * and slicing managers, and starts the timers last. The handlers further down route composer and
 * 3D-view transform requests to the same dialogs. They turn account ping results into enabled or
 * disabled network and slicing features, and show or hide per-job info text for printer controls.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using TaskBuilder.view;
using TaskBuilder.view.utils;
using TaskBuilder.model;
using System.Collections.Concurrent;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using System.Net.Sockets;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.AccountManagement.Controls;
using System.Reflection;
using GenericUndoRedo;
using Newtonsoft.Json;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using static TaskBuilder.view.utils.RegMemory;
using TaskBuilder.view.Presets;
using System.Globalization;
using TaskBuilder.view.VelraNixCommon;
using System.Linq;
using System.Runtime.CompilerServices;
using NLog;
using System.Security.Cryptography.X509Certificates;
using Microsoft.WindowsAPICodePack.Taskbar;
using System.Windows.Forms.VisualStyles;
using TaskBuilder.view.AccountManagement;
using System.Collections;

namespace TaskBuilder
{
    public partial class Main : Form
    {
        public GCodeVisual jobVisual = new GCodeVisual();
        public string basicTitle = "";
        public NumberFormatInfo provider = new NumberFormatInfo();
        /// <summary>
        /// Volatile because the preview job can be checked from a thread other than the UI thread;
        /// it starts true so no preview is treated as still running.
        /// </summary>
        public volatile bool jobPreviewThreadFinished = true;
        public FilesHistory fileHistory = new FilesHistory("fileHistory", 8);

        /// <summary>
        /// Starts true, so a freshly opened window has no unsaved G-code.
        /// </summary>
        public bool GCodeSaved = true;
        public string OpenFileName = String.Empty;
        public string materialsFileName = String.Empty;
        public string gCode_filename = String.Empty;
        public string stl1_filename = String.Empty;
        public string stl2_filename = String.Empty;
        /// <summary>
        /// A field initializer, so it is evaluated before the constructor body and depends only on
        /// the static renveraPath.
        /// </summary>
        public string tasksPath = Path.Combine(renveraPath, "Tasks");
        public string primitivesPath = String.Empty;

        Point childOffset = Point.Empty;
        Point shadowOffset = Point.Empty;
        public int indexObject = 1;
        public string ModelName = String.Empty;
        string taskName = String.Empty;

        int tolerance = 16;
        Point prevMoveLocation = Point.Empty;

        public Main()
        {
            // Subscribed before anything else so that a crash anywhere later in construction is
            // still logged.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;

            Icon = Properties.Resources.appIcon;

            logger.Info("TaskBuilder is starting...");
            logger.Trace("Enter Main() constructor");
            // CreateSubKey opens the key if it already exists, so this works on first and later
            // runs alike; everything else in the constructor reads its settings from this key.
            polygonRootKey = Registry.CurrentUser.CreateSubKey(RootKeyName);
            polygonRootKey.SetValue("installPath", Application.StartupPath);
            // The static main is set early, before any child control is built, in case those
            // controls reach the form through it.
            main = this;
            logger.Trace("Main() constructor line 330");

            primitivesPath = Path.Combine(renveraPath, "data", "primitives");
            trans = new Trans(Path.Combine(renveraPath, "data", "translations"));

            printerSettings = new PrinterSettings();
            stlSettings = new PrinterSettings();
            gcodeSettings = new PrinterSettings();
            logger.Trace("Main() constructor line 337");
            conn = new PrinterConnection();

            threeDSettings = new TaskBuilder.view.ThreeDSettings(polygonRootKey);
            logger.Trace("Main() constructor line 343");
            materialsFileName = Path.Combine(renveraPath, "data", "materials");
            PresetsStorage = PresetsStorage.ImportStorage(Path.Combine(renveraPath, "data"));
            logger.Trace("Main() constructor line 350");

            pauseList = new List<uint>();
            filament_list = new FilamentList(materialsFileName);
            filament_list.OnListChange += Filament_list_OnListChange;
            filament_list.FillFilamentList();
            // Built-in filaments (IsUser false) sort before user filaments, and each group is
            // ordered by name. For example, built-in "PLA" and user "ABS" give PLA first, even
            // though ABS comes first alphabetically.
            filament_list.Sort(delegate (Filament x, Filament y) { return x.IsUser == y.IsUser ? string.Compare(x.Name, y.Name) : (x.IsUser ? 1 : -1); });
            logger.Trace("Main() constructor line 361");

            // The filament list, presets and settings are created before the designer controls, so
            // those controls already have data when they are built.
            InitializeComponent();
            
            panel2.BackgroundImage = Properties.Resources.HeaderPanelLogoRenvera;
            

            if (!Main.IsMono)
            {
                menu.Renderer = new CustomRenderer();
            }
            else
            {
                // Under Mono the stock system renderer is used with tiled backgrounds in place of
                // CustomRenderer.
                menu.Renderer = new CustomSystemRenderer();
                menu.BackgroundImageLayout = ImageLayout.Tile;
                HeaderPanel.BackgroundImageLayout = ImageLayout.Tile;
            }
            // Two STL paths with random names under Temp, one per file; only the paths are built
            // here and no file is created.
            stl1_filename = renveraPath + Path.DirectorySeparatorChar.ToString() + "Temp" + Path.DirectorySeparatorChar.ToString() + System.IO.Path.GetRandomFileName() + ".stl";
            stl2_filename = renveraPath + Path.DirectorySeparatorChar.ToString() + "Temp" + Path.DirectorySeparatorChar.ToString() + System.IO.Path.GetRandomFileName() + ".stl";
            logger.Trace("Main() constructor line 394");
            netControl = new NetControl();
            netControl.Dock = DockStyle.Fill;
            netControl.IsPolygonTasks = true;
            netControl.ProfilesEditButtonClick += NetControl_ProfilesEditButtonClick;
            // Each translatable component subscribes to languageChanged, so one translate call
            // later updates all of them together.
            languageChanged += new languageChangedEvent(netControl.translate);

            editor = new GCodeEditor(polygonRootKey, PresetsStorage);
            editor.ShowTimeCalculationForm += Editor_ShowTimeCalculationForm;
            editor.Dock = DockStyle.Fill;
            editor.LoadFromReg();
            logger.Trace("Main() constructor line 406");
            languageChanged += new languageChangedEvent(editor.translate);

            if (TaskbarManager.IsPlatformSupported)
            {
                TaskbarManager.Instance.ApplicationId = @"Printoformer";
            }

            bool positionSaved = false;
            // The position is only treated as saved when RestoreWindowPos reports success, and
            // only then is the window forced to maximize below.
            if (RegMemory.RestoreWindowPos("mainWindow", this))
            {
                positionSaved = true;
            }
            logger.Trace("Main() constructor line 420");

            // Pumps pending messages so a window that was restored maximized finishes its layout
            // before MaximizedBounds is adjusted.
            if (this.WindowState == FormWindowState.Maximized)
                Application.DoEvents();

            if (positionSaved)
            {
                Screen mainScreen = Screen.FromControl(this);
                // On the primary screen the bounds are the working area as-is. On any other screen
                // they start at (0,0) with that screen's working-area width and height.
                if (mainScreen.Primary)
                    MaximizedBounds = mainScreen.WorkingArea;
                else
                    MaximizedBounds = new Rectangle(0, 0, mainScreen.WorkingArea.Width, mainScreen.WorkingArea.Height);
                
                WindowState = FormWindowState.Maximized;
            }

            if (Main.IsMono == true)
            {
                foreach (ToolStripItem item in menu.Items)
                {
                    // Replace with null removes every '&' mnemonic marker. A menu text "&File"
                    // becomes "File" under Mono.
                    item.Text = item.Text.Replace("&", null);
                }
            }
            logger.Trace("Main() constructor line 445");

            //main 3D window
            stlComposer1 = new STLComposer();
            stlComposer1.TransformationRequest += StlComposer1_TransformationRequest;
            stlComposer1.PrepareSlicing += StlComposer1_PrepareSlicing;
            stlComposer1.CancelSlicing += StlComposer1_CancelSlicing;
            stlComposer1.Dock = DockStyle.Fill;
            tabModel.Controls.Add(stlComposer1);
            languageChanged += new languageChangedEvent(stlComposer1.translate);
            logger.Trace("Main() constructor line 454");

            threedview = new ThreeDControl();
            threedview.OpenTransformFormRequest += ThreeDControl_OpenTransformFormRequest;
            threedview.Dock = DockStyle.Fill;
            threedview.onScreenShotReady += Threedview_onScreenShotReady;
            tabPage3DView.Controls.Add(threedview);

            // A fixed "." separator gives a culture-independent number format for anything
            // formatted with provider.
            provider.NumberDecimalSeparator = ".";

            logger.Trace("Main() constructor line 464");

            basicTitle = "Printoformer";
            jobPreview = new ThreeDView(false);
            jobPreview.SetEditor(false);
            // The preview view draws jobVisual, and JobPreview is rerun whenever the editor
            // content changes.
            jobPreview.models.AddLast(jobVisual);
            editor.contentChangedEvent += JobPreview;

            UpdateHistory();
            assign3DView();

            logger.Trace("Main() constructor line 474");
            
            foreach (Translation t in trans.translations.Values)
            {
                // The Translation is kept in Tag so that languageSelected can tell which language
                // was picked.
                ToolStripMenuItem item = new ToolStripMenuItem(t.language, null, languageSelected);
                item.Tag = t;
                item.ForeColor = SystemColors.ControlText;
                this.languageToolStripMenuItem.DropDownItems.Add(item);
            }
            languageChanged += new languageChangedEvent(translate);
            // Called once directly because subscribing alone does not apply the current language
            // to the freshly built controls.
            translate();
            logger.Trace("Main() constructor line 496");

            EduMenuItem.Visible = false;
            // Undo/redo snapshots cover both the composer list and the 3D view, since the
            // STLTreeListView state spans both.
            history = new UndoRedoHistory<STLTreeListView>(new STLTreeListView(stlComposer1, threedview));
            history.HistoryChanged += History_HistoryChanged;
            logger.Trace("Main() constructor line 506");
                        
            // Updates are suspended while many nodes are added, and resumed after the first node
            // is selected below.
            netControl.ncPolygonTasks.treeNetTaskQueue.SuspendUpdate();

            if (Directory.Exists(tasksPath))
            {

                // A null result means no stored queue order, so the legacy order files and then a
                // plain folder scan are tried.
                var readQueueList = GetQueueList();

                if (readQueueList == null)
                {
                    // Stays true unless an order file was read without an exception; any failure
                    // falls through to the folder scan.
                    bool also = true;
                    if (File.Exists(Path.Combine(tasksPath, "QueueOrder_v2.plqo")))
                    {
                        // An empty order file is ignored. If QueueOrder_v2.plqo exists but is
                        // empty, QueueOrder.plqo is not tried because of the else-if, and the
                        // folder scan runs instead.
                        var linesCount = File.ReadLines(Path.Combine(tasksPath, "QueueOrder_v2.plqo")).Count();
                        if (linesCount > 0)
                        {
                            try
                            {
                                IEnumerable<string> queueList = File.ReadLines(Path.Combine(tasksPath, "QueueOrder_v2.plqo"));
                                CreateQueueList(queueList);
                                also = false;
                            }
                            catch(Exception)
                            {
                                //ignore
                            }
                        }

                    }
                    else if (File.Exists(Path.Combine(tasksPath, "QueueOrder.plqo")))
                    {
                        var linesCount = File.ReadLines(Path.Combine(tasksPath, "QueueOrder.plqo")).Count();
                        if (linesCount > 0)
                        {
                            try
                            {
                                IEnumerable<string> queueList = File.ReadLines(Path.Combine(tasksPath, "QueueOrder.plqo"));
                                CreateQueueList(queueList);
                                also = false;
                            }
                            catch(Exception)
                            {
                                //ignore
                            }
                        }
                    }
                    if (also)
                    {
                        DirectoryInfo dic = new DirectoryInfo(tasksPath);

                        // Task files are listed newest first by creation time. Files of zero
                        // length are skipped, and each remaining file is added under the root node
                        // with its name minus the extension as the label.
                        var r = dic.GetTaskFiles(".plqo").OrderByDescending(p => p.CreationTime);
                        foreach (var p in r)
                        {
                            if (p.Length > 0)
                                AddFileNameToTreeListView(netControl.ncPolygonTasks.treeNetTaskQueue.RootNode, p.FullName, System.IO.Path.GetFileNameWithoutExtension(p.FullName), 1);
                        }
                    }
                }
                else
                {
                    CreateQueueList(readQueueList);
                }
            }
            else
            {
                // With no Tasks folder there is nothing to load; the folder is created so later
                // saves have a target, and the queue stays empty.
                Directory.CreateDirectory(tasksPath);
            }


            // Clears any selection left from loading, then selects the first top-level node only
            // when the queue is not empty.
            netControl.ncPolygonTasks.treeNetTaskQueue.SelectedNodes.Clear();
            if (netControl.ncPolygonTasks.treeNetTaskQueue.Nodes.Count > 0)
            {
                netControl.ncPolygonTasks.treeNetTaskQueue.Nodes[0].Selected = true;
            }

            netControl.ncPolygonTasks.treeNetTaskQueue.ResumeUpdate();
            logger.Trace("Main() constructor line 559");

            DelayedDeleteTaskList = new List<TaskBuilder.view.utils.FileWriteAsyncClass>();
            NetPrintersList = new Dictionary<string, Printer>();
            NetPrintersListKey = polygonRootKey.CreateSubKey(@"NetPrintersList");

            netLayoutPanel.SuspendLayout();

            SortedDictionary<int, string> Order = new SortedDictionary<int, string>();

            // Each registry subkey is loaded into a fresh Printer. A negative order index, or one
            // already taken, is left out of Order, so the first subkey seen keeps that slot.
            // Enabled printers are keyed by MAC, and the first printer with a given MAC wins.
            foreach (string subKeyName in NetPrintersListKey.GetSubKeyNames())
            {
                Printer Pr = new Printer(NetPrintersListKey);
                int iKey = Pr.LoadParams(subKeyName);
                if ((iKey >= 0) && (!Order.ContainsKey(iKey)))
                {
                    Order.Add(iKey, subKeyName);
                }
                if (!NetPrintersList.ContainsKey(Pr.MAC) && Pr.Enabled)
                {
                    NetPrintersList.Add(Pr.MAC, Pr);
                }
            }

            // SortedDictionary iterates in ascending index order, so controls are added in saved
            // order. With Order {0:"A", 2:"B"}, A's control is added before B's. The lookup uses
            // the subkey name as the MAC key, so a control appears only when a subkey's name
            // matches an enabled printer's MAC.
            foreach (KeyValuePair<int,string> NetPr in Order)
            {
                Printer Pr;
                if (NetPrintersList.TryGetValue(NetPr.Value, out Pr) && Pr.Enabled)
                {
                    PrinterNetControl PNC = new PrinterNetControl(Pr, PNCMode);
                    // The printer keeps a link to its control, and the control is subscribed for
                    // translation, closing, selection, local-storage clicks and tooltips.
                    Pr.PrinterGUI = PNC;
                    

                    languageChanged += new languageChangedEvent(PNC.translate);
                    
                    PNC.Closing += Pnc_Closing;
                    PNC.SelectedChanged += Pnc_SelectedChanged;
                    PNC.LocalStorageSelected += netLayoutPanel_Click;

                    PNC.ShowToolTip += Pnc_ShowToolTip;
                    PNC.HideToolTip += Pnc_HideToolTip;

                    netLayoutPanel.Controls.Add(PNC);
                }
            }


            // Order is only needed for this ordering pass.
            Order.Clear();

            netLayoutPanel.ResumeLayout();

            logger.Trace("Main() constructor line 612");

            CriticalErrorIcon = Icon.FromHandle(TaskBuilder.Properties.Resources._26_attention_red.GetHicon());

            languageChanged += new languageChangedEvent(activationLabel.translate);
            activationLabel.ActivationInfoState = ActivationInfoType.aitWaitingPingPong;
            activationLabel.Visible = false;

            #region load printer setups from registry, if previous not exist, load the supported printers default settings
            List<PrinterItem> PrinterItemList = new List<PrinterItem>();
            int lastPrinterIndex = -1;

            // PrintersList holds a JSON list of PrinterItem. When the value is absent, four
            // default printer types are offered instead.
            string stPrinters = (string)polygonRootKey.GetValue("PrintersList", null);
            if (stPrinters != null)
            {
                PrinterItemList = JsonConvert.DeserializeObject<List<PrinterItem>>(stPrinters);
                // The loop walks backwards so removing an entry whose Type is no longer a defined
                // PrinterType does not skip the next one.
                for (int i = PrinterItemList.Count - 1; i >= 0; i--)
                {
                    var item = PrinterItemList[i];
                    if (!Enum.IsDefined(typeof(PrinterType), item.Type))
                        PrinterItemList.Remove(item);
                }
                PrinterType ptype = (PrinterType)polygonRootKey.GetValue("LastUsingPrinter", PrinterType.None);
                // LastUsingPrinter falls back to PrinterType.None. If no item has that type,
                // lastPrinterIndex stays -1 and the combo selects index 0.
                var pi = PrinterItemList.SingleOrDefault(x => x.Type == ptype);
                if (pi != null)
                    lastPrinterIndex = PrinterItemList.IndexOf(pi);
            }
            else
            {
                PrinterItemList.Add(new PrinterItem { Type = PrinterType.DesignerX2 });
                PrinterItemList.Add(new PrinterItem { Type = PrinterType.DesignerXPro2 });
                PrinterItemList.Add(new PrinterItem { Type = PrinterType.DesignerXL2 });
                PrinterItemList.Add(new PrinterItem { Type = PrinterType.DesignerXLPro2 });
            }
            

            printerTypeCombo.Items.AddRange(PrinterItemList.ToArray());
            if (printerTypeCombo.Items.Count > 0)
            {
                // Setting SelectedIndex raises the combo's selection handling. With an empty list,
                // the text is cleared and selectedPrinter is set to null instead.
                printerTypeCombo.SelectedIndex = lastPrinterIndex < 0 ? 0 : lastPrinterIndex;
            }
            else
            {
                printerTypeCombo.Text = String.Empty;
                selectedPrinter = null;
            }
            #endregion
            logger.Trace("Main() constructor line 655");
            #region Account manager

            // A missing SystemID produces a new GUID on each start, because the value is not
            // written back here. A missing AccountID becomes Guid.Empty.
            Guid systemID = new Guid(System.Convert.ToString(polygonRootKey.GetValue("SystemID", Guid.NewGuid().ToString())));
            Guid accountID = new Guid(System.Convert.ToString(polygonRootKey.GetValue("AccountID", Guid.Empty.ToString())));
            string userName = System.Convert.ToString(polygonRootKey.GetValue("UserName", string.Empty));
            string token = System.Convert.ToString(polygonRootKey.GetValue("Token", string.Empty));
            string versionPX = System.Convert.ToString(polygonRootKey.GetValue("VersionPX", string.Empty));
            DateTime tokenExpirationDate = DateTime.MinValue;
            // The expiry is parsed with the exact pattern "dd/MM/yyyy H:mm:ss" using the current
            // culture. If parsing fails, TryParseExact leaves tokenExpirationDate at
            // DateTime.MinValue.
            DateTime.TryParseExact((string)polygonRootKey.GetValue("TokenExpirationUTC", ""), "dd/MM/yyyy H:mm:ss", null, DateTimeStyles.None, out tokenExpirationDate);

            AccountManager manager = new AccountManager
                (
                    System.Convert.ToBoolean(polygonRootKey.GetValue("currentState", false)),
                    systemID,
                    versionPX,
                    new AccountContext(accountID, userName, token, tokenExpirationDate)
                );

            // The manager is published globally before its options are set and before
            // PingPongResult is subscribed. Code reached through GlobalAccountManager.Instance
            // sees this instance from here on.
            GlobalAccountManager.SetInstance(manager);
            manager.LeftButtonCamera = System.Convert.ToBoolean(polygonRootKey.GetValue("LeftButtonCamera", true));
            manager.ShowInfoMessages = System.Convert.ToBoolean(polygonRootKey.GetValue("InfoMessages", true));
            manager.UseAutopositionAfterRotate = System.Convert.ToBoolean(polygonRootKey.GetValue("APosAfterRotate", true));
            manager.CheckOutOfTable = System.Convert.ToBoolean(polygonRootKey.GetValue("CheckOutOfTable", true));
            manager.PathColorsByMotionType = System.Convert.ToBoolean(polygonRootKey.GetValue("PathColorsByMotionType", false));

            manager.AllowAdviceService = System.Convert.ToBoolean(polygonRootKey.GetValue("AllowAdviceService", true));
            manager.AllowModelsOpacity = System.Convert.ToBoolean(polygonRootKey.GetValue("AllowModelsOpacity", true));
            manager.AllowShadersUse = System.Convert.ToBoolean(polygonRootKey.GetValue("AllowShadersUse", false));
            manager.SpeedOptimization = System.Convert.ToBoolean(polygonRootKey.GetValue("SpeedOptimization", false));

            manager.PingPongResult += AccountManager_PingPongResult;

            #endregion

            var instanceSlicing = new STLSliceClass();
            instanceSlicing.ReadyForAdviceOrPolling += StlSliceClass_ReadyForAdviceOrPolling;
            // The slicing instance is made global before any slicing can be requested. Cancel
            // requests from the composer go through GlobalSlicingManager.Instance.
            GlobalSlicingManager.SetInstance(instanceSlicing);
            logger.Trace("Main() constructor line 695");

            #region Motion colors
            MotionColors colorsInstance = MotionColors.GetInstance();

            // The external-loops swatch also shows the seam color as a middle section. All motion
            // and nozzle swatches start checked, so every path type is visible by default.
            extLoopsColor.MidSectionColor = colorsInstance.ColorsByMotion[VelraNixMotionTypes.Seam];
            extLoopsColor.MidSectionShow = true;
            extLoopsColor.Color = colorsInstance.ColorsByMotion[VelraNixMotionTypes.ExtLoops];
            extLoopsColor.Checked = true;

            intLoopsColor.Color = colorsInstance.ColorsByMotion[VelraNixMotionTypes.IntLoops];
            intLoopsColor.Checked = true;

            infillColor.Color = colorsInstance.ColorsByMotion[VelraNixMotionTypes.Infill];
            infillColor.Checked = true;

            topBottomColor.Color = colorsInstance.ColorsByMotion[VelraNixMotionTypes.TopBottomLayers];
            topBottomColor.Checked = true;

            supportColor.Color = colorsInstance.ColorsByMotion[VelraNixMotionTypes.Support];
            supportColor.Checked = true;

            supportISPColor.Color = colorsInstance.ColorsByMotion[VelraNixMotionTypes.SupportISP];
            supportISPColor.Checked = true;

            supportSISPColor.Color = colorsInstance.ColorsByMotion[VelraNixMotionTypes.SupportSISP];
            supportSISPColor.Checked = true;

            adhesionColor.Color = colorsInstance.ColorsByMotion[VelraNixMotionTypes.Adhesion];
            adhesionColor.Checked = true;

            bridgesColor.Color = colorsInstance.ColorsByMotion[VelraNixMotionTypes.Bridges];
            bridgesColor.Checked = true;

            // Nozzle colors are indexed by nozzle number, 0 for the first and 1 for the second.
            firstNozzleColor.Color = colorsInstance.ColorsByNozzle[0];
            firstNozzleColor.Checked = true;

            secondNozzleColor.Color = colorsInstance.ColorsByNozzle[1];
            secondNozzleColor.Checked = true;

            seamColorCheckBox.Color = colorsInstance.ColorsByMotion[VelraNixMotionTypes.SeamPoint];
            seamColorCheckBox.Checked = true;
            #endregion
            logger.Trace("Main() constructor line 723");
            // The timers start last, so their handlers only run once every field above has been
            // set.
            UDPServerTimer.Start();
            StateTimer.Start();
            logger.Trace("Leave Main() constructor");
        }

        /// <summary>
        /// Forwards the editor's request together with its task parameters to the time-estimate
        /// dialog.
        /// </summary>
        private void Editor_ShowTimeCalculationForm(object sender, TaskParamsClass e)
        {
            ShowTimeEstimateForm(e);
        }

        private void StlComposer1_PrepareSlicing(object sender, EventArgs e)
        {
            ShowSliceConfigForm();
        }

        private void StlComposer1_CancelSlicing(object sender, EventArgs e)
        {
            GlobalSlicingManager.Instance.StopSlicing();
        }

        /// <summary>
        /// Static because it is attached to the AppDomain. ExceptionObject is not always an
        /// Exception, and other objects are ignored. The flush makes sure the fatal entry is
        /// written before the process ends.
        /// </summary>
        static void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs unhandledExceptionEventArgs)
        {
            var e = unhandledExceptionEventArgs.ExceptionObject as Exception;
            if (e == null)
                return;

            logger.Fatal(e, "Unhandled exception");
            NLog.LogManager.Flush();
        }

        private void StlComposer1_TransformationRequest(object sender, TransformationRequestType e)
        {
            // Uses the same request-to-dialog mapping as ThreeDControl_OpenTransformFormRequest,
            // so the composer and the 3D view open identical forms. Any other request value does
            // nothing.
            switch (e)
            {
                case TransformationRequestType.Scale:
                    ShowScaleForm();
                    break;
                case TransformationRequestType.Rotation:
                    ShowRotateForm();
                    break;
                case TransformationRequestType.Copy:
                    ShowCopyForm();
                    break;
                case TransformationRequestType.Mirror:
                    ShowMirrorForm();
                    break;
                case TransformationRequestType.ZOffset:
                    ShowZOffsetForm();
                    break;
                case TransformationRequestType.FlatRotate:
                    EnableDisableModeFlatRotate();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Keep in step with StlComposer1_TransformationRequest; both must map every
        /// TransformationRequestType the same way.
        /// </summary>
        private void ThreeDControl_OpenTransformFormRequest(object sender, TransformationRequestType e)
        {
            switch (e)
            {
                case TransformationRequestType.Scale:
                    ShowScaleForm();
                    break;
                case TransformationRequestType.Rotation:
                    ShowRotateForm();
                    break;
                case TransformationRequestType.Copy:
                    ShowCopyForm();
                    break;
                case TransformationRequestType.Mirror:
                    ShowMirrorForm();
                    break;
                case TransformationRequestType.ZOffset:
                    ShowZOffsetForm();
                    break;
                case TransformationRequestType.FlatRotate:
                    EnableDisableModeFlatRotate();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Translates the ping result into feature flags. Offline always leaves slicing on and
        /// network services off. Online turns both on only for an activated account with an actual
        /// context, and otherwise turns both off. The activation forms open only when the label's
        /// state changes, so repeated pings do not reopen them.
        /// </summary>
        private async void AccountManager_PingPongResult(object sender, EchoResult e)
        {
            logger.Trace("Enter method AccountManager_PingPongResult()");
            switch (e)
            {
                case EchoResult.Offline:
                    // The activation form and state change happen only for an account that is not
                    // activated. An activated account offline just has its label cleared.
                    if (!GlobalAccountManager.Instance.AccountActivated)
                    {
                        if (activationLabel.ActivationInfoState != ActivationInfoType.aitActivate)
                        {
                            ShowOfflineActivationForm();
                            activationLabel.ActivationInfoState = ActivationInfoType.aitActivate;
                        }

                        GlobalAccountManager.Instance.NetworkServicesEnabled = false;
                        GlobalAccountManager.Instance.TasksSlicingEnabled = true;
                    }
                    else
                    {
                        activationLabel.ActivationInfoState = ActivationInfoType.aitNone;
                        GlobalAccountManager.Instance.NetworkServicesEnabled = false;
                        GlobalAccountManager.Instance.TasksSlicingEnabled = true;
                    }
                    break;

                case EchoResult.Online:

                    // Either no activation or a context that is no longer actual sends the user to
                    // the login form. Both flags are then switched off until login succeeds.
                    if (!GlobalAccountManager.Instance.AccountActivated || !GlobalAccountManager.Instance.AccountContext.IsActual())
                    {
                        if (activationLabel.ActivationInfoState != ActivationInfoType.aitLogin)
                        {
                            ShowOnlineActivationForm();
                            activationLabel.ActivationInfoState = ActivationInfoType.aitLogin;
                        }

                        GlobalAccountManager.Instance.NetworkServicesEnabled = false;
                        GlobalAccountManager.Instance.TasksSlicingEnabled = false;
                    }

                    else
                    {
                        activationLabel.ActivationInfoState = ActivationInfoType.aitNone;
                        GlobalAccountManager.Instance.NetworkServicesEnabled = true;
                        GlobalAccountManager.Instance.TasksSlicingEnabled = true;

                        // The periodic uploads run one after another, each awaited. Version info
                        // is updated only when the customer data call returns Ok; the cookie and
                        // event results are not checked.
                        if (GlobalAccountManager.Instance.IsCustomerDataSetTime() && GlobalAccountManager.Instance.IsSystemInfoFilled())
                        {
                            var res = await GlobalAccountManager.Instance.SetCustomerDataAsync();

                            if (res == WebApiConnectionResult.Ok)
                                GlobalAccountManager.Instance.ActualizeVersionInfo();
                        }

                        if (GlobalAccountManager.Instance.IsCookieSetTime())
                        {
                            var res1 = await GlobalAccountManager.Instance.SetCookieAsync();
                        }

                        if (GlobalAccountManager.Instance.IsEventsSendTime())
                        {
                            var res2 = await GlobalAccountManager.Instance.AddEventListAsync();
                        }
                    }
                    break;

                default:
                    break;
            }

            // Released only after all awaited calls above have completed, so anything released by
            // it sees the flags already updated. Nothing is released if pingPongResult is null.
            pingPongResult?.Release();

            logger.Trace("Leave method AccountManager_PingPongResult()");
        }

        private void Pnc_HideToolTip(object sender, PrinterQueueItem e)
        {
            // Removes the info entry keyed by this queue item's Guid, the same key Pnc_ShowToolTip
            // used to add it.
            navigationPanel.HideInfoText(NavigationMode.nmNet, ProgressID.TFTP_NET_WORK, e.Guid.ToString());
        }

        private void Pnc_ShowToolTip(object sender, PrinterQueueItem e)
        {
            // Adds an animated entry with empty text under the network TFTP progress ID. The queue
            // item's Guid is the key that Pnc_HideToolTip uses to remove it.
            navigationPanel.SetAnimatedInfoText(NavigationMode.nmNet, "", ProgressID.TFTP_NET_WORK, e.Guid.ToString());
        }
    }
}
