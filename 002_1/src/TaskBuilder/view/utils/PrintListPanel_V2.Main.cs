using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;

namespace TaskBuilder.view.utils
{
  // PrintListPanel_V2's fields (the Designer's controls among them), its constructor, the handlers the Designer wires
  // and the members its other parts call. The panel shows one printer (currentPNC,
  // its tile): its state, its print lists with the tasks sent to it, its filament profiles and speed presets.
  public partial class PrintListPanel_V2 : UserControl
  {
    /// <summary>The panel's three tabs</summary>
    public enum ModeType
    {
      Manage,
      PrintLists,
      Profiles
    }

    private const int GCL_STYLE = -26;
    private const int CS_DROPSHADOW = 0x00020000;

    [DllImport("user32.dll", EntryPoint = "GetClassLong")]
    private static extern int GetClassLong(IntPtr hWnd, int nIndex);

    [DllImport("user32.dll", EntryPoint = "SetClassLong")]
    private static extern int SetClassLong(IntPtr hWnd, int nIndex, int dwNewLong);

    private static readonly int TftpPort = int.Parse(ConfigurationManager.AppSettings["PrinterTftpPort"] ?? "69");

    private System.Windows.Forms.ContextMenuStrip cmsPrinterTasksList;
    private System.Windows.Forms.ToolStripMenuItem resetListToolStripMenuItem;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem clearErrorsToolStripMenuItem;
    private System.Windows.Forms.ToolTip plpToolTip;
    private System.Windows.Forms.ContextMenuStrip cmsPLManageButton;
    private System.Windows.Forms.ToolStripMenuItem addPLMenuItem;
    private System.Windows.Forms.ToolStripMenuItem renamePLMenuItem;
    private System.Windows.Forms.ToolStripMenuItem deletePLMenuItem;
    private System.Windows.Forms.Timer DoubleClickTimer;
    private System.Windows.Forms.ContextMenuStrip cmsProfile;
    private System.Windows.Forms.ToolStripMenuItem addProfileToLocalStorage;
    private System.Windows.Forms.ToolStripMenuItem renameProfile;
    private System.Windows.Forms.ToolStripSeparator delimeterProfilesCMS;
    private System.Windows.Forms.ToolStripMenuItem deleteProfile;
    private System.Windows.Forms.Timer tooltipsTimer;
    private PanelWithDoubleBuffer managePanel;
    private PanelWithDoubleBuffer bottomPanel;
    private System.Windows.Forms.PictureBox delimeter4;
    private System.Windows.Forms.Label version;
    private System.Windows.Forms.Label versionLabel;
    private System.Windows.Forms.Label model;
    private System.Windows.Forms.Label modelLabel;
    private PanelWithDoubleBuffer errorsPanel;
    private PanelWithDoubleBuffer errorsOffsetPanel;
    private EventRecordsListBox errorsBox;
    private System.Windows.Forms.Label eventsListLabel;
    private PanelWithDoubleBuffer printTaskPresetsMainPanel;
    private System.Windows.Forms.Label supportInterfaceLabel1;
    private System.Windows.Forms.Label supportLabel1;
    private System.Windows.Forms.Label infillLabel1;
    private System.Windows.Forms.Label loopsLabel1;
    private System.Windows.Forms.Label perimsLabel1;
    private MyTextBox supportInterfaceValue1;
    private MyTextBox supportValue1;
    private MyTextBox infillValue1;
    private MyTextBox perimetersValue1;
    private MyTextBox loopsValue1;
    private CustomComboBoxBN presetsComboBox1;
    private System.Windows.Forms.PictureBox delimeter3;
    private System.Windows.Forms.Label supportInterfaceLabel0;
    private System.Windows.Forms.Label supportLabel0;
    private System.Windows.Forms.Label infillLabel0;
    private System.Windows.Forms.Label loopsLabel0;
    private System.Windows.Forms.Label perimsLabel0;
    private MyTextBox supportInterfaceValue0;
    private MyTextBox supportValue0;
    private MyTextBox infillValue0;
    private MyTextBox perimetersValue0;
    private MyTextBox loopsValue0;
    private CustomComboBoxBN presetsComboBox0;
    private System.Windows.Forms.Button printTaskPresetsButton;
    private PanelWithDoubleBuffer nozzlesPanel;
    private ButtonWithCustomAlignmentClass preheatButton;
    private System.Windows.Forms.Label chamber;
    private System.Windows.Forms.Label n2Material;
    private System.Windows.Forms.Label n2Size;
    private System.Windows.Forms.Label n1Material;
    private System.Windows.Forms.Label bed;
    private System.Windows.Forms.Label n1Size;
    private System.Windows.Forms.Label t2;
    private System.Windows.Forms.Label t1;
    private System.Windows.Forms.PictureBox n2PictureBox;
    private System.Windows.Forms.PictureBox n1PictureBox;
    private System.Windows.Forms.PictureBox delimeter2;
    private PanelWithDoubleBuffer noConnectionPanel;
    private System.Windows.Forms.Label noConnectionLabel;
    private System.Windows.Forms.PictureBox delimeter6;
    private PanelWithDoubleBuffer plPanel;
    private MyFlowLayoutPanel tasksListPanel;
    private PanelWithDoubleBuffer topPanel;
    private System.Windows.Forms.PictureBox delimeter5;
    private System.Windows.Forms.Label printListsLabel;
    private PanelWithDoubleBuffer listErrorPanel;
    private ButtonWithCustomAlignmentClass printListButton;
    private CustomComboBoxBN printListsComboBox;
    private PanelWithDoubleBuffer profilesPanel;
    private TreeListViewCustomScroll printerProfiles;
    private PanelWithDoubleBuffer headerPanel;
    private System.Windows.Forms.Label leftLabel;
    private System.Windows.Forms.Label leftTimeLabel;
    private System.Windows.Forms.Label fileName;
    private System.Windows.Forms.Label printerNameLabel;
    private System.Windows.Forms.PictureBox delimeter1;
    private EasyProgress progress;
    private ButtonWithCustomAlignmentClass pauseButton;
    private PanelWithDoubleBuffer localStoragePanel;
    private TabButton manageTab;
    private TabButton printlistsTab;
    private TabButton profilesTab;
    private ButtonWithCustomAlignmentClass localStorageButton;
    private System.Windows.Forms.Label localStorageLabel;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Drawing.Size Size;

