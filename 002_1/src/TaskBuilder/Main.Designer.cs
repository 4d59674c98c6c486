#pragma warning disable IDE1006

namespace TaskBuilder
{
    public partial class Main : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.openGCode = new System.Windows.Forms.OpenFileDialog();
            this.saveJobDialog = new System.Windows.Forms.SaveFileDialog();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.menu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadGCodeToolStripMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStartHistory = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripEndHistory = new System.Windows.Forms.ToolStripSeparator();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profileManagerToolStripMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.polygonConfigToolStripMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EduMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.feedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutPolygonXToolStripMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.topView = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.frontView = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.MinPanel = new System.Windows.Forms.Panel();
            this.ClosePanel = new System.Windows.Forms.Panel();
            this.MaxPanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.UDPServerTimer = new System.Windows.Forms.Timer(this.components);
            this.StateTimer = new System.Windows.Forms.Timer(this.components);
            this.contextSaveAsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.createFolderToolStripMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.createPrintlistToolStripMenuItem =
                new System.Windows.Forms.ToolStripMenuItem();
            this.activationLabel = new TaskBuilder.view.AccountManagement.Controls.ActivationInfoLabel();
            this.left_panel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.netPrintPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.netLayoutPanel = new TaskBuilder.view.utils.MyFlowLayoutPanel();
            this.netModesPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.cbViewMode = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.lbViewMode = new System.Windows.Forms.Label();
            this.tasksModeButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.listsModeButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.infoModeButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.tabPage3DView = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.motionColorsMode = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.motionColorsLabel = new TaskBuilder.view.utils.TransparentLabel();
            this.firstNozzleColor = new TaskBuilder.view.utils.ColorCheckBox();
            this.secondNozzleColor = new TaskBuilder.view.utils.ColorCheckBox();
            this.extLoopsColor = new TaskBuilder.view.utils.ColorCheckBox();
            this.seamColorCheckBox = new TaskBuilder.view.utils.ColorCheckBox();
            this.intLoopsColor = new TaskBuilder.view.utils.ColorCheckBox();
            this.infillColor = new TaskBuilder.view.utils.ColorCheckBox();
            this.topBottomColor = new TaskBuilder.view.utils.ColorCheckBox();
            this.supportColor = new TaskBuilder.view.utils.ColorCheckBox();
            this.supportISPColor = new TaskBuilder.view.utils.ColorCheckBox();
            this.supportSISPColor = new TaskBuilder.view.utils.ColorCheckBox();
            this.adhesionColor = new TaskBuilder.view.utils.ColorCheckBox();
            this.bridgesColor = new TaskBuilder.view.utils.ColorCheckBox();
            this.undo = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.redo = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.slider = new TaskBuilder.view.utils.VerticalSlider();
            this.printerSelectLabel = new TaskBuilder.view.utils.TransparentLabel();
            this.saveButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.showTaskButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.printerTypeCombo = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.sceneLabel = new System.Windows.Forms.Label();
            this.navigationPanel = new TaskBuilder.view.utils.NavigationPanel();
            this.tabModel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.holdTimer = new System.Windows.Forms.Timer(this.components);
            this.menu.SuspendLayout();
            this.HeaderPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.contextSaveAsMenu.SuspendLayout();
            this.left_panel.SuspendLayout();
            this.netPrintPanel.SuspendLayout();
            this.netModesPanel.SuspendLayout();
            this.tabPage3DView.SuspendLayout();
            this.SuspendLayout();
            // 
            // openGCode
            // 
            this.openGCode.Filter = "GCode/STL,AMF,3MF,OBJ,3DS|*.eptf;*.plgx;*.plg;*.gcode;*.stl;*.amf;*.3mf;*.obj;*.3ds|All files|*.*";
            this.openGCode.Multiselect = true;
            this.openGCode.Title = "Import G-Code";
            // 
            // saveJobDialog
            // 
            this.saveJobDialog.DefaultExt = "eptf";
            this.saveJobDialog.Filter = "GCode|*.eptf|All files|*.*";
            this.saveJobDialog.Title = "Save G-Code";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // menu
            // 
            this.menu.AutoSize = false;
            this.menu.BackColor = System.Drawing.Color.Gainsboro;
            this.menu.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel,
                ((byte)(204)));
            this.menu.GripMargin = new System.Windows.Forms.Padding(0);
            this.menu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menu.Location = new System.Drawing.Point(1, 41);
            this.menu.Name = "menu";
            this.menu.Padding = new System.Windows.Forms.Padding(0);
            this.menu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menu.Size = new System.Drawing.Size(1181, 28);
            this.menu.TabIndex = 1;
            this.menu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadGCodeToolStripMenuItem,
            this.toolStripStartHistory,
            this.toolStripEndHistory,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(62, 62, 62);
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(41, 28);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // loadGCodeToolStripMenuItem
            // 
            this.loadGCodeToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.loadGCodeToolStripMenuItem.Name = "loadGCodeToolStripMenuItem";
            this.loadGCodeToolStripMenuItem.ShortcutKeys =
                ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.loadGCodeToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.loadGCodeToolStripMenuItem.Text = "&Load G-Code";
            this.loadGCodeToolStripMenuItem.Click +=
                new System.EventHandler(this.toolGCodeLoad_Click);
            // 
            // toolStripStartHistory
            // 
            this.toolStripStartHistory.Name = "toolStripStartHistory";
            this.toolStripStartHistory.Size = new System.Drawing.Size(193, 6);
            // 
            // toolStripEndHistory
            // 
            this.toolStripEndHistory.Name = "toolStripEndHistory";
            this.toolStripEndHistory.Size = new System.Drawing.Size(193, 6);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.quitToolStripMenuItem.Text = "&Quit";
            this.quitToolStripMenuItem.Click +=
                new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem,
            this.profileManagerToolStripMenuItem,
            this.polygonConfigToolStripMenuItem});
            this.settingsToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(62, 62, 62);
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(58, 28);
            this.settingsToolStripMenuItem.Text = "&Config";
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // profileManagerToolStripMenuItem
            // 
            this.profileManagerToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.profileManagerToolStripMenuItem.Name = "profileManagerToolStripMenuItem";
            this.profileManagerToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.profileManagerToolStripMenuItem.Text = "Менеждер профилей пластиков";
            this.profileManagerToolStripMenuItem.Click +=
                new System.EventHandler(
                this.менеждерПрофилейПластиковToolStripMenuItem_Click);
            // 
            // polygonConfigToolStripMenuItem
            // 
            this.polygonConfigToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.polygonConfigToolStripMenuItem.Name = "polygonConfigToolStripMenuItem";
            this.polygonConfigToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.polygonConfigToolStripMenuItem.Text = "Настройка Polygon X";
            this.polygonConfigToolStripMenuItem.Click +=
                new System.EventHandler(
                this.настройкаPolygonXToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EduMenuItem,
            this.checkForUpdatesToolStripMenuItem,
            this.toolStripMenuItem2,
            this.feedbackToolStripMenuItem,
            this.aboutPolygonXToolStripMenuItem});
            this.helpToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(62, 62, 62);
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(46, 28);
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.DropDownOpening +=
                new System.EventHandler(
                this.helpToolStripMenuItem_DropDownOpening);
            // 
            // EduMenuItem
            // 
            this.EduMenuItem.Name = "EduMenuItem";
            this.EduMenuItem.Size = new System.Drawing.Size(226, 22);
            this.EduMenuItem.Text = "Образовательный ресурс";
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for updates";
            this.checkForUpdatesToolStripMenuItem.Click +=
                new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(223, 6);
            // 
            // feedbackToolStripMenuItem
            // 
            this.feedbackToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.feedbackToolStripMenuItem.Name = "feedbackToolStripMenuItem";
            this.feedbackToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.feedbackToolStripMenuItem.Text = "Feedback";
            this.feedbackToolStripMenuItem.Click +=
                new System.EventHandler(this.feedbackToolStripMenuItem_Click);
            // 
            // aboutPolygonXToolStripMenuItem
            // 
            this.aboutPolygonXToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.aboutPolygonXToolStripMenuItem.Name = "aboutPolygonXToolStripMenuItem";
            this.aboutPolygonXToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.aboutPolygonXToolStripMenuItem.Text = "About";
            this.aboutPolygonXToolStripMenuItem.Click +=
                new System.EventHandler(
                this.aboutRepetierHostToolStripMenuItem_Click);
            // 
            // topView
            // 
            this.topView.Active = false;
            this.topView.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.topView.BackColor = System.Drawing.Color.Transparent;
            this.topView.BackgroundImage =
                ((System.Drawing.Image)(resources.GetObject("topView.BackgroundImage")));
            this.topView.FlatAppearance.BorderSize = 0;
            this.topView.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.topView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.topView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.topView.Font = new System.Drawing.Font("Trebuchet MS", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.topView.ForeColor = System.Drawing.Color.White;
            this.topView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.topView.Location = new System.Drawing.Point(22, 621);
            this.topView.Margin = new System.Windows.Forms.Padding(0);
            this.topView.Name = "topView";
            this.topView.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.topView.Size = new System.Drawing.Size(43, 43);
            this.topView.TabIndex = 18;
            this.topView.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.topView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.topView, "Вид сверху");
            this.topView.TransparentImage = null;
            this.topView.UseVisualStyleBackColor = false;
            this.topView.Click += new System.EventHandler(this.topView_Click);
            this.topView.MouseEnter += new System.EventHandler(this.topView_MouseEnter);
            this.topView.MouseLeave += new System.EventHandler(this.topView_MouseLeave);
            // 
            // frontView
            // 
            this.frontView.Active = false;
            this.frontView.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.frontView.BackColor = System.Drawing.Color.Transparent;
            this.frontView.BackgroundImage =
                ((System.Drawing.Image)(resources.GetObject("frontView.BackgroundImage")));
            this.frontView.FlatAppearance.BorderSize = 0;
            this.frontView.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.frontView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.frontView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.frontView.Font = new System.Drawing.Font("Trebuchet MS", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.frontView.ForeColor = System.Drawing.Color.White;
            this.frontView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.frontView.Location = new System.Drawing.Point(22, 678);
            this.frontView.Margin = new System.Windows.Forms.Padding(0);
            this.frontView.Name = "frontView";
            this.frontView.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.frontView.Size = new System.Drawing.Size(43, 43);
            this.frontView.TabIndex = 19;
            this.frontView.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.frontView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.frontView, "Вид спереди");
            this.frontView.TransparentImage = null;
            this.frontView.UseVisualStyleBackColor = false;
            this.frontView.Click += new System.EventHandler(this.frontView_Click);
            this.frontView.MouseEnter += new System.EventHandler(this.frontView_MouseEnter);
            this.frontView.MouseLeave += new System.EventHandler(this.frontView_MouseLeave);
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.HeaderPanel.Controls.Add(this.panel1);
            this.HeaderPanel.Controls.Add(this.tableLayoutPanel1);
            this.HeaderPanel.Controls.Add(this.panel2);
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderPanel.Location = new System.Drawing.Point(1, 1);
            this.HeaderPanel.Margin = new System.Windows.Forms.Padding(0);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(1181, 40);
            this.HeaderPanel.TabIndex = 0;
            this.HeaderPanel.DoubleClick += new System.EventHandler(this.HeaderPanel_DoubleClick);
            this.HeaderPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HeaderPanel_MouseDown);
            this.HeaderPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HeaderPanel_MouseMove);
            this.HeaderPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HeaderPanel_MouseUp);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.panel1.BackgroundImage = Properties.Resources.logo_2_2;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Location = new System.Drawing.Point(17, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(55, 37);
            this.panel1.TabIndex = 0;
            this.panel1.DoubleClick += new System.EventHandler(this.HeaderPanel_DoubleClick);
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HeaderPanel_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HeaderPanel_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HeaderPanel_MouseUp);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.MinPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ClosePanel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.MaxPanel, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1107, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(60, 40);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // MinPanel
            // 
            this.MinPanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.MinPanel.BackgroundImage =
                ((System.Drawing.Image)(resources.GetObject("MinPanel.BackgroundImage")));
            this.MinPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.MinPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MinPanel.Location = new System.Drawing.Point(0, 0);
            this.MinPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MinPanel.Name = "MinPanel";
            this.MinPanel.Size = new System.Drawing.Size(20, 40);
            this.MinPanel.TabIndex = 0;
            this.MinPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MinPanel_MouseClick);
            this.MinPanel.MouseEnter += new System.EventHandler(this.MinPanel_MouseEnter);
            this.MinPanel.MouseLeave += new System.EventHandler(this.MinPanel_MouseLeave);
            // 
            // ClosePanel
            // 
            this.ClosePanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.ClosePanel.BackgroundImage =
                ((System.Drawing.Image)(resources.GetObject("ClosePanel.BackgroundImage")));
            this.ClosePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClosePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClosePanel.Location = new System.Drawing.Point(40, 0);
            this.ClosePanel.Margin = new System.Windows.Forms.Padding(0);
            this.ClosePanel.Name = "ClosePanel";
            this.ClosePanel.Size = new System.Drawing.Size(20, 40);
            this.ClosePanel.TabIndex = 2;
            this.ClosePanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ClosePanel_MouseClick);
            this.ClosePanel.MouseEnter += new System.EventHandler(this.ClosePanel_MouseEnter);
            this.ClosePanel.MouseLeave += new System.EventHandler(this.ClosePanel_MouseLeave);
            // 
            // MaxPanel
            // 
            this.MaxPanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.MaxPanel.BackgroundImage =
                ((System.Drawing.Image)(resources.GetObject("MaxPanel.BackgroundImage")));
            this.MaxPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.MaxPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaxPanel.Location = new System.Drawing.Point(20, 0);
            this.MaxPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MaxPanel.Name = "MaxPanel";
            this.MaxPanel.Size = new System.Drawing.Size(20, 40);
            this.MaxPanel.TabIndex = 1;
            this.MaxPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MaxPanel_MouseClick);
            this.MaxPanel.MouseEnter += new System.EventHandler(this.MaxPanel_MouseEnter);
            this.MaxPanel.MouseLeave += new System.EventHandler(this.MaxPanel_MouseLeave);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.panel2.BackgroundImage = TaskBuilder.Properties.Resources.HeaderPanelLogoRenvera;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel2.Location = new System.Drawing.Point(461, 2);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(265, 37);
            this.panel2.TabIndex = 1;
            this.panel2.DoubleClick += new System.EventHandler(this.HeaderPanel_DoubleClick);
            this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HeaderPanel_MouseDown);
            this.panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HeaderPanel_MouseMove);
            this.panel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HeaderPanel_MouseUp);
            // 
            // UDPServerTimer
            // 
            this.UDPServerTimer.Interval = 1;
            this.UDPServerTimer.Tick += new System.EventHandler(this.UDPServerTimer_Tick);
            // 
            // StateTimer
            // 
            this.StateTimer.Interval = 1000;
            this.StateTimer.Tick += new System.EventHandler(this.StateTimer_Tick);
            // 
            // contextSaveAsMenu
            // 
            this.contextSaveAsMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextSaveAsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveAsMenuItem,
            this.pasteToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.moveToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripMenuItem1,
            this.createFolderToolStripMenuItem,
            this.createPrintlistToolStripMenuItem});
            this.contextSaveAsMenu.Name = "contextSaveAsMenu";
            this.contextSaveAsMenu.Size = new System.Drawing.Size(181, 208);
            this.contextSaveAsMenu.Opening +=
                new System.ComponentModel.CancelEventHandler(
                this.contextSaveAsMenu_Opening);
            // 
            // saveAsMenuItem
            // 
            this.saveAsMenuItem.Name = "saveAsMenuItem";
            this.saveAsMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveAsMenuItem.Text = "Save as...";
            this.saveAsMenuItem.Click +=
                new System.EventHandler(this.saveAsMenuItem_Click);
            this.saveAsMenuItem.MouseDown +=
                new System.Windows.Forms.MouseEventHandler(this.checkLeftButton_MouseDown);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click +=
                new System.EventHandler(this.pasteToolStripMenuItem_Click);
            this.pasteToolStripMenuItem.MouseDown +=
                new System.Windows.Forms.MouseEventHandler(this.checkLeftButton_MouseDown);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click +=
                new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // moveToolStripMenuItem
            // 
            this.moveToolStripMenuItem.Name = "moveToolStripMenuItem";
            this.moveToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.moveToolStripMenuItem.Text = "Move";
            this.moveToolStripMenuItem.Click +=
                new System.EventHandler(this.moveToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.renameToolStripMenuItem.Text = "Rename";
            this.renameToolStripMenuItem.Click +=
                new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click +=
                new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // createFolderToolStripMenuItem
            // 
            this.createFolderToolStripMenuItem.Name = "createFolderToolStripMenuItem";
            this.createFolderToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.createFolderToolStripMenuItem.Text = "Create folder";
            this.createFolderToolStripMenuItem.Click +=
                new System.EventHandler(this.createFolderToolStripMenuItem_Click);
            this.createFolderToolStripMenuItem.MouseDown +=
                new System.Windows.Forms.MouseEventHandler(this.checkLeftButton_MouseDown);
            // 
            // createPrintlistToolStripMenuItem
            // 
            this.createPrintlistToolStripMenuItem.Name = "createPrintlistToolStripMenuItem";
            this.createPrintlistToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.createPrintlistToolStripMenuItem.Text = "Create printlist";
            this.createPrintlistToolStripMenuItem.Click +=
                new System.EventHandler(this.createPrintlistToolStripMenuItem_Click);
            this.createPrintlistToolStripMenuItem.MouseDown +=
                new System.Windows.Forms.MouseEventHandler(this.checkLeftButton_MouseDown);
            // 
            // activationLabel
            // 
            this.activationLabel.ActivationInfoState = TaskBuilder.view.AccountManagement.Controls.ActivationInfoType.aitNone;
            this.activationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.activationLabel.AutoSize = true;
            this.activationLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.activationLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.activationLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.activationLabel.ForeColor = System.Drawing.Color.FromArgb(197, 121, 106);
            this.activationLabel.Location = new System.Drawing.Point(467, 165);
            this.activationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.activationLabel.Name = "activationLabel";
            this.activationLabel.Size = new System.Drawing.Size(0, 18);
            this.activationLabel.TabIndex = 2;
            this.activationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.activationLabel.Visible = false;
            this.activationLabel.Click += new System.EventHandler(this.activationLabel_Click);
            // 
            // navigationPanel
            // 
            this.navigationPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.navigationPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.navigationPanel.Location = new System.Drawing.Point(0, 0);
            this.navigationPanel.MaximumSize = new System.Drawing.Size(840, 55);
            this.navigationPanel.MinimumSize = new System.Drawing.Size(840, 55);
            this.navigationPanel.Name = "navigationPanel";
            this.navigationPanel.SelectedMode = TaskBuilder.view.utils.NavigationMode.nmModel;
            this.navigationPanel.Size = new System.Drawing.Size(840, 55);
            this.navigationPanel.TabIndex = 0;
            this.navigationPanel.SelectedModeChanged +=
                new System.EventHandler<TaskBuilder.view.utils.NavigationMode>(
                this.navigationPanel_SelectedModeChanged);
            // 
            // left_panel
            // 
            this.left_panel.BackColor = System.Drawing.Color.Gainsboro;
            this.left_panel.Controls.Add(this.netPrintPanel);
            this.left_panel.Controls.Add(this.tabPage3DView);
            this.left_panel.Controls.Add(this.navigationPanel);
            this.left_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.left_panel.DoubleBuffer = false;
            this.left_panel.IsMyBackgroundDraw = false;
            this.left_panel.LeftBottomImage = null;
            this.left_panel.Location = new System.Drawing.Point(1, 69);
            this.left_panel.Name = "left_panel";
            this.left_panel.RightBottomImage = null;
            this.left_panel.Size = new System.Drawing.Size(853, 794);
            this.left_panel.TabIndex = 19;
            // 
            // netPrintPanel
            // 
            this.netPrintPanel.Controls.Add(this.netLayoutPanel);
            this.netPrintPanel.Controls.Add(this.netModesPanel);
            this.netPrintPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.netPrintPanel.DoubleBuffer = true;
            this.netPrintPanel.IsMyBackgroundDraw = false;
            this.netPrintPanel.LeftBottomImage = null;
            this.netPrintPanel.Location = new System.Drawing.Point(0, 55);
            this.netPrintPanel.Name = "netPrintPanel";
            this.netPrintPanel.RightBottomImage = null;
            this.netPrintPanel.Size = new System.Drawing.Size(853, 739);
            this.netPrintPanel.TabIndex = 55;
            this.netPrintPanel.Visible = false;
            // 
            // netLayoutPanel
            // 
            this.netLayoutPanel.AllowDrop = true;
            this.netLayoutPanel.AutoScroll = true;
            this.netLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.netLayoutPanel.Location = new System.Drawing.Point(0, 70);
            this.netLayoutPanel.Name = "netLayoutPanel";
            this.netLayoutPanel.Size = new System.Drawing.Size(853, 669);
            this.netLayoutPanel.TabIndex = 1;
            this.netLayoutPanel.Click += new System.EventHandler(this.netLayoutPanel_Click);
            this.netLayoutPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.netLayoutPanel_DragDrop);
            this.netLayoutPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.netLayoutPanel_DragEnter);
            // 
            // netModesPanel
            // 
            this.netModesPanel.Controls.Add(this.cbViewMode);
            this.netModesPanel.Controls.Add(this.lbViewMode);
            this.netModesPanel.Controls.Add(this.tasksModeButton);
            this.netModesPanel.Controls.Add(this.listsModeButton);
            this.netModesPanel.Controls.Add(this.infoModeButton);
            this.netModesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.netModesPanel.DoubleBuffer = true;
            this.netModesPanel.IsMyBackgroundDraw = false;
            this.netModesPanel.LeftBottomImage = null;
            this.netModesPanel.Location = new System.Drawing.Point(0, 0);
            this.netModesPanel.Name = "netModesPanel";
            this.netModesPanel.Padding = new System.Windows.Forms.Padding(18, 0, 0, 0);
            this.netModesPanel.RightBottomImage = null;
            this.netModesPanel.Size = new System.Drawing.Size(853, 70);
            this.netModesPanel.TabIndex = 0;
            // 
            // cbViewMode
            // 
            this.cbViewMode.BackColor = System.Drawing.Color.Transparent;
            this.cbViewMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cbViewMode.DropDownHeight = SnapDist;
            this.cbViewMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbViewMode.DropDownWidth = 165;
            this.cbViewMode.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbViewMode.IsDroppedDown = false;
            this.cbViewMode.IsMixedMode = false;
            this.cbViewMode.ItemsArray = new string[] {
        "Состояние",
        "Список",
        "Принтлисты",
        "Профили материалов"};
            this.cbViewMode.Location = new System.Drawing.Point(27, 25);
            this.cbViewMode.MaxDropDownItems = 8;
            this.cbViewMode.MaxLength = 0;
            this.cbViewMode.Name = "cbViewMode";
            this.cbViewMode.Padding = new System.Windows.Forms.Padding(5);
            this.cbViewMode.SelectedIndex = 0;
            this.cbViewMode.SelectedItem = "Состояние";
            this.cbViewMode.ShowItemToolTip = false;
            this.cbViewMode.Size = new System.Drawing.Size(165, 34);
            this.cbViewMode.Sorted = false;
            this.cbViewMode.State = TaskBuilder.view.utils.ControlState.csNormal;
            this.cbViewMode.TabIndex = 4;
            this.cbViewMode.Text = "Состояние";
            this.cbViewMode.TransparentImage = null;
            this.cbViewMode.UseFocusFrame = true;
            this.cbViewMode.SelectedIndexChanged +=
                new System.EventHandler(this.cbViewMode_SelectedIndexChanged);
            // 
            // lbViewMode
            // 
            this.lbViewMode.AutoSize = true;
            this.lbViewMode.Font = new System.Drawing.Font("Trebuchet MS", 11F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbViewMode.Location = new System.Drawing.Point(24, 3);
            this.lbViewMode.Name = "lbViewMode";
            this.lbViewMode.Size = new System.Drawing.Size(99, 16);
            this.lbViewMode.TabIndex = 3;
            this.lbViewMode.Text = "Режим просмотра";
            // 
            // tasksModeButton
            // 
            this.tasksModeButton.Active = false;
            this.tasksModeButton.BackColor = System.Drawing.Color.Transparent;
            this.tasksModeButton.BackgroundImage =
                global::TaskBuilder.Properties.Resources.tasksModeUnSelected;
            this.tasksModeButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.tasksModeButton.FlatAppearance.BorderSize = 0;
            this.tasksModeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.tasksModeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.tasksModeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tasksModeButton.Font = new System.Drawing.Font("Trebuchet MS", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.tasksModeButton.ForeColor = System.Drawing.Color.White;
            this.tasksModeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tasksModeButton.Location = new System.Drawing.Point(18, 75);
            this.tasksModeButton.Margin = new System.Windows.Forms.Padding(0);
            this.tasksModeButton.Name = "tasksModeButton";
            this.tasksModeButton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tasksModeButton.Size = new System.Drawing.Size(43, 43);
            this.tasksModeButton.TabIndex = 1;
            this.tasksModeButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tasksModeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.tasksModeButton.TransparentImage = null;
            this.tasksModeButton.UseVisualStyleBackColor = false;
            this.tasksModeButton.Click +=
                new System.EventHandler(this.tasksModeButton_Click);
            this.tasksModeButton.MouseEnter +=
                new System.EventHandler(this.tasksModeButton_MouseEnter);
            this.tasksModeButton.MouseLeave +=
                new System.EventHandler(this.tasksModeButton_MouseLeave);
            // 
            // listsModeButton
            // 
            this.listsModeButton.Active = false;
            this.listsModeButton.BackColor = System.Drawing.Color.Transparent;
            this.listsModeButton.BackgroundImage =
                global::TaskBuilder.Properties.Resources.listsModeUnSelected;
            this.listsModeButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.listsModeButton.FlatAppearance.BorderSize = 0;
            this.listsModeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.listsModeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.listsModeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.listsModeButton.Font = new System.Drawing.Font("Trebuchet MS", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.listsModeButton.ForeColor = System.Drawing.Color.White;
            this.listsModeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.listsModeButton.Location = new System.Drawing.Point(18, 130);
            this.listsModeButton.Margin = new System.Windows.Forms.Padding(0);
            this.listsModeButton.Name = "listsModeButton";
            this.listsModeButton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.listsModeButton.Size = new System.Drawing.Size(43, 43);
            this.listsModeButton.TabIndex = 2;
            this.listsModeButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.listsModeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.listsModeButton.TransparentImage = null;
            this.listsModeButton.UseVisualStyleBackColor = false;
            this.listsModeButton.Click +=
                new System.EventHandler(this.listsModeButton_Click);
            this.listsModeButton.MouseEnter +=
                new System.EventHandler(this.listsModeButton_MouseEnter);
            this.listsModeButton.MouseLeave +=
                new System.EventHandler(this.listsModeButton_MouseLeave);
            // 
            // infoModeButton
            // 
            this.infoModeButton.Active = false;
            this.infoModeButton.BackColor = System.Drawing.Color.Transparent;
            this.infoModeButton.BackgroundImage = global::TaskBuilder.Properties.Resources.mainModeSelected;
            this.infoModeButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.infoModeButton.FlatAppearance.BorderSize = 0;
            this.infoModeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.infoModeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.infoModeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.infoModeButton.Font = new System.Drawing.Font("Trebuchet MS", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.infoModeButton.ForeColor = System.Drawing.Color.White;
            this.infoModeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.infoModeButton.Location = new System.Drawing.Point(18, SnapDist);
            this.infoModeButton.Margin = new System.Windows.Forms.Padding(0);
            this.infoModeButton.Name = "infoModeButton";
            this.infoModeButton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.infoModeButton.Size = new System.Drawing.Size(43, 43);
            this.infoModeButton.TabIndex = 0;
            this.infoModeButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.infoModeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.infoModeButton.TransparentImage = null;
            this.infoModeButton.UseVisualStyleBackColor = false;
            this.infoModeButton.Click +=
                new System.EventHandler(this.infoModeButton_Click);
            this.infoModeButton.MouseEnter +=
                new System.EventHandler(this.infoModeButton_MouseEnter);
            this.infoModeButton.MouseLeave +=
                new System.EventHandler(this.infoModeButton_MouseLeave);
            // 
            // tabPage3DView
            // 
            this.tabPage3DView.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage3DView.Controls.Add(this.motionColorsMode);
            this.tabPage3DView.Controls.Add(this.motionColorsLabel);
            this.tabPage3DView.Controls.Add(this.firstNozzleColor);
            this.tabPage3DView.Controls.Add(this.secondNozzleColor);
            this.tabPage3DView.Controls.Add(this.extLoopsColor);
            this.tabPage3DView.Controls.Add(this.seamColorCheckBox);
            this.tabPage3DView.Controls.Add(this.intLoopsColor);
            this.tabPage3DView.Controls.Add(this.infillColor);
            this.tabPage3DView.Controls.Add(this.topBottomColor);
            this.tabPage3DView.Controls.Add(this.supportColor);
            this.tabPage3DView.Controls.Add(this.supportISPColor);
            this.tabPage3DView.Controls.Add(this.supportSISPColor);
            this.tabPage3DView.Controls.Add(this.adhesionColor);
            this.tabPage3DView.Controls.Add(this.bridgesColor);
            this.tabPage3DView.Controls.Add(this.topView);
            this.tabPage3DView.Controls.Add(this.frontView);
            this.tabPage3DView.Controls.Add(this.undo);
            this.tabPage3DView.Controls.Add(this.redo);
            this.tabPage3DView.Controls.Add(this.slider);
            this.tabPage3DView.Controls.Add(this.printerSelectLabel);
            this.tabPage3DView.Controls.Add(this.saveButton);
            this.tabPage3DView.Controls.Add(this.showTaskButton);
            this.tabPage3DView.Controls.Add(this.printerTypeCombo);
            this.tabPage3DView.Controls.Add(this.sceneLabel);
            this.tabPage3DView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage3DView.DoubleBuffer = true;
            this.tabPage3DView.IsMyBackgroundDraw = false;
            this.tabPage3DView.LeftBottomImage = null;
            this.tabPage3DView.Location = new System.Drawing.Point(0, 55);
            this.tabPage3DView.Name = "tabPage3DView";
            this.tabPage3DView.RightBottomImage = null;
            this.tabPage3DView.Size = new System.Drawing.Size(853, 739);
            this.tabPage3DView.TabIndex = 1;
            // 
            // motionColorsMode
            // 
            this.motionColorsMode.BackColor = System.Drawing.Color.Gainsboro;
            this.motionColorsMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.motionColorsMode.DropDownHeight = SnapDist;
            this.motionColorsMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.motionColorsMode.DropDownWidth = 191;
            this.motionColorsMode.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.motionColorsMode.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.motionColorsMode.IsDroppedDown = false;
            this.motionColorsMode.IsMixedMode = false;
            this.motionColorsMode.ItemsArray = new string[0];
            this.motionColorsMode.Location = new System.Drawing.Point(21, 37);
            this.motionColorsMode.MaxDropDownItems = 8;
            this.motionColorsMode.MaxLength = 0;
            this.motionColorsMode.Name = "motionColorsMode";
            this.motionColorsMode.Padding = new System.Windows.Forms.Padding(5);
            this.motionColorsMode.SelectedIndex = -1;
            this.motionColorsMode.SelectedItem = null;
            this.motionColorsMode.ShowItemToolTip = false;
            this.motionColorsMode.Size = new System.Drawing.Size(191, 34);
            this.motionColorsMode.Sorted = false;
            this.motionColorsMode.State = TaskBuilder.view.utils.ControlState.csNormal;
            this.motionColorsMode.TabIndex = 1;
            this.motionColorsMode.TransparentImage = null;
            this.motionColorsMode.UseFocusFrame = true;
            this.motionColorsMode.SelectedIndexChanged += new System.EventHandler(this.motionColorsMode_SelectedIndexChanged);
            // 
            // motionColorsLabel
            // 
            this.motionColorsLabel.AutoSize = true;
            this.motionColorsLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.motionColorsLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel,
                ((byte)(204)));
            this.motionColorsLabel.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.motionColorsLabel.Location = new System.Drawing.Point(21, 21);
            this.motionColorsLabel.Name = "motionColorsLabel";
            this.motionColorsLabel.Size = new System.Drawing.Size(99, 16);
            this.motionColorsLabel.TabIndex = 0;
            this.motionColorsLabel.Text = "Режим просмотра";
            this.motionColorsLabel.TransparentImage = null;
            // 
            // firstNozzleColor
            // 
            this.firstNozzleColor.AutoSize = true;
            this.firstNozzleColor.BackColor = System.Drawing.Color.Transparent;
            this.firstNozzleColor.Checked = true;
            this.firstNozzleColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.firstNozzleColor.Color = System.Drawing.Color.Black;
            this.firstNozzleColor.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.firstNozzleColor.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.firstNozzleColor.Location = new System.Drawing.Point(21, 86);
            this.firstNozzleColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.firstNozzleColor.MidSectionColor = System.Drawing.Color.Black;
            this.firstNozzleColor.MidSectionShow = false;
            this.firstNozzleColor.Name = "firstNozzleColor";
            this.firstNozzleColor.Size = new System.Drawing.Size(91, 22);
            this.firstNozzleColor.TabIndex = 2;
            this.firstNozzleColor.Tag = 100;
            this.firstNozzleColor.Text = "Сопло №1";
            this.firstNozzleColor.TransparentImage = null;
            this.firstNozzleColor.UseVisualStyleBackColor = false;
            this.firstNozzleColor.CheckedChanged += new System.EventHandler(this.NozzleColors_CheckedChanged);
            // 
            // secondNozzleColor
            // 
            this.secondNozzleColor.AutoSize = true;
            this.secondNozzleColor.BackColor = System.Drawing.Color.Transparent;
            this.secondNozzleColor.Checked = true;
            this.secondNozzleColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.secondNozzleColor.Color = System.Drawing.Color.Black;
            this.secondNozzleColor.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.secondNozzleColor.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.secondNozzleColor.Location = new System.Drawing.Point(21, 116);
            this.secondNozzleColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.secondNozzleColor.MidSectionColor = System.Drawing.Color.Black;
            this.secondNozzleColor.MidSectionShow = false;
            this.secondNozzleColor.Name = "secondNozzleColor";
            this.secondNozzleColor.Size = new System.Drawing.Size(91, 22);
            this.secondNozzleColor.TabIndex = 6;
            this.secondNozzleColor.Tag = 101;
            this.secondNozzleColor.Text = "Сопло №2";
            this.secondNozzleColor.TransparentImage = null;
            this.secondNozzleColor.UseVisualStyleBackColor = false;
            this.secondNozzleColor.CheckedChanged += new System.EventHandler(this.NozzleColors_CheckedChanged);
            // 
            // extLoopsColor
            // 
            this.extLoopsColor.AutoSize = true;
            this.extLoopsColor.BackColor = System.Drawing.Color.Transparent;
            this.extLoopsColor.Checked = true;
            this.extLoopsColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.extLoopsColor.Color = System.Drawing.Color.Black;
            this.extLoopsColor.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.extLoopsColor.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.extLoopsColor.Location = new System.Drawing.Point(21, 86);
            this.extLoopsColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.extLoopsColor.MaximumSize = new System.Drawing.Size(0, 20);
            this.extLoopsColor.MidSectionColor = System.Drawing.Color.Black;
            this.extLoopsColor.MidSectionShow = false;
            this.extLoopsColor.MinimumSize = new System.Drawing.Size(0, 20);
            this.extLoopsColor.Name = "extLoopsColor";
            this.extLoopsColor.Size = new System.Drawing.Size(99, 20);
            this.extLoopsColor.TabIndex = 3;
            this.extLoopsColor.Tag = 1;
            this.extLoopsColor.Text = "Периметры";
            this.extLoopsColor.TransparentImage = null;
            this.extLoopsColor.UseVisualStyleBackColor = false;
            this.extLoopsColor.Visible = false;
            this.extLoopsColor.CheckedChanged += new System.EventHandler(this.MotionColors_CheckedChanged);
            // 
            // seamColorCheckBox
            // 
            this.seamColorCheckBox.AutoSize = true;
            this.seamColorCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.seamColorCheckBox.Checked = true;
            this.seamColorCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.seamColorCheckBox.Color = System.Drawing.Color.Black;
            this.seamColorCheckBox.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.seamColorCheckBox.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.seamColorCheckBox.Location = new System.Drawing.Point(21, 116);
            this.seamColorCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seamColorCheckBox.MaximumSize = new System.Drawing.Size(0, 20);
            this.seamColorCheckBox.MidSectionColor = System.Drawing.Color.Black;
            this.seamColorCheckBox.MidSectionShow = false;
            this.seamColorCheckBox.MinimumSize = new System.Drawing.Size(0, 20);
            this.seamColorCheckBox.Name = "seamColorCheckBox";
            this.seamColorCheckBox.Size = new System.Drawing.Size(58, 20);
            this.seamColorCheckBox.TabIndex = 22;
            this.seamColorCheckBox.Tag = "11";
            this.seamColorCheckBox.Text = "Шов";
            this.seamColorCheckBox.TransparentImage = null;
            this.seamColorCheckBox.UseVisualStyleBackColor = false;
            this.seamColorCheckBox.Visible = false;
            this.seamColorCheckBox.CheckedChanged += new System.EventHandler(this.MotionColors_CheckedChanged);
            // 
            // intLoopsColor
            // 
            this.intLoopsColor.AutoSize = true;
            this.intLoopsColor.BackColor = System.Drawing.Color.Transparent;
            this.intLoopsColor.Checked = true;
            this.intLoopsColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.intLoopsColor.Color = System.Drawing.Color.Black;
            this.intLoopsColor.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.intLoopsColor.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.intLoopsColor.Location = new System.Drawing.Point(21, 146);
            this.intLoopsColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.intLoopsColor.MaximumSize = new System.Drawing.Size(0, 20);
            this.intLoopsColor.MidSectionColor = System.Drawing.Color.Black;
            this.intLoopsColor.MidSectionShow = false;
            this.intLoopsColor.MinimumSize = new System.Drawing.Size(0, 20);
            this.intLoopsColor.Name = "intLoopsColor";
            this.intLoopsColor.Size = new System.Drawing.Size(170, 20);
            this.intLoopsColor.TabIndex = 5;
            this.intLoopsColor.Tag = 2;
            this.intLoopsColor.Text = "Внутренние периметры";
            this.intLoopsColor.TransparentImage = null;
            this.intLoopsColor.UseVisualStyleBackColor = false;
            this.intLoopsColor.Visible = false;
            this.intLoopsColor.CheckedChanged += new System.EventHandler(this.MotionColors_CheckedChanged);
            // 
            // infillColor
            // 
            this.infillColor.AutoSize = true;
            this.infillColor.BackColor = System.Drawing.Color.Transparent;
            this.infillColor.Checked = true;
            this.infillColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.infillColor.Color = System.Drawing.Color.Black;
            this.infillColor.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.infillColor.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.infillColor.Location = new System.Drawing.Point(21, 176);
            this.infillColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infillColor.MidSectionColor = System.Drawing.Color.Black;
            this.infillColor.MidSectionShow = false;
            this.infillColor.Name = "infillColor";
            this.infillColor.Size = new System.Drawing.Size(102, 22);
            this.infillColor.TabIndex = 7;
            this.infillColor.Tag = 5;
            this.infillColor.Text = "Заполнение";
            this.infillColor.TransparentImage = null;
            this.infillColor.UseVisualStyleBackColor = false;
            this.infillColor.Visible = false;
            this.infillColor.CheckedChanged += new System.EventHandler(this.MotionColors_CheckedChanged);
            // 
            // topBottomColor
            // 
            this.topBottomColor.AutoSize = true;
            this.topBottomColor.BackColor = System.Drawing.Color.Transparent;
            this.topBottomColor.Checked = true;
            this.topBottomColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.topBottomColor.Color = System.Drawing.Color.Black;
            this.topBottomColor.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.topBottomColor.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.topBottomColor.Location = new System.Drawing.Point(21, 206);
            this.topBottomColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.topBottomColor.MidSectionColor = System.Drawing.Color.Black;
            this.topBottomColor.MidSectionShow = false;
            this.topBottomColor.Name = "topBottomColor";
            this.topBottomColor.Size = new System.Drawing.Size(172, 22);
            this.topBottomColor.TabIndex = 8;
            this.topBottomColor.Tag = 4;
            this.topBottomColor.Text = "Верхние и нижние слои";
            this.topBottomColor.TransparentImage = null;
            this.topBottomColor.UseVisualStyleBackColor = false;
            this.topBottomColor.Visible = false;
            this.topBottomColor.CheckedChanged += new System.EventHandler(this.MotionColors_CheckedChanged);
            // 
            // supportColor
            // 
            this.supportColor.AutoSize = true;
            this.supportColor.BackColor = System.Drawing.Color.Transparent;
            this.supportColor.Checked = true;
            this.supportColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.supportColor.Color = System.Drawing.Color.Black;
            this.supportColor.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportColor.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.supportColor.Location = new System.Drawing.Point(21, 236);
            this.supportColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.supportColor.MidSectionColor = System.Drawing.Color.Black;
            this.supportColor.MidSectionShow = false;
            this.supportColor.Name = "supportColor";
            this.supportColor.Size = new System.Drawing.Size(101, 22);
            this.supportColor.TabIndex = 9;
            this.supportColor.Tag = 8;
            this.supportColor.Text = "Поддержка";
            this.supportColor.TransparentImage = null;
            this.supportColor.UseVisualStyleBackColor = false;
            this.supportColor.Visible = false;
            this.supportColor.CheckedChanged += new System.EventHandler(this.MotionColors_CheckedChanged);
            // 
            // supportISPColor
            // 
            this.supportISPColor.AutoSize = true;
            this.supportISPColor.BackColor = System.Drawing.Color.Transparent;
            this.supportISPColor.Checked = true;
            this.supportISPColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.supportISPColor.Color = System.Drawing.Color.Black;
            this.supportISPColor.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportISPColor.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.supportISPColor.Location = new System.Drawing.Point(21, 266);
            this.supportISPColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.supportISPColor.MidSectionColor = System.Drawing.Color.Black;
            this.supportISPColor.MidSectionShow = false;
            this.supportISPColor.Name = "supportISPColor";
            this.supportISPColor.Size = new System.Drawing.Size(152, 22);
            this.supportISPColor.TabIndex = 10;
            this.supportISPColor.Tag = 9;
            this.supportISPColor.Text = "Интерфейсные слои";
            this.supportISPColor.TransparentImage = null;
            this.supportISPColor.UseVisualStyleBackColor = false;
            this.supportISPColor.Visible = false;
            this.supportISPColor.CheckedChanged += new System.EventHandler(this.MotionColors_CheckedChanged);
            // 
            // supportSISPColor
            // 
            this.supportSISPColor.AutoSize = true;
            this.supportSISPColor.BackColor = System.Drawing.Color.Transparent;
            this.supportSISPColor.Checked = true;
            this.supportSISPColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.supportSISPColor.Color = System.Drawing.Color.Black;
            this.supportSISPColor.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportSISPColor.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.supportSISPColor.Location = new System.Drawing.Point(21, 296);
            this.supportSISPColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.supportSISPColor.MidSectionColor = System.Drawing.Color.Black;
            this.supportSISPColor.MidSectionShow = false;
            this.supportSISPColor.Name = "supportSISPColor";
            this.supportSISPColor.Size = new System.Drawing.Size(171, 22);
            this.supportSISPColor.TabIndex = 11;
            this.supportSISPColor.Tag = 10;
            this.supportSISPColor.Text = "Субинтерфейсные слои";
            this.supportSISPColor.TransparentImage = null;
            this.supportSISPColor.UseVisualStyleBackColor = false;
            this.supportSISPColor.Visible = false;
            this.supportSISPColor.CheckedChanged += new System.EventHandler(this.MotionColors_CheckedChanged);
            // 
            // adhesionColor
            // 
            this.adhesionColor.AutoSize = true;
            this.adhesionColor.BackColor = System.Drawing.Color.Transparent;
            this.adhesionColor.Checked = true;
            this.adhesionColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.adhesionColor.Color = System.Drawing.Color.Black;
            this.adhesionColor.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.adhesionColor.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.adhesionColor.Location = new System.Drawing.Point(21, 326);
            this.adhesionColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.adhesionColor.MidSectionColor = System.Drawing.Color.Black;
            this.adhesionColor.MidSectionShow = false;
            this.adhesionColor.Name = "adhesionColor";
            this.adhesionColor.Size = new System.Drawing.Size(81, 22);
            this.adhesionColor.TabIndex = 12;
            this.adhesionColor.Tag = 7;
            this.adhesionColor.Text = "Адгезия";
            this.adhesionColor.TransparentImage = null;
            this.adhesionColor.UseVisualStyleBackColor = false;
            this.adhesionColor.Visible = false;
            this.adhesionColor.CheckedChanged += new System.EventHandler(this.MotionColors_CheckedChanged);
            // 
            // bridgesColor
            // 
            this.bridgesColor.AutoSize = true;
            this.bridgesColor.BackColor = System.Drawing.Color.Transparent;
            this.bridgesColor.Checked = true;
            this.bridgesColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bridgesColor.Color = System.Drawing.Color.Black;
            this.bridgesColor.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bridgesColor.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.bridgesColor.Location = new System.Drawing.Point(21, 356);
            this.bridgesColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bridgesColor.MidSectionColor = System.Drawing.Color.Black;
            this.bridgesColor.MidSectionShow = false;
            this.bridgesColor.Name = "bridgesColor";
            this.bridgesColor.Size = new System.Drawing.Size(70, 22);
            this.bridgesColor.TabIndex = 13;
            this.bridgesColor.Tag = 3;
            this.bridgesColor.Text = "Мосты";
            this.bridgesColor.TransparentImage = null;
            this.bridgesColor.UseVisualStyleBackColor = false;
            this.bridgesColor.Visible = false;
            this.bridgesColor.CheckedChanged += new System.EventHandler(this.MotionColors_CheckedChanged);
            // 
            // undo
            // 
            this.undo.Active = false;
            this.undo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.undo.BackColor = System.Drawing.Color.Transparent;
            this.undo.BackgroundImage = global::TaskBuilder.Properties.Resources._15_strelka_neaktiv_levo;
            this.undo.Enabled = false;
            this.undo.FlatAppearance.BorderSize = 0;
            this.undo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.undo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.undo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.undo.Font = new System.Drawing.Font("Trebuchet MS", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.undo.ForeColor = System.Drawing.Color.White;
            this.undo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.undo.Location = new System.Drawing.Point(765, 34);
            this.undo.Margin = new System.Windows.Forms.Padding(0);
            this.undo.Name = "undo";
            this.undo.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.undo.Size = new System.Drawing.Size(34, 34);
            this.undo.TabIndex = 15;
            this.undo.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.undo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.undo.TransparentImage = null;
            this.undo.UseVisualStyleBackColor = false;
            this.undo.EnabledChanged += new System.EventHandler(this.undo_EnabledChanged);
            this.undo.Click += new System.EventHandler(this.undo_Click);
            this.undo.MouseEnter += new System.EventHandler(this.undo_MouseEnter);
            this.undo.MouseLeave += new System.EventHandler(this.undo_MouseLeave);
            // 
            // redo
            // 
            this.redo.Active = false;
            this.redo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.redo.BackColor = System.Drawing.Color.Transparent;
            this.redo.BackgroundImage = global::TaskBuilder.Properties.Resources._14_strelka_neaktiv_pravo;
            this.redo.Enabled = false;
            this.redo.FlatAppearance.BorderSize = 0;
            this.redo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.redo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.redo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.redo.Font = new System.Drawing.Font("Trebuchet MS", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.redo.ForeColor = System.Drawing.Color.White;
            this.redo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.redo.Location = new System.Drawing.Point(813, 34);
            this.redo.Margin = new System.Windows.Forms.Padding(0);
            this.redo.Name = "redo";
            this.redo.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.redo.Size = new System.Drawing.Size(34, 34);
            this.redo.TabIndex = 16;
            this.redo.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.redo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.redo.TransparentImage = null;
            this.redo.UseVisualStyleBackColor = false;
            this.redo.EnabledChanged += new System.EventHandler(this.redo_EnabledChanged);
            this.redo.Click += new System.EventHandler(this.redo_Click);
            this.redo.MouseEnter += new System.EventHandler(this.redo_MouseEnter);
            this.redo.MouseLeave += new System.EventHandler(this.redo_MouseLeave);
            // 
            // slider
            // 
            this.slider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.slider.BackColor = System.Drawing.Color.Transparent;
            this.slider.EdIzm = "";
            this.slider.Enabled = false;
            this.slider.Location = new System.Drawing.Point(783, 35);
            this.slider.Maximum = 1;
            this.slider.MaximumSize = new System.Drawing.Size(62, 0);
            this.slider.Minimum = 1;
            this.slider.MinimumSize = new System.Drawing.Size(62, 60);
            this.slider.Name = "slider";
            this.slider.Selected = false;
            this.slider.ShowToolTip = false;
            this.slider.Size = new System.Drawing.Size(62, 470);
            this.slider.TabIndex = 20;
            this.slider.ToolTipHint = "";
            this.slider.TransparentImage = null;
            this.slider.Value = 1;
            this.slider.Visible = false;
            this.slider.WheelIncrement = 3;
            this.slider.ValueChanged += new System.EventHandler(this.slider_ValueChanged);
            // 
            // printerSelectLabel
            // 
            this.printerSelectLabel.AutoSize = true;
            this.printerSelectLabel.BackColor = System.Drawing.Color.Transparent;
            this.printerSelectLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel,
                ((byte)(204)));
            this.printerSelectLabel.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.printerSelectLabel.Location = new System.Drawing.Point(21, 21);
            this.printerSelectLabel.Name = "printerSelectLabel";
            this.printerSelectLabel.Size = new System.Drawing.Size(105, 16);
            this.printerSelectLabel.TabIndex = 0;
            this.printerSelectLabel.Text = "Выберите принтер:";
            this.printerSelectLabel.TransparentImage = null;
            // 
            // saveButton
            // 
            this.saveButton.Active = false;
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.saveButton.BackgroundImage =
                ((System.Drawing.Image)(resources.GetObject("saveButton.BackgroundImage")));
            this.saveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.saveButton.Enabled = false;
            this.saveButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveButton.Font = new System.Drawing.Font("Trebuchet MS", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.saveButton.ForeColor = System.Drawing.Color.White;
            this.saveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButton.Location = new System.Drawing.Point(321, 25);
            this.saveButton.Margin = new System.Windows.Forms.Padding(0);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(226, 51);
            this.saveButton.TabIndex = 14;
            this.saveButton.Text = "    Сохранить задание";
            this.saveButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.saveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.saveButton.TransparentImage = null;
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Visible = false;
            this.saveButton.EnabledChanged += new System.EventHandler(this.saveButton_EnabledChanged);
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            this.saveButton.MouseEnter += new System.EventHandler(this.saveButton_MouseEnter);
            this.saveButton.MouseLeave += new System.EventHandler(this.saveButton_MouseLeave);
            // 
            // showTaskButton
            // 
            this.showTaskButton.Active = false;
            this.showTaskButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.showTaskButton.BackColor = System.Drawing.Color.Transparent;
            this.showTaskButton.BackgroundImage =
                global::TaskBuilder.Properties.Resources.Call_To_Action__active_;
            this.showTaskButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.showTaskButton.FlatAppearance.BorderSize = 0;
            this.showTaskButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.showTaskButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.showTaskButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showTaskButton.Font = new System.Drawing.Font("Trebuchet MS", 15F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel,
                ((byte)(204)));
            this.showTaskButton.ForeColor = System.Drawing.Color.White;
            this.showTaskButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.showTaskButton.Location = new System.Drawing.Point(310, 320);
            this.showTaskButton.Margin = new System.Windows.Forms.Padding(0);
            this.showTaskButton.Name = "showTaskButton";
            this.showTaskButton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.showTaskButton.Size = new System.Drawing.Size(233, 52);
            this.showTaskButton.TabIndex = 17;
            this.showTaskButton.Text = "   Показать задание";
            this.showTaskButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.showTaskButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.showTaskButton.TransparentImage = null;
            this.showTaskButton.UseVisualStyleBackColor = false;
            this.showTaskButton.Visible = false;
            this.showTaskButton.Click +=
                new System.EventHandler(this.showTaskButton_Click);
            this.showTaskButton.MouseEnter +=
                new System.EventHandler(this.make_task_button_MouseEnter);
            this.showTaskButton.MouseLeave +=
                new System.EventHandler(this.make_task_button_MouseLeave);
            // 
            // printerTypeCombo
            // 
            this.printerTypeCombo.BackColor = System.Drawing.Color.Transparent;
            this.printerTypeCombo.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.printerTypeCombo.DropDownHeight = SnapDist;
            this.printerTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printerTypeCombo.DropDownWidth = 191;
            this.printerTypeCombo.Font = new System.Drawing.Font("Trebuchet MS", 13F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel,
                ((byte)(204)));
            this.printerTypeCombo.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.printerTypeCombo.IsDroppedDown = false;
            this.printerTypeCombo.IsMixedMode = false;
            this.printerTypeCombo.ItemsArray = new string[0];
            this.printerTypeCombo.Location = new System.Drawing.Point(21, 37);
            this.printerTypeCombo.MaxDropDownItems = 8;
            this.printerTypeCombo.MaxLength = 0;
            this.printerTypeCombo.Name = "printerTypeCombo";
            this.printerTypeCombo.Padding = new System.Windows.Forms.Padding(5);
            this.printerTypeCombo.SelectedIndex = -1;
            this.printerTypeCombo.SelectedItem = null;
            this.printerTypeCombo.ShowItemToolTip = false;
            this.printerTypeCombo.Size = new System.Drawing.Size(191, 34);
            this.printerTypeCombo.Sorted = false;
            this.printerTypeCombo.State = TaskBuilder.view.utils.ControlState.csNormal;
            this.printerTypeCombo.TabIndex = 0;
            this.printerTypeCombo.TransparentImage = null;
            this.printerTypeCombo.UseFocusFrame = true;
            this.printerTypeCombo.SelectedIndexChanged +=
                new System.EventHandler(this.printerTypeCombo_SelectedIndexChanged);
            // 
            // sceneLabel
            // 
            this.sceneLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.sceneLabel.Location = new System.Drawing.Point(0, 0);
            this.sceneLabel.Name = "sceneLabel";
            this.sceneLabel.Size = new System.Drawing.Size(853, 13);
            this.sceneLabel.TabIndex = 0;
            this.sceneLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sceneLabel.Visible = false;
            // 
            // tabModel
            // 
            this.tabModel.BackColor = System.Drawing.Color.Gainsboro;
            this.tabModel.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabModel.DoubleBuffer = true;
            this.tabModel.IsMyBackgroundDraw = false;
            this.tabModel.LeftBottomImage = null;
            this.tabModel.Location = new System.Drawing.Point(854, 69);
            this.tabModel.Name = "tabModel";
            this.tabModel.RightBottomImage = null;
            this.tabModel.Size = new System.Drawing.Size(328, 794);
            this.tabModel.TabIndex = 3;
            // 
            // holdTimer
            // 
            this.holdTimer.Tick += new System.EventHandler(this.holdTimer_Tick);
            // 
            // Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(1183, 864);
            this.Controls.Add(this.activationLabel);
            this.Controls.Add(this.left_panel);
            this.Controls.Add(this.tabModel);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.HeaderPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menu;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(1183, 700);
            this.Name = "Main";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.FormClosing +=
                new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.FormClosed +=
                new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Main_Paint);
            this.KeyDown +=
                new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            this.Resize += new System.EventHandler(this.Main_Resize);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.HeaderPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.contextSaveAsMenu.ResumeLayout(false);
            this.left_panel.ResumeLayout(false);
            this.netPrintPanel.ResumeLayout(false);
            this.netModesPanel.ResumeLayout(false);
            this.netModesPanel.PerformLayout();
            this.tabPage3DView.ResumeLayout(false);
            this.tabPage3DView.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

#pragma warning restore IDE1006
