using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using Newtonsoft.Json;
using Tftp.Net;
using TaskBuilder.ViewResources;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// The tile of a network printer in the printing mode (Main's netLayoutPanel), set as Printer.PrinterGUI: the
    /// printer's logo and state, name, model and nozzles, a close button, and by its mode the printer's task queue
    /// (tasks dropped on it, uploaded one by one over TFTP), its print lists, its description or its profiles. A click
    /// selects it; Main then shows its PrintListPanel. The printer's last status answer is held in the status
    /// properties; the printer's description (model, name, firmware, nozzles) comes from its Printer.
    /// </summary>
    public class PrinterNetControl : UserControl
    {
        private static readonly int TftpPort = int.Parse(ConfigurationManager.AppSettings["PrinterTftpPort"] ?? "69");
        /// <summary>The tasks not yet uploaded when the program closed, beside the tasks: &lt;MAC without colons&gt;.plpq</summary>
        private const string QueueFileExtension = ".plpq";

        private readonly List<Filament> draggedProfiles = new List<Filament>();

        private readonly NetPrinterStatusBox statusBox = new NetPrinterStatusBox();
        private readonly Label nameLabel = new Label();
        private readonly Label typeLabel = new Label();
        private readonly Label stateLabel = new Label();
        private readonly Label closeButton = new Label();
        private readonly Label nozzlesLabel = new Label();
        private readonly FlowLayoutPanel tasksPanel = new FlowLayoutPanel();
        private readonly Label modeLabel = new Label();
        private readonly ToolTip toolTip = new ToolTip();
        private PrinterNetControlMode mode = PrinterNetControlMode.pncTasks;
        private bool selected;
        private bool closed;

        public PrinterNetControl()
        {
            Size = new Size(340, 220);
            Margin = new Padding(6);
            BackColor = Color.FromArgb(235, 235, 235);
            BorderStyle = BorderStyle.FixedSingle;
            AllowDrop = true;

            Panel header = new Panel { Dock = DockStyle.Top, Height = 56 };
            statusBox.Location = new Point(2, 2);
            nameLabel.SetBounds(58, 4, 250, 18);
            nameLabel.Font = new Font(Font, FontStyle.Bold);
            typeLabel.SetBounds(58, 22, 250, 16);
            stateLabel.SetBounds(58, 38, 250, 16);
            closeButton.Width = 24;
            closeButton.Dock = DockStyle.Right;
            closeButton.Font = new Font(Font.FontFamily, 14f);
            closeButton.Text = "\u00D7";
            closeButton.TextAlign = ContentAlignment.TopCenter;
            closeButton.Cursor = Cursors.Hand;
            closeButton.Click += (s, e) => OnClosing();
            header.Controls.AddRange(new Control[] { closeButton, statusBox, nameLabel, typeLabel, stateLabel });
            nozzlesLabel.Dock = DockStyle.Top;
            nozzlesLabel.Height = 20;
            nozzlesLabel.Padding = new Padding(4, 0, 4, 0);
            tasksPanel.Dock = DockStyle.Fill;
            tasksPanel.FlowDirection = FlowDirection.TopDown;
            tasksPanel.WrapContents = false;
            tasksPanel.AutoScroll = true;
            modeLabel.Dock = DockStyle.Fill;
            modeLabel.Padding = new Padding(4);
            Controls.AddRange(new Control[] { tasksPanel, modeLabel, nozzlesLabel, header });

            foreach (Control c in new Control[] { header, statusBox, nameLabel, typeLabel, stateLabel, nozzlesLabel, tasksPanel, modeLabel })
            {
                c.Click += (s, e) => Selected = true;
                c.AllowDrop = true;
                c.DragEnter += Tile_DragEnter;
                c.DragDrop += Tile_DragDrop;
            }
            Click += (s, e) => Selected = true;
            DragEnter += Tile_DragEnter;
            DragDrop += Tile_DragDrop;
        }

        /// <summary>The tile of a printer, in the view mode of the printing mode; tasks left from the last session queue again</summary>
        public PrinterNetControl(Printer printer, PrinterNetControlMode mode) : this()
        {
            Printer = printer;
            PrintListPanel = new PrintListPanel_V2(this) { Dock = DockStyle.Fill };
            PrintListPanel.LocalStorageSelected += (s, e) => LocalStorageSelected?.Invoke(this, e);
            LoadTasksQueue();
            Mode = mode;
            translate();
        }

        /// <summary>The tile was closed: the printer leaves the list</summary>
        public event EventHandler Closing;
        /// <summary>The tile became the selected one</summary>
        public event EventHandler SelectedChanged;
        /// <summary>The user went back to the local task base (the printer panel's button)</summary>
        public event EventHandler LocalStorageSelected;
        /// <summary>A task's upload starts (Main shows its progress line) / ends</summary>
        public event EventHandler<PrinterQueueItem> ShowToolTip;
        public event EventHandler<PrinterQueueItem> HideToolTip;

        /// <summary>The printer's panel (state, print lists, profiles) Main shows for the selected tile</summary>
        public PrintListPanel_V2 PrintListPanel { get; private set; }

        public string MAC
        {
            get { return Printer == null ? string.Empty : Printer.MAC; }
        }

        /// <summary>The printer is ticked in the network settings</summary>
        public bool PrinterEnabled
        {
            get { return Printer != null && Printer.Enabled; }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                if (selected != value)
                {
                    selected = value;
                    BackColor = selected ? Color.FromArgb(200, 199, 207) : Color.FromArgb(235, 235, 235);
                    if (selected)
                    {
                        SelectedChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>What the tile shows below the printer: its task queue, print lists, description or profiles</summary>
        public PrinterNetControlMode Mode
        {
            get { return mode; }
            set
            {
                mode = value;
                tasksPanel.Visible = mode == PrinterNetControlMode.pncTasks;
                modeLabel.Visible = !tasksPanel.Visible;
                if (PrintListPanel != null)
                {
                    PrintListPanel.Mode = mode == PrinterNetControlMode.pncInfo ? PrintListPanel_V2.ModeType.Manage
                        : mode == PrinterNetControlMode.pncProfiles && PrintListPanel.WithProfileManager ? PrintListPanel_V2.ModeType.Profiles
                        : PrintListPanel_V2.ModeType.PrintLists;
                }
                ShowModeText();
            }
        }

        /// <summary>The printer answered one of the last two discovery rounds (Main searches every LookingPeriod ms)</summary>
        public bool ConnectionState
        {
            get { return Printer != null && Printer.Activated && DateTime.Now - Printer.LastAnswer < TimeSpan.FromMilliseconds(2 * Main.LookingPeriod + Main.LookingTimeout); }
        }

        /// <summary>Shows the printer's name, nozzles and profiles again after they changed</summary>
        public void UpdateInfo()
        {
            nameLabel.Text = PrinterName;
            typeLabel.Text = Type == PrinterType.None ? Trans.T("UNKNOWN_PRINTER_TYPE") : SkinParams.PrinterTypeString[(int)Type];
            stateLabel.Text = ConnectionState ? StateText(State) : Trans.T("L_NO_CONNECTION");
            statusBox.Type = Type;
            statusBox.Status = ConnectionState ? Status : NetPrinterStatus.npsConnectionError;
            nozzlesLabel.Text = Utils.IsMultiNozzlePrinter(Type)
                ? string.Format("{0} {1}  |  {2} {3}", N1Size, N1Material, N2Size, N2Material)
                : string.Format("{0} {1}", N1Size, N1Material);
            ShowModeText();
            PrintListPanel?.ShowPrinterSettings();
            Invalidate(true);
        }

        public void translate()
        {
            toolTip.SetToolTip(closeButton, Trans.T("TT_PNC_CLOSE"));
            toolTip.SetToolTip(tasksPanel, Trans.T("TT_PNC_TASKS_DROP"));
            PrintListPanel?.translate();
            UpdateInfo();
        }

        /// <summary>Some task is still waiting for its upload or being uploaded</summary>
        public bool HasUnuploadingTasks()
        {
            return QueueItems().Any(IsUnuploaded);
        }

        /// <summary>Queues the tasks of the local task base dragged onto the printer (the tree's nodes) for upload</summary>
        public void QueueTasks(IDataObject data)
        {
            foreach (FileQueueNodeParams task in DraggedTasks(data))
            {
                string fileName = Path.Combine(Main.main.tasksPath, task.FileName);
                AddToQueue(new TasksQueueItem
                {
                    TaskName = task.TaskName,
                    FileName = task.FileName,
                    Guid = Guid.NewGuid(),
                    ListGuid = Guid.Empty,
                    IsBaseListItem = true,
                    Qty = 1,
                    TaskState = PQIStateType.pqiTFTPQueueWaiting,
                    TaskSize = File.Exists(fileName) ? (uint)new FileInfo(fileName).Length : 0
                });
            }
            StartNextUpload();
        }

        /// <summary>Keeps the tasks not yet uploaded beside the tasks; the printer's tile queues them again at the next start</summary>
        public void SaveTasksQueue()
        {
            List<TasksQueueItem> waiting = QueueItems().Where(IsUnuploaded).Select(item => new TasksQueueItem
            {
                TaskName = item.TaskName,
                FileName = item.FileName,
                Guid = item.Guid,
                ListGuid = item.ListGuid,
                IsBaseListItem = item.IsBaseListItem,
                Qty = item.Qty,
                TaskState = PQIStateType.pqiTFTPQueueWaiting,
                TaskSize = item.TaskSize,
                TaskType = item.TaskType
            }).ToList();
            File.WriteAllText(QueueFileName(), JsonConvert.SerializeObject(waiting));
        }

        /// <summary>Stops the uploads; with save, writes the printer to the registry at its place among the tiles (order, -1: none)</summary>
        public void CloseConnection(bool save, int order)
        {
            closed = true;
            foreach (PrinterQueueItem item in QueueItems().Where(i => i.TaskState == PQIStateType.pqiTFTPUploading || i.TaskState == PQIStateType.pqiTFTPUploadingReadyToPrint).ToList())
            {
                RemoveFromQueue(item);
            }
            if (save && Printer != null)
            {
                Printer.SaveParams(order);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            StartNextUpload();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                closed = true;
                PrintListPanel?.Dispose();
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        private void OnClosing()
        {
            Closing?.Invoke(this, EventArgs.Empty);
        }

        private IEnumerable<PrinterQueueItem> QueueItems()
        {
            return tasksPanel.Controls.OfType<PrinterQueueItem>();
        }

        private static bool IsUnuploaded(PrinterQueueItem item)
        {
            return item.TaskState == PQIStateType.pqiTFTPQueueWaiting || item.TaskState == PQIStateType.pqiTFTPUploading ||
                item.TaskState == PQIStateType.pqiTFTPUploadingReadyToPrint;
        }

        private void AddToQueue(TasksQueueItem task)
        {
            PrinterQueueItem item = new PrinterQueueItem(this, Printer.IP, TftpPort, task);
            item.Width = tasksPanel.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            item.Starting += (s, e) => ShowToolTip?.Invoke(this, item);
            item.Restarting += (s, e) => StartNextUpload();
            item.Finished += (s, e) =>
            {
                HideToolTip?.Invoke(this, item);
                StartNextUpload();
            };
            item.Closing += (s, e) => RemoveFromQueue(item);
            tasksPanel.Controls.Add(item);
        }

        private void RemoveFromQueue(PrinterQueueItem item)
        {
            tasksPanel.Controls.Remove(item);
            item.Dispose();
            ShowModeText();
        }

        /// <summary>One upload at a time: the next waiting task starts when none is uploading (and the tile is shown)</summary>
        private void StartNextUpload()
        {
            if (closed || !IsHandleCreated || Printer == null)
                return;
            foreach (PrinterQueueItem item in QueueItems().ToList())
            {
                if (item.TaskState == PQIStateType.pqiTFTPUploading || item.TaskState == PQIStateType.pqiTFTPUploadingReadyToPrint)
                    return;
                if (item.TaskState == PQIStateType.pqiTFTPQueueWaiting)
                {
                    item.SendFile();
                    if (item.TaskState != PQIStateType.pqiTFTPErrorState)
                        return;
                }
            }
        }

        private string QueueFileName()
        {
            return Path.Combine(Main.main.tasksPath, MAC.Replace(":", string.Empty) + QueueFileExtension);
        }

        private void LoadTasksQueue()
        {
            if (Main.main == null || Printer == null || !File.Exists(QueueFileName()))
                return;
            try
            {
                foreach (TasksQueueItem task in JsonConvert.DeserializeObject<List<TasksQueueItem>>(File.ReadAllText(QueueFileName())) ?? new List<TasksQueueItem>())
                {
                    AddToQueue(task);
                }
                File.Delete(QueueFileName());
            }
            catch (Exception)
            {
                // a broken queue file is left as it is
            }
        }

        /// <summary>The tasks of the local task base in dragged data (the tree's node or nodes)</summary>
        internal static IEnumerable<FileQueueNodeParams> DraggedTasks(IDataObject data)
        {
            List<TreeListViewNode> nodes = new List<TreeListViewNode>();
            if (data.GetDataPresent(typeof(TreeListViewNode)))
                nodes.Add((TreeListViewNode)data.GetData(typeof(TreeListViewNode)));
            else if (data.GetDataPresent(typeof(List<TreeListViewNode>)))
                nodes.AddRange((List<TreeListViewNode>)data.GetData(typeof(List<TreeListViewNode>)));
            return nodes.Select(n => n.Tag as FileQueueNodeParams)
                .Where(p => p != null && (p.NodeType == FileQueueNodeType.TaskFileNode || p.NodeType == FileQueueNodeType.PrintListItemNode || p.NodeType == FileQueueNodeType.FolderItemNode));
        }

        private void Tile_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DraggedTasks(e.Data).Any() ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void Tile_DragDrop(object sender, DragEventArgs e)
        {
            Selected = true;
            QueueTasks(e.Data);
        }

        private void ShowModeText()
        {
            string text = string.Empty;
            switch (mode)
            {
                case PrinterNetControlMode.pncInfo:
                    text = string.Join(Environment.NewLine,
                        Trans.T("L_NET_PRINTER_TYPE") + " " + typeLabel.Text,
                        Trans.T("L_NET_PRINTER_VERSION") + " " + Version,
                        Trans.T("L_NET_PRINTER_SERIAL") + " " + (Printer == null || Printer.Serial == string.Empty ? Trans.T("L_NET_PRINTER_NO_SERIAL") : Printer.Serial),
                        Trans.T("L_NET_PRINTER_IP") + " " + (Printer == null ? string.Empty : Printer.IP.ToString()),
                        Trans.T("L_NET_PRINTER_MAC") + " " + MAC);
                    break;
                case PrinterNetControlMode.pncLists:
                    PrintListItem list = PrintListPanel?.GetSelectedPrintListItem();
                    System.Collections.Specialized.OrderedDictionary tasks = PrintListPanel?.GetCurrentTasksList();
                    text = Trans.T("L_PRINTER_PRINTLISTS") + ": " + (list == null ? string.Empty : list.ToString()) +
                        (tasks == null ? string.Empty : " (" + tasks.Count + ")");
                    break;
                case PrinterNetControlMode.pncProfiles:
                    text = Trans.T("L_NOZZLES_MODE_N1") + ": " + N1Size + " " + N1Material;
                    if (Utils.IsMultiNozzlePrinter(Type))
                        text += Environment.NewLine + Trans.T("L_NOZZLES_MODE_N2") + ": " + N2Size + " " + N2Material;
                    break;
            }
            modeLabel.Text = text;
        }

        private static string StateText(NetPrinterState state)
        {
            switch (state)
            {
                case NetPrinterState.npstPrinting:
                    return Trans.T("L_PNC_STATE_PRINTING");
                case NetPrinterState.npstPaused:
                    return Trans.T("L_PNC_STATE_PAUSED");
                case NetPrinterState.npstIdle:
                    return Trans.T("L_PNC_STATE_IDLE");
                case NetPrinterState.npstService:
                    return Trans.T("L_PNC_STATE_SERVICE");
                default:
                    return Trans.T("L_PNC_STATE_PREPARING");
            }
        }

        /// <summary>The printer shown by the tile</summary>
        public Printer Printer { get; set; }

        public PrinterType Type
        {
            get { return Printer == null ? PrinterType.None : Printer.Type; }
        }

        public string PrinterName
        {
            get { return Printer == null ? string.Empty : Printer.Name; }
        }

        /// <summary>Firmware version</summary>
        public string Version
        {
            get { return Printer == null ? string.Empty : Printer.FirmwareVersion; }
        }

        /// <summary>Nozzle diameters, mm ("0.4"), and the profiles loaded in them</summary>
        public string N1Size
        {
            get { return Printer == null ? string.Empty : NozzleSize(Printer.Nozzle1Type); }
        }

        public string N2Size
        {
            get { return Printer == null ? string.Empty : NozzleSize(Printer.Nozzle2Type); }
        }

        public string N1Material
        {
            get { return Printer == null ? string.Empty : Printer.Profile1Name; }
        }

        public string N2Material
        {
            get { return Printer == null ? string.Empty : Printer.Profile2Name; }
        }

        // The printer's last status answer
        public NetPrinterState State { get; set; } = NetPrinterState.npstIdle;
        public NetPrinterStatus Status { get; set; } = NetPrinterStatus.npsInitialState;
        public PreheatState PreheatState { get; set; } = PreheatState.Disabled;
        /// <summary>Nozzle temperatures as shown ("215 °C")</summary>
        public string T1 { get; set; } = string.Empty;
        public string T2 { get; set; } = string.Empty;
        /// <summary>Bed and chamber temperatures, °C</summary>
        public string Bed { get; set; } = string.Empty;
        public string Chamber { get; set; } = string.Empty;
        /// <summary>The task printed, its progress (0..100) and the time left</summary>
        public string FileName { get; set; } = string.Empty;
        public int Progress { get; set; }
        public string TimeLeft { get; set; } = string.Empty;
        /// <summary>The printer's event list (errors, warnings)</summary>
        public List<EventRecord> PrinterEvents { get; } = new List<EventRecord>();

        /// <summary>Profiles dragged over the printer's profile list, not yet dropped</summary>
        public void CheckProfilesList(List<Filament> list)
        {
            draggedProfiles.AddRange(list);
        }

        public void ProfilesDragLeave()
        {
            draggedProfiles.Clear();
        }

        /// <summary>Uploads a dropped profile file (.ppf) to the printer</summary>
        public void DragProfiles(string fileName)
        {
            if (Printer == null || !File.Exists(fileName))
                return;
            TftpClient client = new TftpClient(Printer.IP, TftpPort);
            ITftpTransfer transfer = client.Upload(Path.GetFileName(fileName));
            transfer.BlockSize = 65464;
            transfer.TransferMode = TftpTransferMode.octet;
            Stream file = File.OpenRead(fileName);
            transfer.OnFinished += t => file.Dispose();
            transfer.OnError += (t, error) => file.Dispose();
            transfer.Start(file);
        }

        private static string NozzleSize(byte type)
        {
            return type == 0 ? string.Empty : (type / 100.0).ToString("0.0#", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
