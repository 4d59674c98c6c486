namespace TaskBuilder.view.utils
{
    partial class PrintListPanel_V2
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            LidorSystems.IntegralUI.Style.BackgroundProcessStyle backgroundProcessStyle1 = new LidorSystems.IntegralUI.Style.BackgroundProcessStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape1 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Lists.Style.TreeListViewColorStyle treeListViewColorStyle1 = new LidorSystems.IntegralUI.Lists.Style.TreeListViewColorStyle();
            LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle listColumnFormatStyle1 = new LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape2 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Lists.TreeListViewColumn treeListViewColumn1 = new LidorSystems.IntegralUI.Lists.TreeListViewColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintListPanel_V2));
            LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle listColumnFormatStyle2 = new LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle();
            LidorSystems.IntegralUI.Lists.TreeListViewColumn treeListViewColumn2 = new LidorSystems.IntegralUI.Lists.TreeListViewColumn();
            LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle listColumnFormatStyle3 = new LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle();
            LidorSystems.IntegralUI.Lists.TreeListViewColumn treeListViewColumn3 = new LidorSystems.IntegralUI.Lists.TreeListViewColumn();
            LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle listColumnFormatStyle4 = new LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle();
            LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle listItemColorStyle1 = new LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle();
            LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle listItemColorStyle2 = new LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle();
            LidorSystems.IntegralUI.Lists.Style.TreeListViewFormatStyle treeListViewFormatStyle1 = new LidorSystems.IntegralUI.Lists.Style.TreeListViewFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape3 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Lists.Style.ListItemFormatStyle listItemFormatStyle1 = new LidorSystems.IntegralUI.Lists.Style.ListItemFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape4 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle listItemColorStyle3 = new LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle();
            LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle listItemColorStyle4 = new LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle();
            LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle listItemColorStyle5 = new LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle();
            LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle listItemColorStyle6 = new LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle();
            LidorSystems.IntegralUI.Lists.Style.ListItemFormatStyle listItemFormatStyle2 = new LidorSystems.IntegralUI.Lists.Style.ListItemFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape5 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            this.cmsPrinterTasksList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.resetListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearErrorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plpToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cmsPLManageButton = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addPLMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renamePLMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletePLMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DoubleClickTimer = new System.Windows.Forms.Timer(this.components);
            this.cmsProfile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addProfileToLocalStorage = new System.Windows.Forms.ToolStripMenuItem();
            this.renameProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.delimeterProfilesCMS = new System.Windows.Forms.ToolStripSeparator();
            this.deleteProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.tooltipsTimer = new System.Windows.Forms.Timer(this.components);
            this.managePanel = new PanelWithDoubleBuffer();
            this.bottomPanel = new PanelWithDoubleBuffer();
            this.delimeter4 = new System.Windows.Forms.PictureBox();
            this.version = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.model = new System.Windows.Forms.Label();
            this.modelLabel = new System.Windows.Forms.Label();
            this.errorsPanel = new PanelWithDoubleBuffer();
            this.errorsOffsetPanel = new PanelWithDoubleBuffer();
            this.errorsBox = new EventRecordsListBox();
            this.eventsListLabel = new System.Windows.Forms.Label();
            this.printTaskPresetsMainPanel = new PanelWithDoubleBuffer();
            this.supportInterfaceLabel1 = new System.Windows.Forms.Label();
            this.supportLabel1 = new System.Windows.Forms.Label();
            this.infillLabel1 = new System.Windows.Forms.Label();
            this.loopsLabel1 = new System.Windows.Forms.Label();
            this.perimsLabel1 = new System.Windows.Forms.Label();
            this.supportInterfaceValue1 = new MyTextBox();
            this.supportValue1 = new MyTextBox();
            this.infillValue1 = new MyTextBox();
            this.perimetersValue1 = new MyTextBox();
            this.loopsValue1 = new MyTextBox();
            this.presetsComboBox1 = new CustomComboBoxBN();
            this.delimeter3 = new System.Windows.Forms.PictureBox();
            this.supportInterfaceLabel0 = new System.Windows.Forms.Label();
            this.supportLabel0 = new System.Windows.Forms.Label();
            this.infillLabel0 = new System.Windows.Forms.Label();
            this.loopsLabel0 = new System.Windows.Forms.Label();
            this.perimsLabel0 = new System.Windows.Forms.Label();
            this.supportInterfaceValue0 = new MyTextBox();
            this.supportValue0 = new MyTextBox();
            this.infillValue0 = new MyTextBox();
            this.perimetersValue0 = new MyTextBox();
            this.loopsValue0 = new MyTextBox();
            this.presetsComboBox0 = new CustomComboBoxBN();
            this.printTaskPresetsButton = new System.Windows.Forms.Button();
            this.nozzlesPanel = new PanelWithDoubleBuffer();
            this.preheatButton = new ButtonWithCustomAlignmentClass();
            this.chamber = new System.Windows.Forms.Label();
            this.n2Material = new System.Windows.Forms.Label();
            this.n2Size = new System.Windows.Forms.Label();
            this.n1Material = new System.Windows.Forms.Label();
            this.bed = new System.Windows.Forms.Label();
            this.n1Size = new System.Windows.Forms.Label();
            this.t2 = new System.Windows.Forms.Label();
            this.t1 = new System.Windows.Forms.Label();
            this.n2PictureBox = new System.Windows.Forms.PictureBox();
            this.n1PictureBox = new System.Windows.Forms.PictureBox();
            this.delimeter2 = new System.Windows.Forms.PictureBox();
            this.noConnectionPanel = new PanelWithDoubleBuffer();
            this.noConnectionLabel = new System.Windows.Forms.Label();
            this.delimeter6 = new System.Windows.Forms.PictureBox();
            this.plPanel = new PanelWithDoubleBuffer();
            this.tasksListPanel = new MyFlowLayoutPanel();
            this.topPanel = new PanelWithDoubleBuffer();
            this.delimeter5 = new System.Windows.Forms.PictureBox();
            this.printListsLabel = new System.Windows.Forms.Label();
            this.listErrorPanel = new PanelWithDoubleBuffer();
            this.printListButton = new ButtonWithCustomAlignmentClass();
            this.printListsComboBox = new CustomComboBoxBN();
            this.profilesPanel = new PanelWithDoubleBuffer();
            this.printerProfiles = new TreeListViewCustomScroll();
            this.headerPanel = new PanelWithDoubleBuffer();
            this.leftLabel = new System.Windows.Forms.Label();
            this.leftTimeLabel = new System.Windows.Forms.Label();
            this.fileName = new System.Windows.Forms.Label();
            this.printerNameLabel = new System.Windows.Forms.Label();
            this.delimeter1 = new System.Windows.Forms.PictureBox();
            this.progress = new EasyProgress();
            this.pauseButton = new ButtonWithCustomAlignmentClass();
            this.localStoragePanel = new PanelWithDoubleBuffer();
            this.manageTab = new TabButton();
            this.printlistsTab = new TabButton();
            this.profilesTab = new TabButton();
            this.localStorageButton = new ButtonWithCustomAlignmentClass();
            this.localStorageLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmsPrinterTasksList.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.cmsPLManageButton.SuspendLayout();
            this.cmsProfile.SuspendLayout();
            this.managePanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delimeter4)).BeginInit();
            this.errorsPanel.SuspendLayout();
            this.errorsOffsetPanel.SuspendLayout();
            this.printTaskPresetsMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delimeter3)).BeginInit();
            this.nozzlesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.n2PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delimeter2)).BeginInit();
            this.noConnectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delimeter6)).BeginInit();
            this.plPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delimeter5)).BeginInit();
            this.profilesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printerProfiles)).BeginInit();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delimeter1)).BeginInit();
            this.localStoragePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmsPrinterTasksList
            // 
            this.cmsPrinterTasksList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetListToolStripMenuItem});
            this.cmsPrinterTasksList.Name = "cmsPrinterTasksList";
            this.cmsPrinterTasksList.Size = new System.Drawing.Size(121, 26);
            // 
            // resetListToolStripMenuItem
            // 
            this.resetListToolStripMenuItem.Name = "resetListToolStripMenuItem";
            this.resetListToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.resetListToolStripMenuItem.Text = "Reset list";
            this.resetListToolStripMenuItem.Click += new System.EventHandler(this.resetListToolStripMenuItem_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearErrorsToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(144, 26);
            // 
            // clearErrorsToolStripMenuItem
            // 
            this.clearErrorsToolStripMenuItem.Name = "clearErrorsToolStripMenuItem";
            this.clearErrorsToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.clearErrorsToolStripMenuItem.Text = "Clear errors...";
            this.clearErrorsToolStripMenuItem.Click += new System.EventHandler(this.clearErrorsToolStripMenuItem_Click);
            // 
            // cmsPLManageButton
            // 
            this.cmsPLManageButton.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPLMenuItem,
            this.renamePLMenuItem,
            this.deletePLMenuItem});
            this.cmsPLManageButton.Name = "contextMenuStrip";
            this.cmsPLManageButton.Size = new System.Drawing.Size(131, 70);
            // 
            // addPLMenuItem
            // 
            this.addPLMenuItem.Name = "addPLMenuItem";
            this.addPLMenuItem.Size = new System.Drawing.Size(130, 22);
            this.addPLMenuItem.Text = "AddPL";
            this.addPLMenuItem.Click += new System.EventHandler(this.addPLMenuItem_Click);
            // 
            // renamePLMenuItem
            // 
            this.renamePLMenuItem.Name = "renamePLMenuItem";
            this.renamePLMenuItem.Size = new System.Drawing.Size(130, 22);
            this.renamePLMenuItem.Text = "RenamePL";
            this.renamePLMenuItem.Click += new System.EventHandler(this.renamePLMenuItem_Click);
            // 
            // deletePLMenuItem
            // 
            this.deletePLMenuItem.Name = "deletePLMenuItem";
            this.deletePLMenuItem.Size = new System.Drawing.Size(130, 22);
            this.deletePLMenuItem.Text = "DeletePL";
            this.deletePLMenuItem.Click += new System.EventHandler(this.deletePLMenuItem_Click);
            // 
            // DoubleClickTimer
            // 
            this.DoubleClickTimer.Tick += new System.EventHandler(this.DoubleClickTimer_Tick);
            // 
            // cmsProfile
            // 
            this.cmsProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addProfileToLocalStorage,
            this.renameProfile,
            this.delimeterProfilesCMS,
            this.deleteProfile});
            this.cmsProfile.Name = "contextMenuStrip";
            this.cmsProfile.Size = new System.Drawing.Size(209, 76);
            this.cmsProfile.Opening += new System.ComponentModel.CancelEventHandler(this.cmsProfile_Opening);
            // 
            // addProfileToLocalStorage
            // 
            this.addProfileToLocalStorage.Name = "addProfileToLocalStorage";
            this.addProfileToLocalStorage.Size = new System.Drawing.Size(208, 22);
            this.addProfileToLocalStorage.Text = "addProfileToLocalStorage";
            this.addProfileToLocalStorage.Click += new System.EventHandler(this.addProfileToLocalStorage_Click);
            // 
            // renameProfile
            // 
            this.renameProfile.Name = "renameProfile";
            this.renameProfile.Size = new System.Drawing.Size(208, 22);
            this.renameProfile.Text = "renameProfile";
            this.renameProfile.Click += new System.EventHandler(this.renameProfile_Click);
            // 
            // delimeterProfilesCMS
            // 
            this.delimeterProfilesCMS.Name = "delimeterProfilesCMS";
            this.delimeterProfilesCMS.Size = new System.Drawing.Size(205, 6);
            // 
            // deleteProfile
            // 
            this.deleteProfile.Name = "deleteProfile";
            this.deleteProfile.Size = new System.Drawing.Size(208, 22);
            this.deleteProfile.Text = "deleteProfile";
            this.deleteProfile.Click += new System.EventHandler(this.deleteProfile_Click);
            // 
            // tooltipsTimer
            // 
            this.tooltipsTimer.Interval = 500;
            this.tooltipsTimer.Tick += new System.EventHandler(this.tooltipsTimer_Tick);
            // 
            // managePanel
            // 
            this.managePanel.Controls.Add(this.bottomPanel);
            this.managePanel.Controls.Add(this.errorsPanel);
            this.managePanel.Controls.Add(this.printTaskPresetsMainPanel);
            this.managePanel.Controls.Add(this.printTaskPresetsButton);
            this.managePanel.Controls.Add(this.nozzlesPanel);
            this.managePanel.Controls.Add(this.noConnectionPanel);
            this.managePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.managePanel.DoubleBuffer = true;
            this.managePanel.IsMyBackgroundDraw = false;
            this.managePanel.LeftBottomImage = null;
            this.managePanel.Location = new System.Drawing.Point(0, 169);
            this.managePanel.Name = "managePanel";
            this.managePanel.RightBottomImage = null;
            this.managePanel.Size = new System.Drawing.Size(298, 699);
            this.managePanel.TabIndex = 1;
            this.managePanel.Resize += new System.EventHandler(this.managePanel_Resize);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.delimeter4);
            this.bottomPanel.Controls.Add(this.version);
            this.bottomPanel.Controls.Add(this.versionLabel);
            this.bottomPanel.Controls.Add(this.model);
            this.bottomPanel.Controls.Add(this.modelLabel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.DoubleBuffer = true;
            this.bottomPanel.IsMyBackgroundDraw = false;
            this.bottomPanel.LeftBottomImage = null;
            this.bottomPanel.Location = new System.Drawing.Point(0, 631);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.RightBottomImage = null;
            this.bottomPanel.Size = new System.Drawing.Size(298, 68);
            this.bottomPanel.TabIndex = 97;
            // 
            // delimeter4
            // 
            this.delimeter4.Dock = System.Windows.Forms.DockStyle.Top;
            this.delimeter4.Image = global::TaskBuilder.Properties.Resources.NetDelimeter;
            this.delimeter4.Location = new System.Drawing.Point(0, 0);
            this.delimeter4.Name = "delimeter4";
            this.delimeter4.Size = new System.Drawing.Size(298, 1);
            this.delimeter4.TabIndex = 116;
            this.delimeter4.TabStop = false;
            // 
            // version
            // 
            this.version.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.version.AutoSize = true;
            this.version.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.version.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.version.Location = new System.Drawing.Point(202, 31);
            this.version.Margin = new System.Windows.Forms.Padding(0);
            this.version.Name = "version";
            this.version.Size = new System.Drawing.Size(41, 18);
            this.version.TabIndex = 100;
            this.version.Text = "6.012";
            this.version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // versionLabel
            // 
            this.versionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.versionLabel.AutoSize = true;
            this.versionLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.versionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.versionLabel.Location = new System.Drawing.Point(202, 15);
            this.versionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(61, 16);
            this.versionLabel.TabIndex = 99;
            this.versionLabel.Text = "Версия ПО";
            this.versionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // model
            // 
            this.model.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.model.AutoSize = true;
            this.model.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.model.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.model.Location = new System.Drawing.Point(19, 31);
            this.model.Margin = new System.Windows.Forms.Padding(0);
            this.model.Name = "model";
            this.model.Size = new System.Drawing.Size(156, 18);
            this.model.TabIndex = 98;
            this.model.Text = "Designer XL PRO Series 2";
            this.model.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // modelLabel
            // 
            this.modelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.modelLabel.AutoSize = true;
            this.modelLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.modelLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.modelLabel.Location = new System.Drawing.Point(19, 15);
            this.modelLabel.Margin = new System.Windows.Forms.Padding(0);
            this.modelLabel.Name = "modelLabel";
            this.modelLabel.Size = new System.Drawing.Size(96, 16);
            this.modelLabel.TabIndex = 97;
            this.modelLabel.Text = "Модель принтера";
            this.modelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // errorsPanel
            // 
            this.errorsPanel.Controls.Add(this.errorsOffsetPanel);
            this.errorsPanel.Controls.Add(this.eventsListLabel);
            this.errorsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorsPanel.DoubleBuffer = true;
            this.errorsPanel.IsMyBackgroundDraw = false;
            this.errorsPanel.LeftBottomImage = null;
            this.errorsPanel.Location = new System.Drawing.Point(0, 609);
            this.errorsPanel.Name = "errorsPanel";
            this.errorsPanel.RightBottomImage = null;
            this.errorsPanel.Size = new System.Drawing.Size(298, 90);
            this.errorsPanel.TabIndex = 89;
            // 
            // errorsOffsetPanel
            // 
            this.errorsOffsetPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.errorsOffsetPanel.BackColor = System.Drawing.Color.White;
            this.errorsOffsetPanel.Controls.Add(this.errorsBox);
            this.errorsOffsetPanel.DoubleBuffer = true;
            this.errorsOffsetPanel.IsMyBackgroundDraw = false;
            this.errorsOffsetPanel.LeftBottomImage = null;
            this.errorsOffsetPanel.Location = new System.Drawing.Point(11, 31);
            this.errorsOffsetPanel.Name = "errorsOffsetPanel";
            this.errorsOffsetPanel.Padding = new System.Windows.Forms.Padding(8);
            this.errorsOffsetPanel.RightBottomImage = null;
            this.errorsOffsetPanel.Size = new System.Drawing.Size(276, 48);
            this.errorsOffsetPanel.TabIndex = 118;
            this.errorsOffsetPanel.EnabledChanged += new System.EventHandler(this.errorsOffsetPanel_EnabledChanged);
            // 
            // errorsBox
            // 
            this.errorsBox.BackColor = System.Drawing.Color.White;
            this.errorsBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.errorsBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorsBox.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.errorsBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.errorsBox.Location = new System.Drawing.Point(8, 8);
            this.errorsBox.Name = "errorsBox";
            this.errorsBox.Size = new System.Drawing.Size(260, 32);
            this.errorsBox.TabIndex = 118;
            // 
            // eventsListLabel
            // 
            this.eventsListLabel.AutoSize = true;
            this.eventsListLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.eventsListLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.eventsListLabel.Location = new System.Drawing.Point(9, 7);
            this.eventsListLabel.Margin = new System.Windows.Forms.Padding(0);
            this.eventsListLabel.Name = "eventsListLabel";
            this.eventsListLabel.Size = new System.Drawing.Size(107, 18);
            this.eventsListLabel.TabIndex = 116;
            this.eventsListLabel.Text = "Журнал событий";
            this.eventsListLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // printTaskPresetsMainPanel
            // 
            this.printTaskPresetsMainPanel.Controls.Add(this.supportInterfaceLabel1);
            this.printTaskPresetsMainPanel.Controls.Add(this.supportLabel1);
            this.printTaskPresetsMainPanel.Controls.Add(this.infillLabel1);
            this.printTaskPresetsMainPanel.Controls.Add(this.loopsLabel1);
            this.printTaskPresetsMainPanel.Controls.Add(this.perimsLabel1);
            this.printTaskPresetsMainPanel.Controls.Add(this.supportInterfaceValue1);
            this.printTaskPresetsMainPanel.Controls.Add(this.supportValue1);
            this.printTaskPresetsMainPanel.Controls.Add(this.infillValue1);
            this.printTaskPresetsMainPanel.Controls.Add(this.perimetersValue1);
            this.printTaskPresetsMainPanel.Controls.Add(this.loopsValue1);
            this.printTaskPresetsMainPanel.Controls.Add(this.presetsComboBox1);
            this.printTaskPresetsMainPanel.Controls.Add(this.delimeter3);
            this.printTaskPresetsMainPanel.Controls.Add(this.supportInterfaceLabel0);
            this.printTaskPresetsMainPanel.Controls.Add(this.supportLabel0);
            this.printTaskPresetsMainPanel.Controls.Add(this.infillLabel0);
            this.printTaskPresetsMainPanel.Controls.Add(this.loopsLabel0);
            this.printTaskPresetsMainPanel.Controls.Add(this.perimsLabel0);
            this.printTaskPresetsMainPanel.Controls.Add(this.supportInterfaceValue0);
            this.printTaskPresetsMainPanel.Controls.Add(this.supportValue0);
            this.printTaskPresetsMainPanel.Controls.Add(this.infillValue0);
            this.printTaskPresetsMainPanel.Controls.Add(this.perimetersValue0);
            this.printTaskPresetsMainPanel.Controls.Add(this.loopsValue0);
            this.printTaskPresetsMainPanel.Controls.Add(this.presetsComboBox0);
            this.printTaskPresetsMainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.printTaskPresetsMainPanel.DoubleBuffer = true;
            this.printTaskPresetsMainPanel.IsMyBackgroundDraw = false;
            this.printTaskPresetsMainPanel.LeftBottomImage = null;
            this.printTaskPresetsMainPanel.Location = new System.Drawing.Point(0, 245);
            this.printTaskPresetsMainPanel.Name = "printTaskPresetsMainPanel";
            this.printTaskPresetsMainPanel.RightBottomImage = null;
            this.printTaskPresetsMainPanel.Size = new System.Drawing.Size(298, 364);
            this.printTaskPresetsMainPanel.TabIndex = 0;
            this.printTaskPresetsMainPanel.Visible = false;
            this.printTaskPresetsMainPanel.VisibleChanged += new System.EventHandler(this.printTaskPresetsPanel_VisibleChanged);
            // 
            // supportInterfaceLabel1
            // 
            this.supportInterfaceLabel1.AutoSize = true;
            this.supportInterfaceLabel1.BackColor = System.Drawing.Color.Transparent;
            this.supportInterfaceLabel1.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportInterfaceLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportInterfaceLabel1.Location = new System.Drawing.Point(188, 238);
            this.supportInterfaceLabel1.Name = "supportInterfaceLabel1";
            this.supportInterfaceLabel1.Size = new System.Drawing.Size(77, 16);
            this.supportInterfaceLabel1.TabIndex = 126;
            this.supportInterfaceLabel1.Text = "Интерф. слои";
            // 
            // supportLabel1
            // 
            this.supportLabel1.AutoSize = true;
            this.supportLabel1.BackColor = System.Drawing.Color.Transparent;
            this.supportLabel1.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportLabel1.Location = new System.Drawing.Point(188, 300);
            this.supportLabel1.Name = "supportLabel1";
            this.supportLabel1.Size = new System.Drawing.Size(65, 16);
            this.supportLabel1.TabIndex = 125;
            this.supportLabel1.Text = "Поддержка";
            // 
            // infillLabel1
            // 
            this.infillLabel1.AutoSize = true;
            this.infillLabel1.BackColor = System.Drawing.Color.Transparent;
            this.infillLabel1.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.infillLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.infillLabel1.Location = new System.Drawing.Point(188, 176);
            this.infillLabel1.Name = "infillLabel1";
            this.infillLabel1.Size = new System.Drawing.Size(68, 16);
            this.infillLabel1.TabIndex = 124;
            this.infillLabel1.Text = "Заполнение";
            // 
            // loopsLabel1
            // 
            this.loopsLabel1.AutoSize = true;
            this.loopsLabel1.BackColor = System.Drawing.Color.Transparent;
            this.loopsLabel1.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.loopsLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.loopsLabel1.Location = new System.Drawing.Point(188, 114);
            this.loopsLabel1.Name = "loopsLabel1";
            this.loopsLabel1.Size = new System.Drawing.Size(73, 16);
            this.loopsLabel1.TabIndex = 123;
            this.loopsLabel1.Text = "Внут. перим.";
            // 
            // perimsLabel1
            // 
            this.perimsLabel1.AutoSize = true;
            this.perimsLabel1.BackColor = System.Drawing.Color.Transparent;
            this.perimsLabel1.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.perimsLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.perimsLabel1.Location = new System.Drawing.Point(188, 52);
            this.perimsLabel1.Name = "perimsLabel1";
            this.perimsLabel1.Size = new System.Drawing.Size(66, 16);
            this.perimsLabel1.TabIndex = 122;
            this.perimsLabel1.Text = "Периметры";
            // 
            // supportInterfaceValue1
            // 
            this.supportInterfaceValue1.BackColor = System.Drawing.Color.Transparent;
            this.supportInterfaceValue1.DecimalPlaces = 0;
            this.supportInterfaceValue1.ErrorState = false;
            this.supportInterfaceValue1.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportInterfaceValue1.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportInterfaceValue1.FixedText = "мм/c";
            this.supportInterfaceValue1.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportInterfaceValue1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.supportInterfaceValue1.IsMixedMode = false;
            this.supportInterfaceValue1.IsValueBox = true;
            this.supportInterfaceValue1.Location = new System.Drawing.Point(191, 255);
            this.supportInterfaceValue1.Mask = "";
            this.supportInterfaceValue1.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.supportInterfaceValue1.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportInterfaceValue1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.supportInterfaceValue1.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportInterfaceValue1.Name = "supportInterfaceValue1";
            this.supportInterfaceValue1.Size = new System.Drawing.Size(96, 34);
            this.supportInterfaceValue1.TabIndex = 121;
            this.supportInterfaceValue1.TextString = "20";
            this.supportInterfaceValue1.UseFocusFrame = true;
            this.supportInterfaceValue1.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.supportInterfaceValue1.ValueChanged += new System.EventHandler(this.perimetersValue1_ValueChanged);
            // 
            // supportValue1
            // 
            this.supportValue1.BackColor = System.Drawing.Color.Transparent;
            this.supportValue1.DecimalPlaces = 0;
            this.supportValue1.ErrorState = false;
            this.supportValue1.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportValue1.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportValue1.FixedText = "мм/c";
            this.supportValue1.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportValue1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.supportValue1.IsMixedMode = false;
            this.supportValue1.IsValueBox = true;
            this.supportValue1.Location = new System.Drawing.Point(191, 317);
            this.supportValue1.Mask = "";
            this.supportValue1.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.supportValue1.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportValue1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.supportValue1.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportValue1.Name = "supportValue1";
            this.supportValue1.Size = new System.Drawing.Size(96, 34);
            this.supportValue1.TabIndex = 120;
            this.supportValue1.TextString = "20";
            this.supportValue1.UseFocusFrame = true;
            this.supportValue1.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.supportValue1.ValueChanged += new System.EventHandler(this.perimetersValue1_ValueChanged);
            // 
            // infillValue1
            // 
            this.infillValue1.BackColor = System.Drawing.Color.Transparent;
            this.infillValue1.DecimalPlaces = 0;
            this.infillValue1.ErrorState = false;
            this.infillValue1.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.infillValue1.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.infillValue1.FixedText = "мм/c";
            this.infillValue1.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.infillValue1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.infillValue1.IsMixedMode = false;
            this.infillValue1.IsValueBox = true;
            this.infillValue1.Location = new System.Drawing.Point(191, 193);
            this.infillValue1.Mask = "";
            this.infillValue1.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.infillValue1.MaximumSize = new System.Drawing.Size(0, 34);
            this.infillValue1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.infillValue1.MinimumSize = new System.Drawing.Size(0, 34);
            this.infillValue1.Name = "infillValue1";
            this.infillValue1.Size = new System.Drawing.Size(96, 34);
            this.infillValue1.TabIndex = 119;
            this.infillValue1.TextString = "20";
            this.infillValue1.UseFocusFrame = true;
            this.infillValue1.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.infillValue1.ValueChanged += new System.EventHandler(this.perimetersValue1_ValueChanged);
            // 
            // perimetersValue1
            // 
            this.perimetersValue1.BackColor = System.Drawing.Color.Transparent;
            this.perimetersValue1.DecimalPlaces = 0;
            this.perimetersValue1.ErrorState = false;
            this.perimetersValue1.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.perimetersValue1.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.perimetersValue1.FixedText = "мм/c";
            this.perimetersValue1.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.perimetersValue1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.perimetersValue1.IsMixedMode = false;
            this.perimetersValue1.IsValueBox = true;
            this.perimetersValue1.Location = new System.Drawing.Point(191, 69);
            this.perimetersValue1.Mask = "";
            this.perimetersValue1.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.perimetersValue1.MaximumSize = new System.Drawing.Size(0, 34);
            this.perimetersValue1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.perimetersValue1.MinimumSize = new System.Drawing.Size(0, 34);
            this.perimetersValue1.Name = "perimetersValue1";
            this.perimetersValue1.Size = new System.Drawing.Size(96, 34);
            this.perimetersValue1.TabIndex = 117;
            this.perimetersValue1.TextString = "20";
            this.perimetersValue1.UseFocusFrame = true;
            this.perimetersValue1.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.perimetersValue1.ValueChanged += new System.EventHandler(this.perimetersValue1_ValueChanged);
            // 
            // loopsValue1
            // 
            this.loopsValue1.BackColor = System.Drawing.Color.Transparent;
            this.loopsValue1.DecimalPlaces = 0;
            this.loopsValue1.ErrorState = false;
            this.loopsValue1.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.loopsValue1.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.loopsValue1.FixedText = "мм/c";
            this.loopsValue1.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.loopsValue1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.loopsValue1.IsMixedMode = false;
            this.loopsValue1.IsValueBox = true;
            this.loopsValue1.Location = new System.Drawing.Point(191, 131);
            this.loopsValue1.Mask = "";
            this.loopsValue1.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.loopsValue1.MaximumSize = new System.Drawing.Size(0, 34);
            this.loopsValue1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.loopsValue1.MinimumSize = new System.Drawing.Size(0, 34);
            this.loopsValue1.Name = "loopsValue1";
            this.loopsValue1.Size = new System.Drawing.Size(96, 34);
            this.loopsValue1.TabIndex = 118;
            this.loopsValue1.TextString = "20";
            this.loopsValue1.UseFocusFrame = true;
            this.loopsValue1.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.loopsValue1.ValueChanged += new System.EventHandler(this.perimetersValue1_ValueChanged);
            // 
            // presetsComboBox1
            // 
            this.presetsComboBox1.BackColor = System.Drawing.Color.Transparent;
            this.presetsComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.presetsComboBox1.DropDownHeight = 200;
            this.presetsComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.presetsComboBox1.DropDownWidth = 96;
            this.presetsComboBox1.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.presetsComboBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.presetsComboBox1.IsDroppedDown = false;
            this.presetsComboBox1.IsMixedMode = false;
            this.presetsComboBox1.ItemsArray = new string[0];
            this.presetsComboBox1.Location = new System.Drawing.Point(191, 7);
            this.presetsComboBox1.MaxDropDownItems = 8;
            this.presetsComboBox1.MaxLength = 0;
            this.presetsComboBox1.Name = "presetsComboBox1";
            this.presetsComboBox1.Padding = new System.Windows.Forms.Padding(5);
            this.presetsComboBox1.SelectedIndex = -1;
            this.presetsComboBox1.SelectedItem = null;
            this.presetsComboBox1.ShowItemToolTip = false;
            this.presetsComboBox1.Size = new System.Drawing.Size(96, 34);
            this.presetsComboBox1.Sorted = false;
            this.presetsComboBox1.TabIndex = 116;
            this.presetsComboBox1.TransparentImage = null;
            this.presetsComboBox1.UseFocusFrame = true;
            this.presetsComboBox1.SelectedIndexChanged += new System.EventHandler(this.presetsComboBox1_SelectedIndexChanged);
            // 
            // delimeter3
            // 
            this.delimeter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.delimeter3.Image = global::TaskBuilder.Properties.Resources.NetDelimeter;
            this.delimeter3.Location = new System.Drawing.Point(0, 363);
            this.delimeter3.Name = "delimeter3";
            this.delimeter3.Size = new System.Drawing.Size(298, 1);
            this.delimeter3.TabIndex = 115;
            this.delimeter3.TabStop = false;
            // 
            // supportInterfaceLabel0
            // 
            this.supportInterfaceLabel0.AutoSize = true;
            this.supportInterfaceLabel0.BackColor = System.Drawing.Color.Transparent;
            this.supportInterfaceLabel0.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportInterfaceLabel0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportInterfaceLabel0.Location = new System.Drawing.Point(8, 238);
            this.supportInterfaceLabel0.Name = "supportInterfaceLabel0";
            this.supportInterfaceLabel0.Size = new System.Drawing.Size(77, 16);
            this.supportInterfaceLabel0.TabIndex = 114;
            this.supportInterfaceLabel0.Text = "Интерф. слои";
            // 
            // supportLabel0
            // 
            this.supportLabel0.AutoSize = true;
            this.supportLabel0.BackColor = System.Drawing.Color.Transparent;
            this.supportLabel0.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportLabel0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportLabel0.Location = new System.Drawing.Point(8, 300);
            this.supportLabel0.Name = "supportLabel0";
            this.supportLabel0.Size = new System.Drawing.Size(65, 16);
            this.supportLabel0.TabIndex = 113;
            this.supportLabel0.Text = "Поддержка";
            // 
            // infillLabel0
            // 
            this.infillLabel0.AutoSize = true;
            this.infillLabel0.BackColor = System.Drawing.Color.Transparent;
            this.infillLabel0.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.infillLabel0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.infillLabel0.Location = new System.Drawing.Point(8, 176);
            this.infillLabel0.Name = "infillLabel0";
            this.infillLabel0.Size = new System.Drawing.Size(68, 16);
            this.infillLabel0.TabIndex = 112;
            this.infillLabel0.Text = "Заполнение";
            // 
            // loopsLabel0
            // 
            this.loopsLabel0.AutoSize = true;
            this.loopsLabel0.BackColor = System.Drawing.Color.Transparent;
            this.loopsLabel0.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.loopsLabel0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.loopsLabel0.Location = new System.Drawing.Point(8, 114);
            this.loopsLabel0.Name = "loopsLabel0";
            this.loopsLabel0.Size = new System.Drawing.Size(73, 16);
            this.loopsLabel0.TabIndex = 111;
            this.loopsLabel0.Text = "Внут. перим.";
            // 
            // perimsLabel0
            // 
            this.perimsLabel0.AutoSize = true;
            this.perimsLabel0.BackColor = System.Drawing.Color.Transparent;
            this.perimsLabel0.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.perimsLabel0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.perimsLabel0.Location = new System.Drawing.Point(8, 52);
            this.perimsLabel0.Name = "perimsLabel0";
            this.perimsLabel0.Size = new System.Drawing.Size(66, 16);
            this.perimsLabel0.TabIndex = 110;
            this.perimsLabel0.Text = "Периметры";
            // 
            // supportInterfaceValue0
            // 
            this.supportInterfaceValue0.BackColor = System.Drawing.Color.Transparent;
            this.supportInterfaceValue0.DecimalPlaces = 0;
            this.supportInterfaceValue0.ErrorState = false;
            this.supportInterfaceValue0.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportInterfaceValue0.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportInterfaceValue0.FixedText = "мм/c";
            this.supportInterfaceValue0.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportInterfaceValue0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.supportInterfaceValue0.IsMixedMode = false;
            this.supportInterfaceValue0.IsValueBox = true;
            this.supportInterfaceValue0.Location = new System.Drawing.Point(11, 255);
            this.supportInterfaceValue0.Mask = "";
            this.supportInterfaceValue0.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.supportInterfaceValue0.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportInterfaceValue0.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.supportInterfaceValue0.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportInterfaceValue0.Name = "supportInterfaceValue0";
            this.supportInterfaceValue0.Size = new System.Drawing.Size(96, 34);
            this.supportInterfaceValue0.TabIndex = 109;
            this.supportInterfaceValue0.TextString = "20";
            this.supportInterfaceValue0.UseFocusFrame = true;
            this.supportInterfaceValue0.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.supportInterfaceValue0.ValueChanged += new System.EventHandler(this.perimetersValue0_ValueChanged);
            // 
            // supportValue0
            // 
            this.supportValue0.BackColor = System.Drawing.Color.Transparent;
            this.supportValue0.DecimalPlaces = 0;
            this.supportValue0.ErrorState = false;
            this.supportValue0.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportValue0.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportValue0.FixedText = "мм/c";
            this.supportValue0.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportValue0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.supportValue0.IsMixedMode = false;
            this.supportValue0.IsValueBox = true;
            this.supportValue0.Location = new System.Drawing.Point(11, 317);
            this.supportValue0.Mask = "";
            this.supportValue0.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.supportValue0.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportValue0.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.supportValue0.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportValue0.Name = "supportValue0";
            this.supportValue0.Size = new System.Drawing.Size(96, 34);
            this.supportValue0.TabIndex = 108;
            this.supportValue0.TextString = "20";
            this.supportValue0.UseFocusFrame = true;
            this.supportValue0.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.supportValue0.ValueChanged += new System.EventHandler(this.perimetersValue0_ValueChanged);
            // 
            // infillValue0
            // 
            this.infillValue0.BackColor = System.Drawing.Color.Transparent;
            this.infillValue0.DecimalPlaces = 0;
            this.infillValue0.ErrorState = false;
            this.infillValue0.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.infillValue0.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.infillValue0.FixedText = "мм/c";
            this.infillValue0.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.infillValue0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.infillValue0.IsMixedMode = false;
            this.infillValue0.IsValueBox = true;
            this.infillValue0.Location = new System.Drawing.Point(11, 193);
            this.infillValue0.Mask = "";
            this.infillValue0.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.infillValue0.MaximumSize = new System.Drawing.Size(0, 34);
            this.infillValue0.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.infillValue0.MinimumSize = new System.Drawing.Size(0, 34);
            this.infillValue0.Name = "infillValue0";
            this.infillValue0.Size = new System.Drawing.Size(96, 34);
            this.infillValue0.TabIndex = 107;
            this.infillValue0.TextString = "20";
            this.infillValue0.UseFocusFrame = true;
            this.infillValue0.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.infillValue0.ValueChanged += new System.EventHandler(this.perimetersValue0_ValueChanged);
            // 
            // perimetersValue0
            // 
            this.perimetersValue0.BackColor = System.Drawing.Color.Transparent;
            this.perimetersValue0.DecimalPlaces = 0;
            this.perimetersValue0.ErrorState = false;
            this.perimetersValue0.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.perimetersValue0.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.perimetersValue0.FixedText = "мм/c";
            this.perimetersValue0.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.perimetersValue0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.perimetersValue0.IsMixedMode = false;
            this.perimetersValue0.IsValueBox = true;
            this.perimetersValue0.Location = new System.Drawing.Point(11, 69);
            this.perimetersValue0.Mask = "";
            this.perimetersValue0.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.perimetersValue0.MaximumSize = new System.Drawing.Size(0, 34);
            this.perimetersValue0.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.perimetersValue0.MinimumSize = new System.Drawing.Size(0, 34);
            this.perimetersValue0.Name = "perimetersValue0";
            this.perimetersValue0.Size = new System.Drawing.Size(96, 34);
            this.perimetersValue0.TabIndex = 105;
            this.perimetersValue0.TextString = "20";
            this.perimetersValue0.UseFocusFrame = true;
            this.perimetersValue0.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.perimetersValue0.ValueChanged += new System.EventHandler(this.perimetersValue0_ValueChanged);
            // 
            // loopsValue0
            // 
            this.loopsValue0.BackColor = System.Drawing.Color.Transparent;
            this.loopsValue0.DecimalPlaces = 0;
            this.loopsValue0.ErrorState = false;
            this.loopsValue0.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.loopsValue0.FixedFont = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.loopsValue0.FixedText = "мм/c";
            this.loopsValue0.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.loopsValue0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.loopsValue0.IsMixedMode = false;
            this.loopsValue0.IsValueBox = true;
            this.loopsValue0.Location = new System.Drawing.Point(11, 131);
            this.loopsValue0.Mask = "";
            this.loopsValue0.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.loopsValue0.MaximumSize = new System.Drawing.Size(0, 34);
            this.loopsValue0.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.loopsValue0.MinimumSize = new System.Drawing.Size(0, 34);
            this.loopsValue0.Name = "loopsValue0";
            this.loopsValue0.Size = new System.Drawing.Size(96, 34);
            this.loopsValue0.TabIndex = 106;
            this.loopsValue0.TextString = "20";
            this.loopsValue0.UseFocusFrame = true;
            this.loopsValue0.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.loopsValue0.ValueChanged += new System.EventHandler(this.perimetersValue0_ValueChanged);
            // 
            // presetsComboBox0
            // 
            this.presetsComboBox0.BackColor = System.Drawing.Color.Transparent;
            this.presetsComboBox0.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.presetsComboBox0.DropDownHeight = 200;
            this.presetsComboBox0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.presetsComboBox0.DropDownWidth = 96;
            this.presetsComboBox0.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.presetsComboBox0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.presetsComboBox0.IsDroppedDown = false;
            this.presetsComboBox0.IsMixedMode = false;
            this.presetsComboBox0.ItemsArray = new string[0];
            this.presetsComboBox0.Location = new System.Drawing.Point(11, 7);
            this.presetsComboBox0.MaxDropDownItems = 8;
            this.presetsComboBox0.MaxLength = 0;
            this.presetsComboBox0.Name = "presetsComboBox0";
            this.presetsComboBox0.Padding = new System.Windows.Forms.Padding(5);
            this.presetsComboBox0.SelectedIndex = -1;
            this.presetsComboBox0.SelectedItem = null;
            this.presetsComboBox0.ShowItemToolTip = false;
            this.presetsComboBox0.Size = new System.Drawing.Size(96, 34);
            this.presetsComboBox0.Sorted = false;
            this.presetsComboBox0.TabIndex = 82;
            this.presetsComboBox0.TransparentImage = null;
            this.presetsComboBox0.UseFocusFrame = true;
            this.presetsComboBox0.SelectedIndexChanged += new System.EventHandler(this.presetsComboBox0_SelectedIndexChanged);
            // 
            // printTaskPresetsButton
            // 
            this.printTaskPresetsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.printTaskPresetsButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.printTaskPresetsButton.Enabled = false;
            this.printTaskPresetsButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.printTaskPresetsButton.FlatAppearance.BorderSize = 0;
            this.printTaskPresetsButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.printTaskPresetsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(199)))), ((int)(((byte)(207)))));
            this.printTaskPresetsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printTaskPresetsButton.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.printTaskPresetsButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.printTaskPresetsButton.Image = global::TaskBuilder.Properties.Resources.strelka_vniz;
            this.printTaskPresetsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.printTaskPresetsButton.Location = new System.Drawing.Point(0, 220);
            this.printTaskPresetsButton.Name = "printTaskPresetsButton";
            this.printTaskPresetsButton.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.printTaskPresetsButton.Size = new System.Drawing.Size(298, 25);
            this.printTaskPresetsButton.TabIndex = 87;
            this.printTaskPresetsButton.Text = "Скоростной режим";
            this.printTaskPresetsButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.printTaskPresetsButton.UseVisualStyleBackColor = false;
            this.printTaskPresetsButton.Visible = false;
            this.printTaskPresetsButton.Click += new System.EventHandler(this.printTaskPresetsButton_Click);
            // 
            // nozzlesPanel
            // 
            this.nozzlesPanel.Controls.Add(this.preheatButton);
            this.nozzlesPanel.Controls.Add(this.chamber);
            this.nozzlesPanel.Controls.Add(this.n2Material);
            this.nozzlesPanel.Controls.Add(this.n2Size);
            this.nozzlesPanel.Controls.Add(this.n1Material);
            this.nozzlesPanel.Controls.Add(this.bed);
            this.nozzlesPanel.Controls.Add(this.n1Size);
            this.nozzlesPanel.Controls.Add(this.t2);
            this.nozzlesPanel.Controls.Add(this.t1);
            this.nozzlesPanel.Controls.Add(this.n2PictureBox);
            this.nozzlesPanel.Controls.Add(this.n1PictureBox);
            this.nozzlesPanel.Controls.Add(this.delimeter2);
            this.nozzlesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.nozzlesPanel.DoubleBuffer = true;
            this.nozzlesPanel.IsMyBackgroundDraw = false;
            this.nozzlesPanel.LeftBottomImage = null;
            this.nozzlesPanel.Location = new System.Drawing.Point(0, 98);
            this.nozzlesPanel.Name = "nozzlesPanel";
            this.nozzlesPanel.RightBottomImage = null;
            this.nozzlesPanel.Size = new System.Drawing.Size(298, 122);
            this.nozzlesPanel.TabIndex = 86;
            this.nozzlesPanel.Visible = false;
            // 
            // preheatButton
            // 
            this.preheatButton.Active = false;
            this.preheatButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.preheatButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.preheatButton.BackgroundImage = global::TaskBuilder.Properties.Resources.PreheatOn;
            this.preheatButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.preheatButton.FlatAppearance.BorderSize = 0;
            this.preheatButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.preheatButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.preheatButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.preheatButton.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.preheatButton.ForeColor = System.Drawing.Color.White;
            this.preheatButton.Location = new System.Drawing.Point(11, 92);
            this.preheatButton.Margin = new System.Windows.Forms.Padding(0);
            this.preheatButton.Name = "preheatButton";
            this.preheatButton.Size = new System.Drawing.Size(276, 22);
            this.preheatButton.TabIndex = 97;
            this.preheatButton.Tag = "0";
            this.preheatButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.preheatButton.TransparentImage = null;
            this.preheatButton.UseVisualStyleBackColor = false;
            this.preheatButton.EnabledChanged += new System.EventHandler(this.preheatButton_EnabledChanged);
            this.preheatButton.Click += new System.EventHandler(this.preheatButton_Click);
            this.preheatButton.MouseEnter += new System.EventHandler(this.preheatButton_MouseEnter);
            this.preheatButton.MouseLeave += new System.EventHandler(this.preheatButton_MouseLeave);
            // 
            // chamber
            // 
            this.chamber.AutoSize = true;
            this.chamber.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chamber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.chamber.Location = new System.Drawing.Point(157, 68);
            this.chamber.Margin = new System.Windows.Forms.Padding(0);
            this.chamber.Name = "chamber";
            this.chamber.Size = new System.Drawing.Size(95, 18);
            this.chamber.TabIndex = 96;
            this.chamber.Text = "Камера: 45 °C";
            this.chamber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // n2Material
            // 
            this.n2Material.AutoSize = true;
            this.n2Material.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.n2Material.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.n2Material.Location = new System.Drawing.Point(185, 38);
            this.n2Material.Margin = new System.Windows.Forms.Padding(0);
            this.n2Material.Name = "n2Material";
            this.n2Material.Size = new System.Drawing.Size(77, 18);
            this.n2Material.TabIndex = 95;
            this.n2Material.Text = "RENVERA PLA";
            this.n2Material.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // n2Size
            // 
            this.n2Size.AutoSize = true;
            this.n2Size.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.n2Size.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.n2Size.Location = new System.Drawing.Point(155, 38);
            this.n2Size.Margin = new System.Windows.Forms.Padding(0);
            this.n2Size.Name = "n2Size";
            this.n2Size.Size = new System.Drawing.Size(27, 18);
            this.n2Size.TabIndex = 94;
            this.n2Size.Text = "0.3";
            this.n2Size.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // n1Material
            // 
            this.n1Material.AutoSize = true;
            this.n1Material.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.n1Material.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.n1Material.Location = new System.Drawing.Point(39, 38);
            this.n1Material.Margin = new System.Windows.Forms.Padding(0);
            this.n1Material.Name = "n1Material";
            this.n1Material.Size = new System.Drawing.Size(77, 18);
            this.n1Material.TabIndex = 93;
            this.n1Material.Text = "RENVERA PLA";
            this.n1Material.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bed
            // 
            this.bed.AutoSize = true;
            this.bed.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.bed.Location = new System.Drawing.Point(9, 68);
            this.bed.Margin = new System.Windows.Forms.Padding(0);
            this.bed.Name = "bed";
            this.bed.Size = new System.Drawing.Size(118, 18);
            this.bed.TabIndex = 92;
            this.bed.Text = "Платформа: 45 °C";
            this.bed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // n1Size
            // 
            this.n1Size.AutoSize = true;
            this.n1Size.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.n1Size.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.n1Size.Location = new System.Drawing.Point(9, 38);
            this.n1Size.Margin = new System.Windows.Forms.Padding(0);
            this.n1Size.Name = "n1Size";
            this.n1Size.Size = new System.Drawing.Size(27, 18);
            this.n1Size.TabIndex = 91;
            this.n1Size.Text = "0.3";
            this.n1Size.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // t2
            // 
            this.t2.AutoSize = true;
            this.t2.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.t2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.t2.Location = new System.Drawing.Point(185, 14);
            this.t2.Margin = new System.Windows.Forms.Padding(0);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(48, 18);
            this.t2.TabIndex = 90;
            this.t2.Text = "210 °C";
            this.t2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // t1
            // 
            this.t1.AutoSize = true;
            this.t1.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.t1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.t1.Location = new System.Drawing.Point(39, 14);
            this.t1.Margin = new System.Windows.Forms.Padding(0);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(48, 18);
            this.t1.TabIndex = 89;
            this.t1.Text = "210 °C";
            this.t1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // n2PictureBox
            // 
            this.n2PictureBox.Image = global::TaskBuilder.Properties.Resources.NetNozzle2;
            this.n2PictureBox.Location = new System.Drawing.Point(160, 15);
            this.n2PictureBox.Name = "n2PictureBox";
            this.n2PictureBox.Size = new System.Drawing.Size(14, 16);
            this.n2PictureBox.TabIndex = 88;
            this.n2PictureBox.TabStop = false;
            // 
            // n1PictureBox
            // 
            this.n1PictureBox.Image = global::TaskBuilder.Properties.Resources.NetNozzle1;
            this.n1PictureBox.Location = new System.Drawing.Point(14, 15);
            this.n1PictureBox.Name = "n1PictureBox";
            this.n1PictureBox.Size = new System.Drawing.Size(14, 16);
            this.n1PictureBox.TabIndex = 87;
            this.n1PictureBox.TabStop = false;
            // 
            // delimeter2
            // 
            this.delimeter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.delimeter2.Image = global::TaskBuilder.Properties.Resources.NetDelimeter;
            this.delimeter2.Location = new System.Drawing.Point(0, 121);
            this.delimeter2.Name = "delimeter2";
            this.delimeter2.Size = new System.Drawing.Size(298, 1);
            this.delimeter2.TabIndex = 86;
            this.delimeter2.TabStop = false;
            // 
            // noConnectionPanel
            // 
            this.noConnectionPanel.Controls.Add(this.noConnectionLabel);
            this.noConnectionPanel.Controls.Add(this.delimeter6);
            this.noConnectionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.noConnectionPanel.DoubleBuffer = true;
            this.noConnectionPanel.IsMyBackgroundDraw = false;
            this.noConnectionPanel.LeftBottomImage = null;
            this.noConnectionPanel.Location = new System.Drawing.Point(0, 0);
            this.noConnectionPanel.Name = "noConnectionPanel";
            this.noConnectionPanel.RightBottomImage = null;
            this.noConnectionPanel.Size = new System.Drawing.Size(298, 98);
            this.noConnectionPanel.TabIndex = 96;
            // 
            // noConnectionLabel
            // 
            this.noConnectionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noConnectionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.noConnectionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.noConnectionLabel.Location = new System.Drawing.Point(0, 0);
            this.noConnectionLabel.Name = "noConnectionLabel";
            this.noConnectionLabel.Size = new System.Drawing.Size(298, 97);
            this.noConnectionLabel.TabIndex = 87;
            this.noConnectionLabel.Text = "Нет соединения с принтером";
            this.noConnectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // delimeter6
            // 
            this.delimeter6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.delimeter6.Image = global::TaskBuilder.Properties.Resources.NetDelimeter;
            this.delimeter6.Location = new System.Drawing.Point(0, 97);
            this.delimeter6.Name = "delimeter6";
            this.delimeter6.Size = new System.Drawing.Size(298, 1);
            this.delimeter6.TabIndex = 86;
            this.delimeter6.TabStop = false;
            // 
            // plPanel
            // 
            this.plPanel.Controls.Add(this.tasksListPanel);
            this.plPanel.Controls.Add(this.topPanel);
            this.plPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plPanel.DoubleBuffer = true;
            this.plPanel.IsMyBackgroundDraw = false;
            this.plPanel.LeftBottomImage = null;
            this.plPanel.Location = new System.Drawing.Point(0, 169);
            this.plPanel.Name = "plPanel";
            this.plPanel.RightBottomImage = null;
            this.plPanel.Size = new System.Drawing.Size(298, 699);
            this.plPanel.TabIndex = 96;
            this.plPanel.Visible = false;
            // 
            // tasksListPanel
            // 
            this.tasksListPanel.AllowDrop = true;
            this.tasksListPanel.AutoScroll = true;
            this.tasksListPanel.ContextMenuStrip = this.cmsPrinterTasksList;
            this.tasksListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tasksListPanel.Enabled = false;
            this.tasksListPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.tasksListPanel.Location = new System.Drawing.Point(0, 73);
            this.tasksListPanel.Name = "tasksListPanel";
            this.tasksListPanel.Padding = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.tasksListPanel.Size = new System.Drawing.Size(298, 626);
            this.tasksListPanel.TabIndex = 63;
            this.tasksListPanel.WrapContents = false;
            this.tasksListPanel.VisibleScrollbarsChanged += new System.EventHandler(this.tasksListPanel_VisibleScrollbarsChanged);
            this.tasksListPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.tasksListPanel_DragDrop);
            this.tasksListPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.tasksListPanel_DragEnter);
            this.tasksListPanel.DragLeave += new System.EventHandler(this.tasksListPanel_DragLeave);
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.delimeter5);
            this.topPanel.Controls.Add(this.printListsLabel);
            this.topPanel.Controls.Add(this.listErrorPanel);
            this.topPanel.Controls.Add(this.printListButton);
            this.topPanel.Controls.Add(this.printListsComboBox);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.DoubleBuffer = true;
            this.topPanel.IsMyBackgroundDraw = false;
            this.topPanel.LeftBottomImage = null;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.RightBottomImage = null;
            this.topPanel.Size = new System.Drawing.Size(298, 73);
            this.topPanel.TabIndex = 1;
            // 
            // delimeter5
            // 
            this.delimeter5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.delimeter5.Image = global::TaskBuilder.Properties.Resources.NetDelimeter;
            this.delimeter5.Location = new System.Drawing.Point(0, 72);
            this.delimeter5.Name = "delimeter5";
            this.delimeter5.Size = new System.Drawing.Size(298, 1);
            this.delimeter5.TabIndex = 91;
            this.delimeter5.TabStop = false;
            // 
            // printListsLabel
            // 
            this.printListsLabel.AutoEllipsis = true;
            this.printListsLabel.AutoSize = true;
            this.printListsLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.printListsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.printListsLabel.Location = new System.Drawing.Point(8, 11);
            this.printListsLabel.Name = "printListsLabel";
            this.printListsLabel.Size = new System.Drawing.Size(68, 16);
            this.printListsLabel.TabIndex = 90;
            this.printListsLabel.Text = "Принтлисты";
            // 
            // listErrorPanel
            // 
            this.listErrorPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.listErrorPanel.DoubleBuffer = true;
            this.listErrorPanel.IsMyBackgroundDraw = false;
            this.listErrorPanel.LeftBottomImage = null;
            this.listErrorPanel.Location = new System.Drawing.Point(194, 27);
            this.listErrorPanel.Name = "listErrorPanel";
            this.listErrorPanel.RightBottomImage = null;
            this.listErrorPanel.Size = new System.Drawing.Size(20, 34);
            this.listErrorPanel.TabIndex = 83;
            // 
            // printListButton
            // 
            this.printListButton.Active = false;
            this.printListButton.BackColor = System.Drawing.Color.Transparent;
            this.printListButton.BackgroundImage = global::TaskBuilder.Properties.Resources.NetPLModeButtonOn;
            this.printListButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.printListButton.Enabled = false;
            this.printListButton.FlatAppearance.BorderSize = 0;
            this.printListButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.printListButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.printListButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printListButton.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.printListButton.ForeColor = System.Drawing.Color.White;
            this.printListButton.Location = new System.Drawing.Point(226, 26);
            this.printListButton.Margin = new System.Windows.Forms.Padding(0);
            this.printListButton.Name = "printListButton";
            this.printListButton.Size = new System.Drawing.Size(58, 34);
            this.printListButton.TabIndex = 82;
            this.printListButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.printListButton.TransparentImage = null;
            this.printListButton.UseVisualStyleBackColor = false;
            this.printListButton.EnabledChanged += new System.EventHandler(this.printListButton_EnabledChanged);
            this.printListButton.Click += new System.EventHandler(this.printListButton_Click);
            this.printListButton.MouseEnter += new System.EventHandler(this.printListButton_MouseEnter);
            this.printListButton.MouseLeave += new System.EventHandler(this.printListButton_MouseLeave);
            // 
            // printListsComboBox
            // 
            this.printListsComboBox.BackColor = System.Drawing.Color.Transparent;
            this.printListsComboBox.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.printListsComboBox.DropDownHeight = 200;
            this.printListsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printListsComboBox.DropDownWidth = 180;
            this.printListsComboBox.Enabled = false;
            this.printListsComboBox.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.printListsComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.printListsComboBox.IsDroppedDown = false;
            this.printListsComboBox.IsMixedMode = false;
            this.printListsComboBox.ItemsArray = new string[0];
            this.printListsComboBox.Location = new System.Drawing.Point(11, 27);
            this.printListsComboBox.MaxDropDownItems = 8;
            this.printListsComboBox.MaxLength = 0;
            this.printListsComboBox.Name = "printListsComboBox";
            this.printListsComboBox.Padding = new System.Windows.Forms.Padding(5);
            this.printListsComboBox.SelectedIndex = -1;
            this.printListsComboBox.SelectedItem = null;
            this.printListsComboBox.ShowItemToolTip = false;
            this.printListsComboBox.Size = new System.Drawing.Size(180, 34);
            this.printListsComboBox.Sorted = true;
            this.printListsComboBox.TabIndex = 79;
            this.printListsComboBox.TransparentImage = null;
            this.printListsComboBox.UseFocusFrame = true;
            this.printListsComboBox.SelectedIndexChanged += new System.EventHandler(this.printListsComboBox_SelectedIndexChanged);
            this.printListsComboBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.printListsComboBox_KeyUp);
            this.printListsComboBox.Leave += new System.EventHandler(this.printListsComboBox_Leave);
            // 
            // profilesPanel
            // 
            this.profilesPanel.Controls.Add(this.printerProfiles);
            this.profilesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profilesPanel.DoubleBuffer = true;
            this.profilesPanel.IsMyBackgroundDraw = false;
            this.profilesPanel.LeftBottomImage = null;
            this.profilesPanel.Location = new System.Drawing.Point(0, 169);
            this.profilesPanel.Name = "profilesPanel";
            this.profilesPanel.RightBottomImage = null;
            this.profilesPanel.Size = new System.Drawing.Size(298, 699);
            this.profilesPanel.TabIndex = 96;
            this.profilesPanel.Visible = false;
            // 
            // printerProfiles
            // 
            this.printerProfiles.AllowDrag = true;
            this.printerProfiles.AllowDrop = true;
            this.printerProfiles.AllowMouseHover = false;
            this.printerProfiles.AllowSubItemSelection = false;
            this.printerProfiles.ApplyFocusStyle = false;
            backgroundProcessStyle1.BorderCornerRadius = 1;
            borderCornerShape1.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            borderCornerShape1.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            borderCornerShape1.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            borderCornerShape1.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            backgroundProcessStyle1.BorderCornerShape = borderCornerShape1;
            backgroundProcessStyle1.Padding = new System.Windows.Forms.Padding(0);
            this.printerProfiles.BackgroundProcessStyle = backgroundProcessStyle1;
            treeListViewColorStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            treeListViewColorStyle1.FillStyle = LidorSystems.IntegralUI.Style.FillStyle.Solid;
            treeListViewColorStyle1.FocusFrameColor = System.Drawing.Color.Transparent;
            treeListViewColorStyle1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.printerProfiles.ColorStyle = treeListViewColorStyle1;
            listColumnFormatStyle1.BorderCornerRadius = 1;
            borderCornerShape2.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            borderCornerShape2.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            borderCornerShape2.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            borderCornerShape2.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            listColumnFormatStyle1.BorderCornerShape = borderCornerShape2;
            listColumnFormatStyle1.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            listColumnFormatStyle1.BorderVisibility = LidorSystems.IntegralUI.Style.BorderVisibility.Right;
            listColumnFormatStyle1.DataFormatInfo = new System.Globalization.CultureInfo("ru-RU");
            this.printerProfiles.ColumnFormatStyle = listColumnFormatStyle1;
            treeListViewColumn1.FooterRect = ((System.Drawing.RectangleF)(resources.GetObject("treeListViewColumn1.FooterRect")));
            treeListViewColumn1.FooterText = "Footer 1";
            listColumnFormatStyle2.DataFormatInfo = new System.Globalization.CultureInfo("ru-RU");
            listColumnFormatStyle2.FooterFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            listColumnFormatStyle2.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            treeListViewColumn1.FormatStyle = listColumnFormatStyle2;
            treeListViewColumn1.HeaderRect = ((System.Drawing.RectangleF)(resources.GetObject("treeListViewColumn1.HeaderRect")));
            treeListViewColumn1.HeaderText = "Column 1";
            treeListViewColumn1.Width = 263;
            treeListViewColumn2.ContentControlVisibility = LidorSystems.IntegralUI.Lists.ContentControlVisibility.Mouse;
            treeListViewColumn2.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Image;
            treeListViewColumn2.FooterRect = ((System.Drawing.RectangleF)(resources.GetObject("treeListViewColumn2.FooterRect")));
            treeListViewColumn2.FooterText = "Footer 2";
            listColumnFormatStyle3.DataFormatInfo = new System.Globalization.CultureInfo("ru-RU");
            listColumnFormatStyle3.FooterFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            listColumnFormatStyle3.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            treeListViewColumn2.FormatStyle = listColumnFormatStyle3;
            treeListViewColumn2.HeaderRect = ((System.Drawing.RectangleF)(resources.GetObject("treeListViewColumn2.HeaderRect")));
            treeListViewColumn2.HeaderText = "Column 2";
            treeListViewColumn2.Width = 5;
            treeListViewColumn3.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Item;
            treeListViewColumn3.FooterRect = ((System.Drawing.RectangleF)(resources.GetObject("treeListViewColumn3.FooterRect")));
            treeListViewColumn3.FooterText = "Footer 3";
            listColumnFormatStyle4.DataFormatInfo = new System.Globalization.CultureInfo("ru-RU");
            listColumnFormatStyle4.FooterFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            listColumnFormatStyle4.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            treeListViewColumn3.FormatStyle = listColumnFormatStyle4;
            treeListViewColumn3.HeaderRect = ((System.Drawing.RectangleF)(resources.GetObject("treeListViewColumn3.HeaderRect")));
            treeListViewColumn3.HeaderText = "Column 3";
            treeListViewColumn3.Width = 26;
            this.printerProfiles.Columns.AddRange(new object[] {
            treeListViewColumn1,
            treeListViewColumn2,
            treeListViewColumn3});
            this.printerProfiles.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.printerProfiles.ContentPanel.Location = new System.Drawing.Point(2, 2);
            this.printerProfiles.ContentPanel.Name = "";
            this.printerProfiles.ContentPanel.Size = new System.Drawing.Size(294, 695);
            this.printerProfiles.ContentPanel.TabIndex = 3;
            this.printerProfiles.ContentPanel.TabStop = false;
            this.printerProfiles.Cursor = System.Windows.Forms.Cursors.Default;
            this.printerProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printerProfiles.DragDropMode = LidorSystems.IntegralUI.DragDropMode.LineVertical;
            this.printerProfiles.ExpandingColumn = treeListViewColumn1;
            listItemColorStyle1.FocusFrameColor = System.Drawing.Color.Transparent;
            this.printerProfiles.FocusedNodeStyle = listItemColorStyle1;
            listItemColorStyle2.FocusFrameColor = System.Drawing.Color.Transparent;
            this.printerProfiles.FocusedSubItemStyle = listItemColorStyle2;
            this.printerProfiles.Footer = false;
            treeListViewFormatStyle1.BorderCornerRadius = 1;
            borderCornerShape3.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            borderCornerShape3.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            borderCornerShape3.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            borderCornerShape3.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            treeListViewFormatStyle1.BorderCornerShape = borderCornerShape3;
            treeListViewFormatStyle1.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            treeListViewFormatStyle1.BorderVisibility = LidorSystems.IntegralUI.Style.BorderVisibility.None;
            treeListViewFormatStyle1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            treeListViewFormatStyle1.Padding = new System.Windows.Forms.Padding(0);
            this.printerProfiles.FormatStyle = treeListViewFormatStyle1;
            this.printerProfiles.Header = false;
            this.printerProfiles.Location = new System.Drawing.Point(0, 0);
            this.printerProfiles.Name = "printerProfiles";
            listItemFormatStyle1.BorderCornerRadius = 1;
            borderCornerShape4.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            borderCornerShape4.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            borderCornerShape4.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            borderCornerShape4.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            listItemFormatStyle1.BorderCornerShape = borderCornerShape4;
            listItemFormatStyle1.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            listItemFormatStyle1.BorderVisibility = LidorSystems.IntegralUI.Style.BorderVisibility.None;
            listItemFormatStyle1.ContentSpacing = 0;
            listItemFormatStyle1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            listItemFormatStyle1.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.printerProfiles.NodeFormatStyle = listItemFormatStyle1;
            this.printerProfiles.NodeSpacing = 0;
            listItemColorStyle3.FocusFrameColor = System.Drawing.Color.Transparent;
            this.printerProfiles.NormalNodeStyle = listItemColorStyle3;
            listItemColorStyle4.FocusFrameColor = System.Drawing.Color.Transparent;
            this.printerProfiles.NormalSubItemStyle = listItemColorStyle4;
            listItemColorStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(199)))), ((int)(((byte)(207)))));
            listItemColorStyle5.FillStyle = LidorSystems.IntegralUI.Style.FillStyle.Solid;
            listItemColorStyle5.FocusFrameColor = System.Drawing.Color.Transparent;
            this.printerProfiles.SelectedNodeStyle = listItemColorStyle5;
            listItemColorStyle6.FocusFrameColor = System.Drawing.Color.Transparent;
            this.printerProfiles.SelectedSubItemStyle = listItemColorStyle6;
            this.printerProfiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.printerProfiles.ShowDropMarker = false;
            this.printerProfiles.Size = new System.Drawing.Size(298, 699);
            listItemFormatStyle2.BorderCornerRadius = 1;
            borderCornerShape5.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            borderCornerShape5.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            borderCornerShape5.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            borderCornerShape5.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Normal;
            listItemFormatStyle2.BorderCornerShape = borderCornerShape5;
            listItemFormatStyle2.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            listItemFormatStyle2.BorderVisibility = LidorSystems.IntegralUI.Style.BorderVisibility.None;
            listItemFormatStyle2.ContentSpacing = 0;
            listItemFormatStyle2.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            listItemFormatStyle2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.printerProfiles.SubItemFormatStyle = listItemFormatStyle2;
            this.printerProfiles.TabIndex = 59;
            this.printerProfiles.Text = "treeListView1";
            this.printerProfiles.VisualStyle = LidorSystems.IntegralUI.Style.VisualStyle.Office2007;
            this.printerProfiles.AfterCollapse += new LidorSystems.IntegralUI.ObjectEventHandler(this.printerProfiles_AfterCollapse);
            this.printerProfiles.ItemSelectionChanged += new LidorSystems.IntegralUI.ObjectEventHandler(this.printerProfiles_ItemSelectionChanged);
            this.printerProfiles.AfterLabelEdit += new LidorSystems.IntegralUI.ObjectEditEventHandler(this.printerProfiles_AfterLabelEdit);
            this.printerProfiles.BeforeSelect += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.printerProfiles_BeforeSelect);
            this.printerProfiles.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.printerProfiles_ItemDrag);
            this.printerProfiles.ScrollBarVisibilityChanged += new System.EventHandler(this.printerProfiles_ScrollBarVisibilityChanged);
            this.printerProfiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.printerProfiles_DragDrop);
            this.printerProfiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.printerProfiles_DragEnter);
            this.printerProfiles.DragLeave += new System.EventHandler(this.printerProfiles_DragLeave);
            this.printerProfiles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.printerProfiles_MouseClick);
            this.printerProfiles.MouseEnter += new System.EventHandler(this.printerProfiles_MouseEnter);
            this.printerProfiles.MouseLeave += new System.EventHandler(this.printerProfiles_MouseLeave);
            this.printerProfiles.MouseMove += new System.Windows.Forms.MouseEventHandler(this.printerProfiles_MouseMove);
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.leftLabel);
            this.headerPanel.Controls.Add(this.leftTimeLabel);
            this.headerPanel.Controls.Add(this.fileName);
            this.headerPanel.Controls.Add(this.printerNameLabel);
            this.headerPanel.Controls.Add(this.delimeter1);
            this.headerPanel.Controls.Add(this.progress);
            this.headerPanel.Controls.Add(this.pauseButton);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.DoubleBuffer = true;
            this.headerPanel.IsMyBackgroundDraw = false;
            this.headerPanel.LeftBottomImage = null;
            this.headerPanel.Location = new System.Drawing.Point(0, 76);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.RightBottomImage = null;
            this.headerPanel.Size = new System.Drawing.Size(298, 93);
            this.headerPanel.TabIndex = 0;
            // 
            // leftLabel
            // 
            this.leftLabel.AutoEllipsis = true;
            this.leftLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.leftLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.leftLabel.Location = new System.Drawing.Point(185, 38);
            this.leftLabel.Margin = new System.Windows.Forms.Padding(0);
            this.leftLabel.Name = "leftLabel";
            this.leftLabel.Size = new System.Drawing.Size(106, 16);
            this.leftLabel.TabIndex = 79;
            this.leftLabel.Text = "осталось";
            this.leftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.leftLabel.Visible = false;
            // 
            // leftTimeLabel
            // 
            this.leftTimeLabel.AutoEllipsis = true;
            this.leftTimeLabel.Font = new System.Drawing.Font("Trebuchet MS", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.leftTimeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.leftTimeLabel.Location = new System.Drawing.Point(188, 9);
            this.leftTimeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.leftTimeLabel.Name = "leftTimeLabel";
            this.leftTimeLabel.Size = new System.Drawing.Size(106, 29);
            this.leftTimeLabel.TabIndex = 78;
            this.leftTimeLabel.Text = "00:00";
            this.leftTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.leftTimeLabel.Visible = false;
            // 
            // fileName
            // 
            this.fileName.AutoEllipsis = true;
            this.fileName.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.fileName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.fileName.Location = new System.Drawing.Point(8, 61);
            this.fileName.Name = "fileName";
            this.fileName.Size = new System.Drawing.Size(283, 16);
            this.fileName.TabIndex = 77;
            this.fileName.Text = "Печать TEST.plgx";
            this.fileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fileName.Visible = false;
            // 
            // printerNameLabel
            // 
            this.printerNameLabel.AutoEllipsis = true;
            this.printerNameLabel.Font = new System.Drawing.Font("Trebuchet MS", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.printerNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.printerNameLabel.Location = new System.Drawing.Point(54, 9);
            this.printerNameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.printerNameLabel.Name = "printerNameLabel";
            this.printerNameLabel.Size = new System.Drawing.Size(130, 46);
            this.printerNameLabel.TabIndex = 76;
            this.printerNameLabel.Text = "Принтер 123456";
            this.printerNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // delimeter1
            // 
            this.delimeter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.delimeter1.Image = global::TaskBuilder.Properties.Resources.NetDelimeter;
            this.delimeter1.Location = new System.Drawing.Point(0, 92);
            this.delimeter1.Name = "delimeter1";
            this.delimeter1.Size = new System.Drawing.Size(298, 1);
            this.delimeter1.TabIndex = 74;
            this.delimeter1.TabStop = false;
            // 
            // progress
            // 
            this.progress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.progress.Location = new System.Drawing.Point(11, 82);
            this.progress.Maximum = 100;
            this.progress.Name = "progress";
            this.progress.Progress = 0;
            this.progress.Size = new System.Drawing.Size(276, 5);
            this.progress.Status = NetPrinterStatus.npsInitialState;
            this.progress.TabIndex = 72;
            // 
            // pauseButton
            // 
            this.pauseButton.Active = false;
            this.pauseButton.BackColor = System.Drawing.Color.Transparent;
            this.pauseButton.BackgroundImage = global::TaskBuilder.Properties.Resources.NetStartPauseButton;
            this.pauseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pauseButton.FlatAppearance.BorderSize = 0;
            this.pauseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pauseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pauseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pauseButton.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pauseButton.ForeColor = System.Drawing.Color.White;
            this.pauseButton.Image = global::TaskBuilder.Properties.Resources.NetPauseButtonOn;
            this.pauseButton.Location = new System.Drawing.Point(11, 11);
            this.pauseButton.Margin = new System.Windows.Forms.Padding(0);
            this.pauseButton.Name = "pauseButton";
            this.pauseButton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.pauseButton.Size = new System.Drawing.Size(40, 40);
            this.pauseButton.TabIndex = 71;
            this.pauseButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pauseButton.TransparentImage = null;
            this.pauseButton.UseVisualStyleBackColor = false;
            this.pauseButton.EnabledChanged += new System.EventHandler(this.pauseButton_EnabledChanged);
            this.pauseButton.Click += new System.EventHandler(this.pauseButton_Click);
            this.pauseButton.MouseEnter += new System.EventHandler(this.pauseButton_MouseEnter);
            this.pauseButton.MouseLeave += new System.EventHandler(this.pauseButton_MouseLeave);
            // 
            // localStoragePanel
            // 
            this.localStoragePanel.Controls.Add(this.manageTab);
            this.localStoragePanel.Controls.Add(this.printlistsTab);
            this.localStoragePanel.Controls.Add(this.profilesTab);
            this.localStoragePanel.Controls.Add(this.localStorageButton);
            this.localStoragePanel.Controls.Add(this.localStorageLabel);
            this.localStoragePanel.Controls.Add(this.pictureBox1);
            this.localStoragePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.localStoragePanel.DoubleBuffer = false;
            this.localStoragePanel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.localStoragePanel.ForeColor = System.Drawing.Color.White;
            this.localStoragePanel.IsMyBackgroundDraw = false;
            this.localStoragePanel.LeftBottomImage = null;
            this.localStoragePanel.Location = new System.Drawing.Point(0, 0);
            this.localStoragePanel.Margin = new System.Windows.Forms.Padding(0);
            this.localStoragePanel.Name = "localStoragePanel";
            this.localStoragePanel.RightBottomImage = null;
            this.localStoragePanel.Size = new System.Drawing.Size(298, 76);
            this.localStoragePanel.TabIndex = 97;
            this.localStoragePanel.Tag = "0";
            this.localStoragePanel.Text = "Локальное хранилище";
            this.localStoragePanel.EnabledChanged += new System.EventHandler(this.localStoragePanel_EnabledChanged);
            // 
            // manageTab
            // 
            this.manageTab.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.manageTab.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.manageTab.ForeColor = System.Drawing.Color.White;
            this.manageTab.HoveredTextColor = System.Drawing.Color.White;
            this.manageTab.Location = new System.Drawing.Point(1, 50);
            this.manageTab.Name = "manageTab";
            this.manageTab.SelectedTextColor = System.Drawing.Color.White;
            this.manageTab.Size = new System.Drawing.Size(98, 25);
            this.manageTab.State = TabStateType.Selected;
            this.manageTab.TabIndex = 78;
            this.manageTab.UnselectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.manageTab.Click += new System.EventHandler(this.manageTab_Click);
            // 
            // printlistsTab
            // 
            this.printlistsTab.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.printlistsTab.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.printlistsTab.ForeColor = System.Drawing.Color.White;
            this.printlistsTab.HoveredTextColor = System.Drawing.Color.White;
            this.printlistsTab.Location = new System.Drawing.Point(100, 50);
            this.printlistsTab.Name = "printlistsTab";
            this.printlistsTab.SelectedTextColor = System.Drawing.Color.White;
            this.printlistsTab.Size = new System.Drawing.Size(98, 25);
            this.printlistsTab.State = TabStateType.Unselected;
            this.printlistsTab.TabIndex = 79;
            this.printlistsTab.UnselectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.printlistsTab.Click += new System.EventHandler(this.manageTab_Click);
            // 
            // profilesTab
            // 
            this.profilesTab.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.profilesTab.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.profilesTab.ForeColor = System.Drawing.Color.White;
            this.profilesTab.HoveredTextColor = System.Drawing.Color.White;
            this.profilesTab.Location = new System.Drawing.Point(199, 50);
            this.profilesTab.Name = "profilesTab";
            this.profilesTab.SelectedTextColor = System.Drawing.Color.White;
            this.profilesTab.Size = new System.Drawing.Size(98, 25);
            this.profilesTab.State = TabStateType.Unselected;
            this.profilesTab.TabIndex = 80;
            this.profilesTab.UnselectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.profilesTab.Click += new System.EventHandler(this.manageTab_Click);
            // 
            // localStorageButton
            // 
            this.localStorageButton.Active = false;
            this.localStorageButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.localStorageButton.BackgroundImage = global::TaskBuilder.Properties.Resources.ButtonAddOn;
            this.localStorageButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.localStorageButton.FlatAppearance.BorderSize = 0;
            this.localStorageButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.localStorageButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.localStorageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.localStorageButton.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.localStorageButton.ForeColor = System.Drawing.Color.White;
            this.localStorageButton.Image = global::TaskBuilder.Properties.Resources.BackArrow;
            this.localStorageButton.Location = new System.Drawing.Point(248, 10);
            this.localStorageButton.Margin = new System.Windows.Forms.Padding(0);
            this.localStorageButton.MaximumSize = new System.Drawing.Size(0, 52);
            this.localStorageButton.Name = "localStorageButton";
            this.localStorageButton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.localStorageButton.Size = new System.Drawing.Size(40, 30);
            this.localStorageButton.TabIndex = 77;
            this.localStorageButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.localStorageButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.localStorageButton.TransparentImage = null;
            this.localStorageButton.UseVisualStyleBackColor = false;
            this.localStorageButton.EnabledChanged += new System.EventHandler(this.localStorageButton_EnabledChanged);
            this.localStorageButton.Click += new System.EventHandler(this.localStorageButton_Click);
            this.localStorageButton.MouseEnter += new System.EventHandler(this.localStorageButton_MouseEnter);
            this.localStorageButton.MouseLeave += new System.EventHandler(this.localStorageButton_MouseLeave);
            // 
            // localStorageLabel
            // 
            this.localStorageLabel.AutoSize = true;
            this.localStorageLabel.Font = new System.Drawing.Font("Trebuchet MS", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.localStorageLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.localStorageLabel.Location = new System.Drawing.Point(10, 15);
            this.localStorageLabel.Margin = new System.Windows.Forms.Padding(0);
            this.localStorageLabel.Name = "localStorageLabel";
            this.localStorageLabel.Size = new System.Drawing.Size(198, 23);
            this.localStorageLabel.TabIndex = 76;
            this.localStorageLabel.Text = "Вернуться в хранилище";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox1.Image = global::TaskBuilder.Properties.Resources.NetDelimeter;
            this.pictureBox1.Location = new System.Drawing.Point(0, 75);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(298, 1);
            this.pictureBox1.TabIndex = 75;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // PrintListPanel_V2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.managePanel);
            this.Controls.Add(this.plPanel);
            this.Controls.Add(this.profilesPanel);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.localStoragePanel);
            this.Name = "PrintListPanel_V2";
            this.Size = new System.Drawing.Size(298, 868);
            this.EnabledChanged += new System.EventHandler(this.PrintListPanel_V2_EnabledChanged);
            this.cmsPrinterTasksList.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.cmsPLManageButton.ResumeLayout(false);
            this.cmsProfile.ResumeLayout(false);
            this.managePanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delimeter4)).EndInit();
            this.errorsPanel.ResumeLayout(false);
            this.errorsPanel.PerformLayout();
            this.errorsOffsetPanel.ResumeLayout(false);
            this.printTaskPresetsMainPanel.ResumeLayout(false);
            this.printTaskPresetsMainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delimeter3)).EndInit();
            this.nozzlesPanel.ResumeLayout(false);
            this.nozzlesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.n2PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delimeter2)).EndInit();
            this.noConnectionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.delimeter6)).EndInit();
            this.plPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delimeter5)).EndInit();
            this.profilesPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printerProfiles)).EndInit();
            this.headerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.delimeter1)).EndInit();
            this.localStoragePanel.ResumeLayout(false);
            this.localStoragePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