    private readonly PrinterNetControl currentPNC;
    private ModeType mode = ModeType.Manage;
    private EditingState printListEditingState = EditingState.ReadOnly;

    // print lists: list Guid -> its items (item Guid -> PrinterQueueItem)
    private readonly Hashtable queueItemsList = new Hashtable();
    private PrintListItem currentSelectedItem;
    private PrintListItem previousSelectedItem;
    private bool panelSuspended;
    private bool userSelection;
    private int indexOnUserSelection = -1;
    private bool taskReadyToStart;
    private bool paused;

    // speed presets chosen for the nozzles
    private readonly SpeedPresetParamsClass[] speedPresetParams = new SpeedPresetParamsClass[2];

    // the printer's filament profiles
    private readonly Dictionary<ProfileType, TreeListViewNode> rootGroupNodes = new Dictionary<ProfileType, TreeListViewNode>();
    private readonly Dictionary<ProfileType, string> rootGroupNames = new Dictionary<ProfileType, string>
    {
      { ProfileType.ptFactory, "L_PROFILES_FACTORY" },
      { ProfileType.ptUser, "L_PROFILES_USER" }
    };
    private readonly Dictionary<Guid, Filament> filamentsList = new Dictionary<Guid, Filament>();
    private bool canNameEdit;
    private bool inTreeList;
    private bool mouseClickIgnore;
    private TreeListViewSubItem imageSubItem;
    private TreeListViewNode selectedNode;
    private ToolTip tt;
    private string toolTipText = string.Empty;
    private Point toolTipLocation;
    private Bitmap transparentToolTipBackground;

    public PrintListPanel_V2(PrinterNetControl pnc)
    {
      currentPNC = pnc;
      InitializeComponent();
      manageTab.Tag = ModeType.Manage;
      printlistsTab.Tag = ModeType.PrintLists;
      profilesTab.Tag = ModeType.Profiles;

      bool series2 = Utils.IsSeries2(currentPNC.Type);
      foreach (SpeedPresetParamsClass preset in Utils.SpeedPresetDictionary[series2].Values)
      {
        presetsComboBox0.Items.Add(preset);
        presetsComboBox1.Items.Add(preset);
      }
      if (presetsComboBox0.Items.Count > 0)
      {
        speedPresetParams[0] = speedPresetParams[1] = presetsComboBox0.Items[0] as SpeedPresetParamsClass;
        presetsComboBox0.SelectedIndex = 0;
        presetsComboBox1.SelectedIndex = 0;
      }
      bool multiNozzle = Utils.IsMultiNozzlePrinter(currentPNC.Type);
      t2.Visible = n2Size.Visible = n2Material.Visible = n2PictureBox.Visible = multiNozzle;
      chamber.Visible = series2;

      rootGroupNodes[ProfileType.ptFactory] = AddRootGroup(ProfileType.ptFactory);
      rootGroupNodes[ProfileType.ptUser] = AddRootGroup(ProfileType.ptUser);

      PrintListItem baseList = new PrintListItem(Guid.Empty, Trans.T("L_BASE_PRINTLIST"), true, false);
      queueItemsList[baseList.Guid] = new OrderedDictionary();
      printListsComboBox.Items.Add(baseList);
      printListsComboBox.SelectedItem = baseList;

      Mode = ModeType.Manage;
      translate();
      ShowPrinterSettings();
    }

