/*
 * A user control that shows one entry of a print queue: the task name, a printed/total count, a
 * progress bar and status icons. It also handles inline editing, drag and drop, and uploading the
 * task over TFTP. TaskState decides which icons are visible. SendFile uploads either a task file
 * or a supplied stream, and the TFTP callbacks, passed through Utils.InvokeIfRequired with
 * Invoker, move the state on and raise ReadyToInsert and Finished. Selecting the item by left
 * click attaches the label click handlers that swap in the editors; committed edits are only
 * reported through QtyChanged and NameChanged, and ChangeQty or Rename apply them. Upload time
 * runs from OnStarting or OnRestarting to OnFinished.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Tftp.Net;
using TaskBuilder.model;
using TaskBuilder.Properties;
using System.IO;
using LidorSystems.IntegralUI.Lists;
using System.Net;
using System.Diagnostics;
using System.Reflection;

namespace TaskBuilder.view.utils
{
    public partial class PrinterQueueItem : UserControl
    {
        //========================================================================================================================
        // Network uploading measurment
        //========================================================================================================================
        private Stopwatch uploadDurationMeasurement;
        /// <summary>
        /// Milliseconds of the last upload. It stays -1 until the first start, is 0 while an upload
        /// runs, and is set when OnFinished stops the stopwatch.
        /// </summary>
        public long UploadDuration { get; private set; } = -1;

        /// <summary>
        /// Makes the transfer cleanup in Dispose run at most once, even if Dispose is called again.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Number editor that replaces qtyLabel while the count is being edited. It is created only
        /// by the parameterized constructor.
        /// </summary>
        private MyNumericUpDownCompact upDownEditor;
        private TextBox textEditor;
        /// <summary>
        /// canEditQty and canEditName are true only while the item is selected.
        /// </summary>
        private bool canEditQty;
        private bool canEditName;
        /// <summary>
        /// Transfer started by the file branch of SendFile; Dispose disposes it if it is still set.
        /// </summary>
        private ITftpTransfer currTransfer;
        private bool isSelected;
        private IPAddress ip;
        private bool isBaseItem;
        private int printedQty;
        private PQIStateType taskState;
        /// <summary>
        /// Last percent pushed to the progress bar. Because it starts at 0, a 0% report causes no
        /// UI update.
        /// </summary>
        private int oldPercent;
        /// <summary>
        /// Armed by a left mouse down, and cleared by mouse up or by starting a drag.
        /// </summary>
        private bool dragDrop;
        /// <summary>
        /// Makes the control-level hover and leave events fire once for the whole control rather
        /// than once per child.
        /// </summary>
        private bool UCHovered;

        public bool IsInsertedItem { get; set; }

        //========================================================================================================================
        // Data
        //========================================================================================================================
        public Stream Stream { get; }
        public Control Invoker { get; }
        /// <summary>
        /// Stored directly in the label, so renaming changes the displayed text immediately.
        /// </summary>
        public string TaskName { get { return taskName.Text; } private set { taskName.Text = value; } }
        public string FileName { get { return fileName; } private set { fileName = value; } }
        /// <summary>
        /// Base list items hide the count panel and show the 5 px dummy spacer in its place.
        /// isBaseItem starts false, so assigning false is a no-op and the designer layout is kept.
        /// </summary>
        public bool IsBaseListItem
        {
            get
            {
                return isBaseItem;
            }
            private set
            {
                if (isBaseItem != value)
                {
                    isBaseItem = value;
                    tasksQtyPanel.Visible = !isBaseItem;
                    dummyPanel.Visible = isBaseItem;
                }
            }
        }
        /// <summary>
        /// The count label reads "printed/total", for example 2/5.
        /// </summary>
        public int Qty
        {
            get
            {
                return qty;
            }

            private set
            {
                // qty starts at -1, so the first assignment of any real count differs and always
                // writes the label. Setting Qty to 3 with nothing printed gives "0/3".
                if (qty != value)
                {
                    qty = value;
                    qtyLabel.Text = string.Format("{0}/{1}", PrintedQty, Qty);
                }
            }
        }

        /// <summary>
        /// Setting the value refreshes the same "printed/total" label as Qty.
        /// </summary>
        public int PrintedQty
        {
            get
            {
                return printedQty;
            }

            private set
            {
                if (printedQty != value)
                {
                    printedQty = value;
                    qtyLabel.Text = string.Format("{0}/{1}", PrintedQty, Qty);
                }
            }
        }

        /// <summary>
        /// Only a change of value does anything. Because of this, the label click handlers are
        /// attached exactly once on each false to true change and removed on each true to false
        /// change, so they never stack.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                if (isSelected != value)
                {
                    // The hover look is cleared and WasSelected is raised before isSelected
                    // changes, so handlers of that event still read IsSelected as false.
                    if (value)
                    {
                        OnMouseLeave(EventArgs.Empty);
                        OnWasSelected();
                    }
                    isSelected = value;
                    BackColor = isSelected ? Color.FromArgb(200, 199, 207) : Color.FromArgb(235, 235, 235);
                    // Deselecting closes any open editor and detaches the edit handlers, so the
                    // labels can no longer be edited.
                    if (!value)
                    {
                        ExitFromEditorMode();
                        qtyLabel.MouseClick -= qtyLabel_MouseClick;
                        taskName.MouseClick -= taskName_MouseClick;
                        canEditQty = false;
                        canEditName = false;
                        return;
                    }
                    qtyLabel.MouseClick += qtyLabel_MouseClick;
                    taskName.MouseClick += taskName_MouseClick;
                    canEditQty = true;
                    canEditName = true;
                }
            }
        }

        /// <summary>
        /// True when the name label is cut off with an ellipsis, as reported by
        /// Utils.IsShowingEllipsis.
        /// </summary>
        public bool IsLongTaskName
        {
            get
            {
                return Utils.IsShowingEllipsis(taskName);
            }
        }

        //========================================================================================================================
        // State
        //========================================================================================================================
        public PQIStateType PrevTaskState { get; private set; }

        /// <summary>
        /// Each handled state sets every status panel explicitly, so the icons shown never depend
        /// on the previous state. A state not listed in the switch leaves the panels as they were.
        /// </summary>
        public PQIStateType TaskState
        {
            get
            {
                return taskState;
            }
            set
            {
                if (taskState != value)
                {
                    taskState = value;
                    // Suspending layout while several right-docked panels change visibility avoids
                    // a re-layout after each one.
                    SuspendLayout();
                    switch (taskState)
                    {
                        // Waiting for upload shows the paused icon together with the progress bar.
                        case PQIStateType.pqiTFTPQueueWaiting:
                            pausedIconPanel.Visible = true;
                            progressPanel.Visible = true;
                            refreshPanel.Visible = false;
                            printPanel.Visible = false;
                            errorPanel.Visible = false;
                            break;
                        // Both uploading states show only the progress bar.
                        case PQIStateType.pqiTFTPUploading:
                        case PQIStateType.pqiTFTPUploadingReadyToPrint:
                            progressPanel.Visible = true;
                            refreshPanel.Visible = false;
                            printPanel.Visible = false;
                            errorPanel.Visible = false;
                            pausedIconPanel.Visible = false;
                            break;
                        // These states hide every status icon.
                        case PQIStateType.pqiPrinterQueueWaiting:
                        case PQIStateType.pqiPrinterQueuePrinted:
                        case PQIStateType.pqiTFTPUploadFinished:
                            refreshPanel.Visible = false;
                            printPanel.Visible = false;
                            errorPanel.Visible = false;
                            pausedIconPanel.Visible = false;
                            progressPanel.Visible = false;
                            break;
                        // An upload failure shows the error icon and the refresh button, which
                        // restarts the upload.
                        case PQIStateType.pqiTFTPErrorState:
                            refreshPanel.Visible = true;
                            errorPanel.Visible = true;
                            printPanel.Visible = false;
                            pausedIconPanel.Visible = false;
                            progressPanel.Visible = false;
                            break;
                        // Printing shows the printer icon alone.
                        case PQIStateType.pqiPrinterQueuePrinting:
                            printPanel.Visible = true;
                            refreshPanel.Visible = false;
                            errorPanel.Visible = false;
                            pausedIconPanel.Visible = false;
                            progressPanel.Visible = false;
                            break;
                        // A print error shows the error icon without the refresh button, so it
                        // cannot be restarted from here.
                        case PQIStateType.pqiPrinterQueuePrintError:
                            errorPanel.Visible = true;
                            refreshPanel.Visible = false;
                            printPanel.Visible = false;
                            pausedIconPanel.Visible = false;
                            progressPanel.Visible = false;
                            break;
                    }
                    ResumeLayout();
                }
            }
        }

        /// <summary>
        /// TaskType and TaskSize come from the task item in the constructor and are updated by
        /// Refresh.
        /// </summary>
        public PrintListTaskType TaskType { get; protected set; }
        public uint TaskSize { get; protected set; }

        /// <summary>
        /// States whose numeric value is 6 or more count as TFTP queue items; every other state
        /// counts as a printer queue item.
        /// </summary>
        public PQIType Type
        {
            get
            {
                if ((ushort)taskState >= 6)
                {
                    return PQIType.pqitTFTPQueueItem;
                }
                return PQIType.pqitPrinterQueueItem;
            }
        }

        public bool SelectAsActivePrintList { get; set; }
        
        /// <summary>
        /// port is -1 and the Guids are Empty unless the parameterized constructor sets them.
        /// </summary>
        private string fileName = string.Empty;
        private int port = -1;

        private int qty = -1;
        
        public Guid Guid { get; } = Guid.Empty;
        public Guid ListGuid { get; } = Guid.Empty;

        /// <summary>
        /// Only builds the designer child controls. The editors, addresses and Guids are not set up
        /// here.
        /// </summary>
        public PrinterQueueItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the task's identity, count and state into the control, then builds the hidden
        /// inline editors. Invoker is the control later given to Utils.InvokeIfRequired for every
        /// TFTP callback.
        /// </summary>
        public PrinterQueueItem(Control invoker, IPAddress ip, int port, TasksQueueItem taskItem, Stream stream = null) : this()
        {
            Invoker = invoker;
            this.ip = ip;
            this.port = port;
            this.Stream = stream;
            this.TaskName = taskItem.TaskName;
            this.FileName = taskItem.FileName;
            Guid = taskItem.Guid;
            ListGuid = taskItem.ListGuid;
            // IsBaseListItem is set before Qty; only the count panel's visibility depends on it.
            IsBaseListItem = taskItem.IsBaseListItem;
            IsInsertedItem = taskItem.IsInsertedItem;
            this.PrintedQty = this.PrintedQty;
            // TaskState is assigned through its setter, so the status icons match the incoming
            // state from the start.
            this.Qty = taskItem.Qty;
            this.TaskState = taskItem.TaskState;
            TaskSize = taskItem.TaskSize;
            TaskType = taskItem.TaskType;
            // The error tooltip starts empty and is filled when an upload fails.
            errorToolTip.SetToolTip(errorPanel, string.Empty);

            //========================================================================================================================
            // UpDown and TextBox editors initialization
            //========================================================================================================================
            upDownEditor = new MyNumericUpDownCompact();
            // The number editor fills the count panel, like qtyLabel. It stays hidden until the
            // label is clicked while the item is selected.
            upDownEditor.Dock = DockStyle.Fill;
            upDownEditor.Visible = false;
            upDownEditor.Minimum = 0;
            upDownEditor.Font = qtyLabel.Font;
            upDownEditor.Location = qtyLabel.Location;
            // Leave and Validated close the editor without raising a change event; only Return
            // commits a value.
            upDownEditor.Validated += Editor_Validated;
            upDownEditor.Leave += Editor_Leave;
            upDownEditor.KeyUp += UpDownEditor_KeyUp;
            tasksQtyPanel.Controls.Add(upDownEditor);

            textEditor = new TextBox();
            textEditor.Dock = DockStyle.Left;
            textEditor.Visible = false;
            // The name editor is limited to one character less than Utils.TASK_FILE_NAME_SIZE.
            textEditor.MaxLength = Utils.TASK_FILE_NAME_SIZE - 1;
            textEditor.BorderStyle = BorderStyle.FixedSingle;
            textEditor.Font = taskName.Font;
            textEditor.Location = taskName.Location;
            textEditor.Validated += Editor_Validated;
            textEditor.Leave += Editor_Leave;
            textEditor.KeyUp += TextEditor_KeyUp;
            taskNamePanel.Controls.Add(textEditor);
        }

        public event EventHandler WasSelected;
        
        public event EventHandler Finished;
        
        public event EventHandler Restarting;
        
        public event EventHandler Starting;

        public event EventHandler Closing;
        
        public event EventHandler ReadyToInsert;

        /// <summary>
        /// These events only report a requested change. The displayed value stays as it was until
        /// ChangeQty or Rename is called.
        /// </summary>
        public event EventHandler<int> QtyChanged;
        public event EventHandler<string> NameChanged;

        private void OnQtyChanged(int qty)
        {
            QtyChanged?.Invoke(this, qty);
        }

        private void OnNameChanged(string name)
        {
            NameChanged?.Invoke(this, name);
        }

        /// <summary>
        /// Return closes the editor first. A value that differs from Qty is then reported, cast to
        /// int; an unchanged value raises nothing.
        /// </summary>
        private void UpDownEditor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ExitFromEditorMode();
                if (upDownEditor.Value != Qty)
                {
                    OnQtyChanged((int)upDownEditor.Value);
                }
            }
        }

        /// <summary>
        /// Same as the number editor: Return commits, and the event is raised only when the text
        /// differs from the current label.
        /// </summary>
        private void TextEditor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ExitFromEditorMode();
                if (textEditor.Text != taskName.Text)
                {
                    OnNameChanged(textEditor.Text);
                }
            }
        }

        /// <summary>
        /// Leaving the editor, for example by clicking elsewhere, discards the edit.
        /// </summary>
        private void Editor_Leave(object sender, EventArgs e)
        {
            ExitFromEditorMode();
        }

        private void Editor_Validated(object sender, EventArgs e)
        {
            ExitFromEditorMode();
        }

        public void ChangeQty(int newQty)
        {
            Qty = newQty;
        }
        public void Rename(string newName)
        {
            TaskName = newName;
        }
        
        /// <summary>
        /// Copies a fresh printer report into the control. Qty is assigned last, and each of the
        /// two count setters rewrites the label only when its value changes.
        /// </summary>
        public void Refresh(PrintListTaskItem taskState)
        {
            // A printer queue item always takes the reported state. A TFTP queue item keeps its
            // own state until its upload has finished (pqiTFTPUploadFinished), and only then takes
            // the reported one.
            TaskState = Type == PQIType.pqitTFTPQueueItem ? TaskState != PQIStateType.pqiTFTPUploadFinished ? TaskState : taskState.TaskState : taskState.TaskState;
            TaskName = taskState.TaskName;
            TaskType = taskState.TaskType;
            TaskSize = taskState.TaskSize;
            PrintedQty = taskState.QtyPrinted;
            Qty = taskState.QtyToPrint;
        }

        private void OnWasSelected()
        {
            WasSelected?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Besides releasing the designer components, this ends a live transfer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            if (!disposed)
            {
                if (currTransfer != null)
                {
                    // When the item goes away in the middle of an upload, Finished is still
                    // raised, so listeners learn the transfer ended and the duration is recorded.
                    if (this.TaskState == PQIStateType.pqiTFTPUploading ||
                        this.TaskState == PQIStateType.pqiTFTPUploadingReadyToPrint)
                    {
                        OnFinished(currTransfer);
                    }
                    ((IDisposable) currTransfer).Dispose();
                    // The transfer is released before the supplied Stream is closed.
                    currTransfer = null;
                    if (Stream != null)
                    {
                        Stream.Close();
                    }
                }

                disposed = true;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Does nothing unless the item is waiting in the TFTP queue. With no supplied Stream it
        /// sends the task file; otherwise it sends an in-memory copy of the Stream.
        /// </summary>
        public void SendFile()
        {
            if (this.TaskState == PQIStateType.pqiTFTPQueueWaiting)
            {
                if (Stream == null)
                {
                    // A bare file name, with no directory part, is looked up in
                    // Main.main.tasksPath.
                    var fileFullName = FileName;
                    if (Path.GetDirectoryName(FileName) == string.Empty)
                    {
                        fileFullName = Path.Combine(Main.main.tasksPath, FileName);
                    }
                    // When the file does not exist, no transfer starts and the item moves to the
                    // error state instead.
                    if (File.Exists(fileFullName))
                    {
                        // Starts the duration stopwatch and raises Starting before the connection
                        // is made.
                        OnStarting();

                        TftpClient client = new TftpClient(ip, port);
                        // The remote name is the item's Guid plus the task file's extension.
                        ITftpTransfer transfer = client.Upload(Guid.ToString() + Path.GetExtension(FileName));

                        currTransfer = transfer;
                        // Octet is TFTP's binary mode, so the bytes are sent unchanged.
                        transfer.BlockSize = 65464;
                        transfer.TransferMode = TftpTransferMode.octet;
                        transfer.OnProgress += this.Transfer_OnProgress;
                        transfer.OnError += this.Transfer_OnError;
                        transfer.OnFinished += this.Transfer_OnFinished;

                        Stream file = File.Open(Path.Combine(Main.main.tasksPath, FileName), FileMode.Open, FileAccess.Read, FileShare.Read);

                        // The file length is kept in UserContext as a long; Transfer_OnProgress
                        // divides by it to get the percentage.
                        transfer.UserContext = file.Length;
                        // The state is set before Start, so the first progress callback already
                        // sees an uploading state. An item that is already inserted goes straight
                        // to the ready-to-print uploading state.
                        this.TaskState = IsInsertedItem ? PQIStateType.pqiTFTPUploadingReadyToPrint : PQIStateType.pqiTFTPUploading;
                        transfer.Start(file);
                    }
                    else
                    {
                        // PrevTaskState records the state the item was in before the error.
                        this.PrevTaskState = this.TaskState;
                        this.TaskState = PQIStateType.pqiTFTPErrorState;
                        errorToolTip.SetToolTip(errorPanel, Trans.T("TT_NET_QUEUE_FILE_OUT"));
                    }
                }
                else
                {
                    OnStarting();

                    TftpClient client = new TftpClient(ip, port);
                    // A supplied stream is always sent as the Guid with a .ppl extension.
                    // OnProgress is not subscribed here, so the progress bar does not move for
                    // this branch.
                    ITftpTransfer transfer = client.Upload($"{Guid}.ppl");
                    transfer.BlockSize = 65464;
                    transfer.TransferMode = TftpTransferMode.octet;
                    transfer.OnError += this.Transfer_OnError;
                    transfer.OnFinished += this.Transfer_OnFinished;

                    this.TaskState = PQIStateType.pqiTFTPUploading;
                    //==================================================================================================================================
                    // Do not send tgz file from plugin directly to printer...Ubuntu 16.04 trouble!
                    // It is not able to hold all the file bytes in memory and it is becoming unstable...
                    //==================================================================================================================================
                    MemoryStream memStream = new MemoryStream();
                    // A seekable stream is rewound first, so a stream that was read earlier is
                    // still sent from its first byte.
                    if (Stream.CanSeek)
                    {
                        Stream.Position = 0;
                    }
                    Stream.CopyTo(memStream);
                    // The copy must be rewound after CopyTo, or the transfer would start at its
                    // end and send nothing.
                    memStream.Position = 0;
                    transfer.Start(memStream);
                }
            }
        }

        /// <summary>
        /// The order matters. ReadyToInsert is raised first, which does nothing if the item was
        /// already inserted. Then the state becomes finished and the bar is reset. Last, OnFinished
        /// stops the timer, disposes the transfer and raises Finished.
        /// </summary>
        private void Transfer_OnFinished(ITftpTransfer transfer)
        {
            Utils.InvokeIfRequired(Invoker, delegate(Control c)
            {
                OnReadyToInsert();
                TaskState = PQIStateType.pqiTFTPUploadFinished;
                progress.Progress = 0;
                OnFinished(transfer);
            });
        }

        /// <summary>
        /// Records the previous state, switches to the error state and puts the TFTP error text in
        /// the error icon's tooltip. Finished is then raised as for a normal end.
        /// </summary>
        private void Transfer_OnError(ITftpTransfer transfer, TftpTransferError error)
        {
            Utils.InvokeIfRequired(Invoker, delegate(Control c)
            {
                PrevTaskState = TaskState;
                TaskState = PQIStateType.pqiTFTPErrorState;
                errorToolTip.SetToolTip(errorPanel, error.ToString());
                OnFinished(transfer);
            });
        }

        /// <summary>
        /// Rounds to the nearest percent of the file length. For example, 1,000 of 4,000 bytes
        /// gives 25 + 0.5 = 25.5, which becomes 25; 999 of 1,000 bytes gives 99.9 + 0.5, which
        /// becomes 100.
        /// </summary>
        private void Transfer_OnProgress(ITftpTransfer transfer, TftpTransferProgress progress)
        {
            //============================================================================
            // You can inform user, that file printing can be started    
            //============================================================================
            int percent = (int)(100d * ((float)progress.TransferredBytes / (long)transfer.UserContext) + 0.5);

            // Only a change of whole percent is sent to the UI, which limits UI calls to about one
            // per percent.
            if (oldPercent != percent)
            {
                Utils.InvokeIfRequired(Invoker, delegate(Control c)
                {
                    // Inside the delegate, progress is the TFTP report and this.progress is the
                    // bar control. Once the bytes sent reach Utils.CanBePrintedThreshold, the item
                    // becomes ready to print once and ReadyToInsert is raised.
                    if (TaskState != PQIStateType.pqiTFTPUploadingReadyToPrint && progress.TransferredBytes >= Utils.CanBePrintedThreshold)
                    {
                        this.TaskState = PQIStateType.pqiTFTPUploadingReadyToPrint;
                        OnReadyToInsert();
                    }
                    this.progress.Progress = percent;
                });
                // oldPercent is updated on the calling thread right after the delegate is handed
                // over.
                oldPercent = percent;
            }
        }

        private void OnClosing()
        {
            Closing?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Requires OnStarting or OnRestarting to have created the stopwatch first. UploadDuration
        /// then holds the elapsed milliseconds.
        /// </summary>
        private void OnFinished(ITftpTransfer transfer)
        {
            uploadDurationMeasurement.Stop();
            UploadDuration = uploadDurationMeasurement.ElapsedMilliseconds;

            if (transfer != null)
            {
                transfer.Dispose();
            }
            Finished?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Resets the duration to 0 and starts a new stopwatch for the upload that is about to
        /// begin again.
        /// </summary>
        private void OnRestarting()
        {
            UploadDuration = 0;
            uploadDurationMeasurement = Stopwatch.StartNew();
            Restarting?.Invoke(this, EventArgs.Empty);
        }

        private void OnStarting()
        {
            UploadDuration = 0;
            uploadDurationMeasurement = Stopwatch.StartNew();
            Starting?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises ReadyToInsert at most once per item, because it sets IsInsertedItem. An item
        /// created with IsInsertedItem already true never raises it.
        /// </summary>
        private void OnReadyToInsert()
        {
            if (!IsInsertedItem)
            {
                IsInsertedItem = true;
                ReadyToInsert?.Invoke(this, EventArgs.Empty);
            }
        }

        //========================================================================================================================
        // 
        // TFTP queue BUTTONS actions section:
        //
        //========================================================================================================================
        private void closeButtonPanel_MouseEnter(object sender, EventArgs e)
        {
            // Hover image for the close button; MouseLeave restores the normal one.
            closeButtonPanel.BackgroundImage = Resources._28_Menu_krestik_select1;
        }

        private void closeButtonPanel_MouseLeave(object sender, EventArgs e)
        {
            closeButtonPanel.BackgroundImage = Resources._28_Menu_krestik;
            this.UCHovered = false;
            // Leaving the close button also clears the control's hover state, since this button
            // does not use the shared child handlers.
            OnMouseLeave(EventArgs.Empty);
        }

        /// <summary>
        /// Only raises Closing; removing the item is left to the event's handlers.
        /// </summary>
        private void closeButtonPanel_Click(object sender, EventArgs e)
        {
            OnClosing();
        }

        //========================================================================================================================
        // TFTP list drag & drop over section
        //========================================================================================================================

        private Point startPoint;

        //========================================================================================================================
        // DragDrop Source
        //========================================================================================================================
        private void UC_Child_MouseDown(object sender, MouseEventArgs e)
        {
            // A left press converts the point from the child's coordinates, through the screen,
            // into this control's coordinates and arms a possible drag.
            if (e.Button == MouseButtons.Left)
            {
                var pos = ((Control) sender).PointToScreen(e.Location);
                this.startPoint = this.PointToClient(pos);
                this.dragDrop = true;
            }
            else
            {
                // Other buttons pressed on a child are forwarded as this control's own MouseDown.
                // The check skips presses on the control itself, which already raise it.
                if (sender != this)
                {
                    OnMouseDown(e);
                }
            }
        }

        private void UC_Child_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.dragDrop = false;
            }
        }

        /// <summary>
        /// A drag starts when the pointer moves more than 10 px on either axis from the press
        /// point. For example, a press at (5,5) and a move to (16,8) gives deltaX = 11, which
        /// starts the drag.
        /// </summary>
        private void UC_Child_MouseMove(object sender, MouseEventArgs e)
        {
            var pos = ((Control) sender).PointToScreen(e.Location);
            if (e.Button == MouseButtons.Left)
            {
                var point = this.PointToClient(pos);
                var deltaX = Math.Abs(point.X - this.startPoint.X);
                var deltaY = Math.Abs(point.Y - this.startPoint.Y);
                if (this.dragDrop)
                {
                    if (deltaX > 10 || deltaY > 10)
                    {
                        // Disarming first means one press starts at most one DoDragDrop.
                        this.dragDrop = false;
                        // Only items still waiting in the TFTP queue, or printer queue items, can
                        // be dragged; items that are uploading or have uploaded cannot.
                        if (this.TaskState == PQIStateType.pqiTFTPQueueWaiting ||
                            this.Type == PQIType.pqitPrinterQueueItem)
                        {
                            // The control itself is the drag data, which is what
                            // PrinterQueueItem_DragEnter checks for.
                            DoDragDrop(this, DragDropEffects.Move);
                        }
                    }
                }
            }
        }

        //========================================================================================================================
        // DragDrop Target
        //========================================================================================================================
        private void UC_Child_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click on any child selects the item. Selecting again has no effect because
            // the IsSelected setter ignores an unchanged value.
            if (e.Button == MouseButtons.Left)
            {
                IsSelected = true;
            }
        }
        
        /// <summary>
        /// Accepts a move only when the dragged data is a PrinterQueueItem or a TreeListViewNode;
        /// anything else is refused.
        /// </summary>
        private void PrinterQueueItem_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(PrinterQueueItem))
                || e.Data.GetDataPresent(typeof(TreeListViewNode)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Attached only while the item is selected. It swaps the label for the number editor,
        /// loaded with the current Qty and sized like the label.
        /// </summary>
        private void qtyLabel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && canEditQty)
            {
                SuspendLayout();
                qtyLabel.Visible = false;
                upDownEditor.Size = qtyLabel.Size;
                upDownEditor.Value = Qty;
                upDownEditor.Visible = true;
                upDownEditor.Focus();
                ResumeLayout();
                // Clears the hover state so the item does not stay highlighted while the editor
                // has focus.
                this.UCHovered = false;
                OnMouseLeave(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Attached only while selected. It swaps the label for a text box holding the current
        /// name.
        /// </summary>
        private void taskName_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && canEditName)
            {
                SuspendLayout();
                taskName.Visible = false;
                textEditor.Size = taskName.Size;
                textEditor.Text = taskName.Text;
                textEditor.Visible = true;
                textEditor.Focus();
                ResumeLayout();
                this.UCHovered = false;
                OnMouseLeave(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Restores both labels, whichever editor was open. Calling it again when no editor is open
        /// changes nothing.
        /// </summary>
        private void ExitFromEditorMode()
        {
            SuspendLayout();
            upDownEditor.Visible = false;
            qtyLabel.Visible = true;
            textEditor.Visible = false;
            taskName.Visible = true;
            ResumeLayout();
        }

        /// <summary>
        /// The refresh button is visible only in the TFTP error state. Clicking it puts the item
        /// back to waiting and raises Restarting, which also restarts the duration stopwatch.
        /// </summary>
        private void refreshPanel_Click(object sender, EventArgs e)
        {
            TaskState = PQIStateType.pqiTFTPQueueWaiting;
            OnRestarting();
        }

        /// <summary>
        /// Raises the control's MouseHover once until a leave clears UCHovered. Hovering the error
        /// icon does not raise it.
        /// </summary>
        private void UC_Child_MouseHover(object sender, EventArgs e)
        {
            if (sender != this.errorPanel && !UCHovered)
            {
                UCHovered = true;
                OnMouseHover(e);
            }
        }

        private void UC_Child_MouseLeave(object sender, EventArgs e)
        {
            // A leave from one child into another child does not count. Only when the pointer is
            // over no child and the control was hovered does the control raise MouseLeave.
            if (GetChildAtPoint(PointToClient(Control.MousePosition)) == null && UCHovered)
            {
                UCHovered = false;
                OnMouseLeave(e);
            }
        }

        /// <summary>
        /// Hover image for the refresh button; MouseLeave restores the normal one and clears the
        /// hover state.
        /// </summary>
        private void refreshPanel_MouseEnter(object sender, EventArgs e)
        {
            refreshPanel.BackgroundImage = Resources.taskRefreshSelect;
        }

        private void refreshPanel_MouseLeave(object sender, EventArgs e)
        {
            refreshPanel.BackgroundImage = Resources.taskRefresh;
            this.UCHovered = false;
            OnMouseLeave(EventArgs.Empty);
        }

        /// <summary>
        /// On every paint, uses reflection to set a non-public Label instance field named
        /// showToolTip on taskName to false. When no such field exists, fi is null and nothing is
        /// changed.
        /// </summary>
        private void taskName_Paint(object sender, PaintEventArgs e)
        {
            FieldInfo fi = typeof(Label).GetField("showToolTip", BindingFlags.NonPublic | BindingFlags.Instance);
            if (fi != null)
            {
                fi.SetValue(taskName, false);
            }
        }
        //========================================================================================================================
    }
}