    /// <summary>The printer has a filament profile manager (profiles and speed presets on the printer)</summary>
    public bool WithProfileManager
    {
      get { return Utils.IsSeries2(currentPNC.Type); }
    }

    /// <summary>The tab shown: printer state, print lists or filament profiles</summary>
    public ModeType Mode
    {
      get { return mode; }
      set
      {
        mode = value;
        manageTab.State = mode == ModeType.Manage ? TabStateType.Selected : TabStateType.Unselected;
        printlistsTab.State = mode == ModeType.PrintLists ? TabStateType.Selected : TabStateType.Unselected;
        profilesTab.State = mode == ModeType.Profiles ? TabStateType.Selected : TabStateType.Unselected;
        managePanel.Visible = mode == ModeType.Manage;
        plPanel.Visible = mode == ModeType.PrintLists;
        profilesPanel.Visible = mode == ModeType.Profiles;
      }
    }

    /// <summary>The print list combo box edits a new list's name, renames the selected one, or only selects</summary>
    public EditingState PrintListEditingState
    {
      get { return printListEditingState; }
      set
      {
        printListEditingState = value;
        printListsComboBox.DropDownStyle = value == EditingState.ReadOnly ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        if (value == EditingState.Creating)
          printListsComboBox.Text = string.Empty;
        if (value != EditingState.ReadOnly)
          printListsComboBox.Focus();
      }
    }

    /// <summary>The profile whose name is edited (the rename menu, a second click on it)</summary>
    public TreeListViewNode SelectedNode { get; set; }

    /// <summary>A print list choice comes from the printer (the selection is not the user's)</summary>
    public bool SelectionChanging { get; set; }

    /// <summary>The user clicked "local task base"</summary>
    public event EventHandler LocalStorageSelected;

    public event EventHandler StartTaskPrinting;
    public event EventHandler PausePrintingTask;
    public event EventHandler ResumePrintingTask;
    public event EventHandler<PolyConnPreheatSubcmd> PreheatSwitch;
    public event EventHandler<PrintListItem> ActivePrintListChanged;
    public event EventHandler<string> PrinterQueueListCreate;
    public event EventHandler<Tuple<PrintListItem, string>> PrinterQueueItemRename;
    public event EventHandler<PrintListItem> PrinterQueueListDelete;
    public event EventHandler<PrintListItem> PrinterQueueListReset;
    public event EventHandler<Tuple<int, SpeedPresetParamsClass>> PresetParamsChanged;

    protected virtual void OnStartTaskPrinting()
    {
      StartTaskPrinting?.Invoke(this, EventArgs.Empty);
    }

    protected virtual void OnPausePrintingTask()
    {
      PausePrintingTask?.Invoke(this, EventArgs.Empty);
    }

    protected virtual void OnResumePrintingTask()
    {
      ResumePrintingTask?.Invoke(this, EventArgs.Empty);
    }

    protected virtual void OnActivePrintListChanged(PrintListItem item)
    {
      ActivePrintListChanged?.Invoke(this, item);
    }

    protected virtual void OnPrinterQueueListCreate(string name)
    {
      PrinterQueueListCreate?.Invoke(this, name);
    }

    protected virtual void OnPrinterQueueItemRename(PrintListItem item, string name)
    {
      PrinterQueueItemRename?.Invoke(this, Tuple.Create(item, name));
    }

    /// <summary>The print list chosen in the combo box</summary>
    public PrintListItem GetSelectedPrintListItem()
    {
      return printListsComboBox.SelectedItem as PrintListItem;
    }

    /// <summary>The tasks of the print list shown (item Guid -> PrinterQueueItem)</summary>
    public OrderedDictionary GetCurrentTasksList()
    {
      PrintListItem item = currentSelectedItem ?? GetSelectedPrintListItem();
      return item == null ? null : queueItemsList[item.Guid] as OrderedDictionary;
    }

    /// <summary>The speeds of the preset chosen for a nozzle, with the values the user edited</summary>
    private void UpdatePresetParams(string presetName, int nozzle)
    {
      SpeedPresetParamsClass preset = Utils.SpeedPresetDictionary[Utils.IsSeries2(currentPNC.Type)].Values.FirstOrDefault(x => x.PresetName == presetName);
      if (preset == null)
        return;
      MyTextBox[] values = nozzle == 0
        ? new[] { perimetersValue0, loopsValue0, infillValue0, supportValue0, supportInterfaceValue0 }
        : new[] { perimetersValue1, loopsValue1, infillValue1, supportValue1, supportInterfaceValue1 };
      speedPresetParams[nozzle] = new SpeedPresetParamsClass(preset.PresetName, (int)values[0].Value, (int)values[1].Value,
        (int)values[2].Value, (int)values[3].Value, (int)values[4].Value);
      PresetParamsChanged?.Invoke(this, Tuple.Create(nozzle, speedPresetParams[nozzle]));
    }

    private void presetsComboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
      MyTextBox[] values = { perimetersValue1, loopsValue1, supportValue1, supportInterfaceValue1, infillValue1 };
      foreach (MyTextBox value in values)
        value.ValueChanged -= perimetersValue1_ValueChanged;

      SpeedPresetParamsClass preset = presetsComboBox1.SelectedItem as SpeedPresetParamsClass;
      perimetersValue1.Value = preset.PerimsSpeed;
      loopsValue1.Value = preset.LoopsSpeed;
      infillValue1.Value = preset.InfillSpeed;
      supportValue1.Value = preset.SupportSpeed;
      supportInterfaceValue1.Value = preset.InterfaceSupportSpeed;

      foreach (MyTextBox value in values)
        value.ValueChanged += perimetersValue1_ValueChanged;

      UpdatePresetParams(preset.PresetName, 1);
    }

    private void perimetersValue0_ValueChanged(object sender, EventArgs e)
    {
      SpeedPresetParamsClass preset = presetsComboBox0.SelectedItem as SpeedPresetParamsClass;
      if (preset != null)
        UpdatePresetParams(preset.PresetName, 0);
    }

    private void perimetersValue1_ValueChanged(object sender, EventArgs e)
    {
      SpeedPresetParamsClass preset = presetsComboBox1.SelectedItem as SpeedPresetParamsClass;
      if (preset != null)
        UpdatePresetParams(preset.PresetName, 1);
    }

    private TreeListViewNode AddRootGroup(ProfileType type)
    {
      TreeListViewNode node = new TreeListViewNode();
      node.SubItems.Add(new TreeListViewSubItem(Trans.T(rootGroupNames[type])));
      printerProfiles.Nodes.Add(node);
      return node;
    }

    private void resetListToolStripMenuItem_Click(object sender, EventArgs e)
    {
      PrintListItem item = GetSelectedPrintListItem();
      if (item != null)
        PrinterQueueListReset?.Invoke(this, item);
    }

    private void clearErrorsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      currentPNC.PrinterEvents.Clear();
      errorsBox.AddItems(new object[0]);
    }

    private void addPLMenuItem_Click(object sender, EventArgs e)
    {
      PrintListEditingState = EditingState.Creating;
    }

    private void renamePLMenuItem_Click(object sender, EventArgs e)
    {
      PrintListItem item = GetSelectedPrintListItem();
      if (item != null && item.IsBaseList)
        MessageBox.Show(Trans.T("MB_BASELIST_RENAME_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      else if (item != null)
        PrintListEditingState = EditingState.Renaming;
    }

    private void deletePLMenuItem_Click(object sender, EventArgs e)
    {
      PrintListItem item = GetSelectedPrintListItem();
      if (item == null || item.IsBaseList)
        return;
      if (MessageBox.Show(Trans.T("MB_DELETE_PL"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        PrinterQueueListDelete?.Invoke(this, item);
    }

    private void errorsOffsetPanel_EnabledChanged(object sender, EventArgs e)
    {
      errorsOffsetPanel.BackColor = errorsOffsetPanel.Enabled ? Color.White : Color.FromArgb(235, 235, 235);
    }

    private void preheatButton_Click(object sender, EventArgs e)
    {
      PreheatSwitch?.Invoke(this, currentPNC.PreheatState == PreheatState.On
        ? PolyConnPreheatSubcmd.POLYCONN_PREHEAT_CONTROL_DISABLE
        : PolyConnPreheatSubcmd.POLYCONN_PREHEAT_CONTROL_ENABLE);
    }

    private void preheatButton_EnabledChanged(object sender, EventArgs e)
    {
      // a disabled button shows "Preheat" in its plain look; ShowPrinterSettings gives an enabled one its state's look
      if (!preheatButton.Enabled)
      {
        preheatButton.Hovered = false;
        preheatButton.BackgroundImage = TaskBuilder.Properties.Resources.PreheatOn;
        preheatButton.ForeColor = Color.White;
      }
    }

    private void preheatButton_MouseEnter(object sender, EventArgs e)
    {
      preheatButton.Hovered = true;
      preheatButton.BackgroundImage = currentPNC.PreheatState == PreheatState.On ? TaskBuilder.Properties.Resources.PreheatOn : TaskBuilder.Properties.Resources.PreheatOff;
      preheatButton.ForeColor = currentPNC.PreheatState == PreheatState.On ? Color.White : Color.FromArgb(0x83, 0x93, 0xCA);
    }

    private void preheatButton_MouseLeave(object sender, EventArgs e)
    {
      preheatButton.Hovered = false;
      preheatButton.BackgroundImage = currentPNC.PreheatState == PreheatState.On ? TaskBuilder.Properties.Resources.PreheatOff : TaskBuilder.Properties.Resources.PreheatOn;
      preheatButton.ForeColor = currentPNC.PreheatState == PreheatState.On ? Color.FromArgb(0x83, 0x93, 0xCA) : Color.White;
    }

    private void printListButton_Click(object sender, EventArgs e)
    {
      cmsPLManageButton.Show(printListButton, new Point(0, printListButton.Height));
    }

    private void printListButton_EnabledChanged(object sender, EventArgs e)
    {
      printListButton.BackgroundImage = printListButton.Enabled ? TaskBuilder.Properties.Resources.NetPLModeButtonOn : TaskBuilder.Properties.Resources.ButtonAddOff;
    }

    private void printListButton_MouseEnter(object sender, EventArgs e)
    {
      printListButton.BackgroundImage = TaskBuilder.Properties.Resources.ButtonAddHovered;
    }

    private void printListButton_MouseLeave(object sender, EventArgs e)
    {
      printListButton_EnabledChanged(sender, e);
    }

    private void printerProfiles_ScrollBarVisibilityChanged(object sender, EventArgs e)
    {
      printerProfiles.Invalidate();
    }

    private void tasksListPanel_VisibleScrollbarsChanged(object sender, EventArgs e)
    {
      // the items keep the panel's width less the vertical scroll bar when it shows
      int width = tasksListPanel.ClientSize.Width - tasksListPanel.Padding.Horizontal;
      foreach (Control item in tasksListPanel.Controls)
        item.Width = width;
    }

    private void tasksListPanel_DragEnter(object sender, DragEventArgs e)
    {
      e.Effect = currentPNC.ConnectionState && PrinterNetControl.DraggedTasks(e.Data).Any() ? DragDropEffects.Copy : DragDropEffects.None;
    }

    private void tasksListPanel_DragLeave(object sender, EventArgs e)
    {
      tasksListPanel.Invalidate();
    }

    /// <summary>Tasks dropped from the local task base are uploaded to the printer into the print list shown</summary>
    private void tasksListPanel_DragDrop(object sender, DragEventArgs e)
    {
      PrintListItem list = GetSelectedPrintListItem();
      OrderedDictionary tasks = GetCurrentTasksList();
      if (list == null || tasks == null)
        return;
      foreach (FileQueueNodeParams task in PrinterNetControl.DraggedTasks(e.Data))
      {
        string fileName = Path.Combine(Main.main.tasksPath, task.FileName);
        TasksQueueItem taskItem = new TasksQueueItem
        {
          TaskName = task.TaskName,
          FileName = task.FileName,
          Guid = Guid.NewGuid(),
          ListGuid = list.Guid,
          IsBaseListItem = list.IsBaseList,
          Qty = 1,
          TaskState = PQIStateType.pqiTFTPQueueWaiting,
          TaskSize = File.Exists(fileName) ? (uint)new FileInfo(fileName).Length : 0
        };
        PrinterQueueItem queueItem = new PrinterQueueItem(this, currentPNC.Printer.IP, TftpPort, taskItem);
        tasks.Add(queueItem.Guid, queueItem);
        tasksListPanel.Controls.Add(queueItem);
        queueItem.SendFile();
      }
    }
  }
}
