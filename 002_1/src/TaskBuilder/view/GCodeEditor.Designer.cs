#pragma warning disable 108, 219, 162
namespace TaskBuilder.view
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using TaskBuilder.view.utils;
	
	
	
	public partial class GCodeEditor : System.Windows.Forms.UserControl
	{
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.saveJobDialog = new System.Windows.Forms.SaveFileDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panelControls = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.panelWithDoubleBuffer1 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.gcodePanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.editorSplitContainer = new TaskBuilder.view.utils.NonFlickerSplitContainer();
			this.lookupLabel = new System.Windows.Forms.Label();
			this.setPauseLabel = new System.Windows.Forms.Label();
			this.listPauses = new ListViewNF();
			this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.layerIndexLabel = new System.Windows.Forms.Label();
			this.setPauseButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
			this.numericShowMaxLayer = new TaskBuilder.view.utils.MyNumericUpDownCompact();
			this.showMode = new TaskBuilder.view.utils.CustomCheckBox();
			this.buttonSave = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.bottomPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.paramsPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.ParamsTree = new System.Windows.Forms.TreeView();
			this.timeEstimatedControl = new TaskBuilder.view.utils.TimeEstimatedControl();
			this.bottomParamsPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.taskNameLabel = new System.Windows.Forms.Label();
			this.taskNameControl = new TaskBuilder.view.utils.MyTextBox();
			this.buttonAddQueue = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.topParamsPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.savePresetLabel = new System.Windows.Forms.Label();
			this.taskParamsLabel = new System.Windows.Forms.Label();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.materialsPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.materialLabel = new System.Windows.Forms.Label();
			this.speedLabel = new System.Windows.Forms.Label();
			this.printSpeedCombo = new TaskBuilder.view.utils.CustomComboBoxBN();
			this.filament2Combo = new TaskBuilder.view.utils.CustomComboBoxBN();
			this.filament1Combo = new TaskBuilder.view.utils.CustomComboBoxBN();
			this.headPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.taskRecMaterialsCheckBox = new TaskBuilder.view.utils.CustomCheckBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.panelWithDoubleBuffer3 = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
			this.panelControls.SuspendLayout();
			this.panelWithDoubleBuffer1.SuspendLayout();
			this.gcodePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.editorSplitContainer)).BeginInit();
			this.editorSplitContainer.Panel1.SuspendLayout();
			this.editorSplitContainer.Panel2.SuspendLayout();
			this.editorSplitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.bottomPanel.SuspendLayout();
			this.paramsPanel.SuspendLayout();
			this.bottomParamsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			this.topParamsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
			this.materialsPanel.SuspendLayout();
			this.headPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.SuspendLayout();
			
			this.saveJobDialog.DefaultExt = ".eptf".Remove(0, 1);
			this.saveJobDialog.Filter = String.Format("GCode|*{0}|All files|*.*", ".eptf");
			this.saveJobDialog.Title = "Save G-Code";

			this.panelControls.BackColor = Color.Gainsboro;
			this.panelControls.Controls.Add(this.panelWithDoubleBuffer1);
			this.panelControls.Controls.Add(this.panelWithDoubleBuffer3);
			this.panelControls.Dock = DockStyle.Fill;
			this.panelControls.DoubleBuffer = true;
			this.panelControls.IsMyBackgroundDraw = false;
			this.panelControls.LeftBottomImage = null;
			this.panelControls.Location = new Point(0, 0);
			this.panelControls.Margin = new Padding(0);
			this.panelControls.Name = "panelControls";
			this.panelControls.Padding = new Padding(15, 20, 15, 16);
			this.panelControls.RightBottomImage = null;
			this.panelControls.Size = new Size(328, 800);
			this.panelControls.TabIndex = 0;
			
			this.panelWithDoubleBuffer1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
			| AnchorStyles.Left)
			| AnchorStyles.Right;
			this.panelWithDoubleBuffer1.BackColor = Color.FromArgb(235, 235, 235);
			this.panelWithDoubleBuffer1.Controls.Add(this.gcodePanel);
			this.panelWithDoubleBuffer1.DoubleBuffer = true;
			this.panelWithDoubleBuffer1.Font = new Font(
			"Trebuchet MS", 
			9F, 
			FontStyle.Regular, 
			GraphicsUnit.Point, 
			((byte)(204)));
			this.panelWithDoubleBuffer1.IsMyBackgroundDraw = false;
			this.panelWithDoubleBuffer1.LeftBottomImage = null;
			this.panelWithDoubleBuffer1.Location = new Point(15, 0);
			this.panelWithDoubleBuffer1.Name = "panelWithDoubleBuffer1";
			this.panelWithDoubleBuffer1.RightBottomImage = null;
			this.panelWithDoubleBuffer1.Size = new Size(298, 781);
			this.panelWithDoubleBuffer1.TabIndex = 0;
			
			this.gcodePanel.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
			| AnchorStyles.Left)
			| AnchorStyles.Right;
			this.gcodePanel.Controls.Add(this.editorSplitContainer);
			this.gcodePanel.DoubleBuffer = true;
			this.gcodePanel.IsMyBackgroundDraw = false;
			this.gcodePanel.LeftBottomImage = null;
			this.gcodePanel.Location = new Point(0, 0);
			this.gcodePanel.Name = "gcodePanel";
			this.gcodePanel.RightBottomImage = null;
			this.gcodePanel.Size = new Size(298, 779);
			this.gcodePanel.TabIndex = 41;
			
			this.editorSplitContainer.Dock = DockStyle.Fill;
			this.editorSplitContainer.FixedPanel = FixedPanel.Panel1;
			this.editorSplitContainer.Location = new Point(0, 0);
			this.editorSplitContainer.Name = "editorSplitContainer";
			this.editorSplitContainer.Orientation = Orientation.Horizontal;
			this.editorSplitContainer.Panel1.Controls.Add(this.lookupLabel);
			this.editorSplitContainer.Panel1.Controls.Add(this.setPauseLabel);
			this.editorSplitContainer.Panel1.Controls.Add(this.listPauses);
			this.editorSplitContainer.Panel1.Controls.Add(this.layerIndexLabel);
			this.editorSplitContainer.Panel1.Controls.Add(this.setPauseButton);
			this.editorSplitContainer.Panel1.Controls.Add(this.numericShowMaxLayer);
			this.editorSplitContainer.Panel1.Controls.Add(this.showMode);
			this.editorSplitContainer.Panel1.Controls.Add(this.buttonSave);
			this.editorSplitContainer.Panel1.Controls.Add(this.pictureBox5);
			this.editorSplitContainer.Panel1.Controls.Add(this.pictureBox4);
			this.editorSplitContainer.Panel1.Controls.Add(this.pictureBox2);
			this.editorSplitContainer.Panel2.Controls.Add(this.bottomPanel);
			this.editorSplitContainer.Size = new Size(298, 779);
			this.editorSplitContainer.SplitterDistance = 270;
			this.editorSplitContainer.TabIndex = 0;
			
			this.lookupLabel.AutoSize = true;
			this.lookupLabel.Font = new Font(
			"Trebuchet MS", 
			17F, 
			FontStyle.Regular, 
			GraphicsUnit.Pixel, 
			((byte)(204)));
			this.lookupLabel.ForeColor = Color.FromArgb(48, 48, 48);
			this.lookupLabel.Location = new Point(8, 14);
			this.lookupLabel.Name = "lookupLabel";
			this.lookupLabel.Size = new Size(56, 23);
			this.lookupLabel.TabIndex = 0;
			this.lookupLabel.Text = "Обзор";
			
			this.setPauseLabel.AutoSize = true;
			this.setPauseLabel.Font = new Font(
			"Trebuchet MS", 
			13F, 
			FontStyle.Italic, 
			GraphicsUnit.Pixel, 
			((byte)(204)));
			this.setPauseLabel.ForeColor = Color.FromArgb(48, 48, 48);
			this.setPauseLabel.Location = new Point(8, 140);
			this.setPauseLabel.Name = "setPauseLabel";
			this.setPauseLabel.Size = new Size(110, 18);
			this.setPauseLabel.TabIndex = 6;
			this.setPauseLabel.Text = "Паузы в задании";
			
			this.listPauses.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
			| AnchorStyles.Left)
			| AnchorStyles.Right;
			this.listPauses.BackColor = Color.FromArgb(235, 235, 235);
			this.listPauses.BorderStyle = BorderStyle.None;
			this.listPauses.Columns.AddRange(new ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2});
			this.listPauses.Font = new Font(
			"Trebuchet MS", 
			11F, 
			FontStyle.Regular, 
			GraphicsUnit.Pixel);
			this.listPauses.ForeColor = Color.FromArgb(48, 48, 48);
			this.listPauses.FullRowSelect = true;
			this.listPauses.HeaderStyle = ColumnHeaderStyle.None;
			this.listPauses.HideSelection = false;
			this.listPauses.Location = new Point(0, 163);
			this.listPauses.MultiSelect = false;
			this.listPauses.Name = "listPauses";
			this.listPauses.ShowGroups = false;
			this.listPauses.Size = new Size(298, 104);
			this.listPauses.TabIndex = 7;
			this.listPauses.UseCompatibleStateImageBehavior = false;
			this.listPauses.View = System.Windows.Forms.View.Details;
			this.listPauses.DrawItem += new DrawListViewItemEventHandler(this.listPauses_DrawItem);
			this.listPauses.DrawSubItem += new DrawListViewSubItemEventHandler(this.listPauses_DrawSubItem);
			this.listPauses.SelectedIndexChanged += new EventHandler(this.listPauses_SelectedIndexChanged);
			this.listPauses.MouseDown += new MouseEventHandler(this.listPauses_MouseDown);
			this.listPauses.MouseLeave += new EventHandler(this.listPauses_MouseLeave);
			this.listPauses.MouseMove += new MouseEventHandler(this.listPauses_MouseMove);
			this.listPauses.Resize += new EventHandler(this.listPauses_Resize);
			
			this.columnHeader1.Width = 30;

			this.columnHeader2.Width = 209;

			this.layerIndexLabel.AutoSize = true;
			this.layerIndexLabel.Enabled = false;
			this.layerIndexLabel.Font = new Font(
			"Trebuchet MS", 
			13F, 
			FontStyle.Regular, 
			GraphicsUnit.Pixel, 
			((byte)(204)));
			this.layerIndexLabel.ForeColor = Color.FromArgb(48, 48, 48);
			this.layerIndexLabel.Location = new Point(8, 68);
			this.layerIndexLabel.Name = "layerIndexLabel";
			this.layerIndexLabel.Size = new Size(83, 18);
			this.layerIndexLabel.TabIndex = 2;
			this.layerIndexLabel.Text = "Номер слоя:";
			
			this.setPauseButton.Active = false;
			this.setPauseButton.BackgroundImage = global::TaskBuilder.Properties.Resources.ButtonPauseOff;
			this.setPauseButton.BackgroundImageLayout = ImageLayout.None;
			this.setPauseButton.Enabled = false;
			this.setPauseButton.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
			this.setPauseButton.FlatStyle = FlatStyle.Flat;
			this.setPauseButton.Font = new Font(
			"Trebuchet MS", 
			9.75F, 
			FontStyle.Regular, 
			GraphicsUnit.Point, 
			((byte)(204)));
			this.setPauseButton.ForeColor = Color.White;
			this.setPauseButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.setPauseButton.Location = new Point(234, 65);
			this.setPauseButton.Margin = new Padding(0);
			this.setPauseButton.Name = "setPauseButton";
			this.setPauseButton.Size = new Size(53, 53);
			this.setPauseButton.TabIndex = 4;
			this.setPauseButton.TextAndImageAlign = ContentAlignment.MiddleCenter;
			this.setPauseButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.setPauseButton.TransparentImage = null;
			this.setPauseButton.UseVisualStyleBackColor = false;
			this.setPauseButton.EnabledChanged += new EventHandler(this.setPauseButton_EnabledChanged);
			this.setPauseButton.Click += new EventHandler(this.setPauseButton_Click);
			this.setPauseButton.MouseEnter += new EventHandler(this.setPauseButton_MouseEnter);
			this.setPauseButton.MouseLeave += new EventHandler(this.setPauseButton_MouseLeave);
			
			this.numericShowMaxLayer.BackColor = Color.Transparent;
			this.numericShowMaxLayer.CanChangeValueByMouseWheel = true;
			this.numericShowMaxLayer.DecimalPlaces = 0;
			this.numericShowMaxLayer.Enabled = false;
			this.numericShowMaxLayer.Font = new Font(
			"Trebuchet MS", 
			13F, 
			FontStyle.Regular, 
			GraphicsUnit.Pixel, 
			((byte)(204)));
			this.numericShowMaxLayer.Increment = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericShowMaxLayer.Location = new Point(102, 65);
			this.numericShowMaxLayer.Margin = new Padding(0);
			this.numericShowMaxLayer.Maximum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericShowMaxLayer.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericShowMaxLayer.Name = "numericShowMaxLayer";
			this.numericShowMaxLayer.Size = new Size(60, 24);
			this.numericShowMaxLayer.TabIndex = 3;
			this.numericShowMaxLayer.TextAlign = HorizontalAlignment.Left;
			this.numericShowMaxLayer.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericShowMaxLayer.ValueChanged += new EventHandler(this.numericShowMaxLayer_ValueChanged);
			
			this.showMode.AutoSize = true;
			this.showMode.Enabled = false;
			this.showMode.Font = new Font(
			"Trebuchet MS", 
			13F, 
			FontStyle.Regular, 
			GraphicsUnit.Pixel, 
			((byte)(204)));
			this.showMode.ForeColor = Color.FromArgb(48, 48, 48);
			this.showMode.IsMixedMode = false;
			this.showMode.Location = new Point(11, 100);
			this.showMode.Name = "showMode";
			this.showMode.Size = new Size(167, 22);
			this.showMode.TabIndex = 5;
			this.showMode.Text = "Показывать один слой";
			this.showMode.UseVisualStyleBackColor = false;
			this.showMode.CheckedChanged += new EventHandler(this.showMode_CheckedChanged);
			
			this.buttonSave.Active = false;
			this.buttonSave.BackColor = Color.FromArgb(235, 235, 235);
			this.buttonSave.BackgroundImage = global::TaskBuilder.Properties.Resources.ButtonAddOff;
			this.buttonSave.Enabled = false;
			this.buttonSave.FlatAppearance.BorderColor = Color.Gainsboro;
			this.buttonSave.FlatAppearance.BorderSize = 0;
			this.buttonSave.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.buttonSave.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.buttonSave.FlatStyle = FlatStyle.Flat;
			this.buttonSave.Font = new Font(
			"Trebuchet MS", 
			15F, 
			FontStyle.Regular, 
			GraphicsUnit.Pixel, 
			((byte)(204)));
			this.buttonSave.ForeColor = Color.White;
			this.buttonSave.Image = global::TaskBuilder.Properties.Resources.ButtonSaveIcon;
			this.buttonSave.Location = new Point(247, 9);
			this.buttonSave.Margin = new Padding(0);
			this.buttonSave.MaximumSize = new Size(0, 52);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Padding = new Padding(3, 0, 0, 0);
			this.buttonSave.Size = new Size(40, 30);
			this.buttonSave.TabIndex = 1;
			this.buttonSave.TextAndImageAlign = ContentAlignment.MiddleCenter;
			this.buttonSave.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonSave.TransparentImage = null;
			this.buttonSave.UseVisualStyleBackColor = false;
			this.buttonSave.EnabledChanged += new EventHandler(this.buttonSave_EnabledChanged);
			this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
			this.buttonSave.MouseEnter += new EventHandler(this.buttonSave_MouseEnter);
			this.buttonSave.MouseLeave += new EventHandler(this.buttonSave_MouseLeave);
			
			this.pictureBox5.Image = global::TaskBuilder.Properties.Resources.menu_separator;
			this.pictureBox5.Location = new Point(0, 162);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new Size(298, 1);
			this.pictureBox5.TabIndex = 39;
			this.pictureBox5.TabStop = false;
			this.pictureBox4.Image = global::TaskBuilder.Properties.Resources.menu_separator;
			this.pictureBox4.Location = new Point(0, 133);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new Size(298, 1);
			this.pictureBox4.TabIndex = 38;
			this.pictureBox4.TabStop = false;
			this.pictureBox2.Image = global::TaskBuilder.Properties.Resources.menu_separator;
			this.pictureBox2.Location = new Point(0, 50);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(298, 1);
			this.pictureBox2.TabIndex = 37;
			this.pictureBox2.TabStop = false;
			
			this.bottomPanel.Controls.Add(this.paramsPanel);
			this.bottomPanel.Controls.Add(this.timeEstimatedControl);
			this.bottomPanel.Controls.Add(this.bottomParamsPanel);
			this.bottomPanel.Controls.Add(this.topParamsPanel);
			this.bottomPanel.Controls.Add(this.materialsPanel);
			this.bottomPanel.Controls.Add(this.headPanel);
			this.bottomPanel.Dock = DockStyle.Fill;
			this.bottomPanel.DoubleBuffer = true;
			this.bottomPanel.IsMyBackgroundDraw = false;
			this.bottomPanel.LeftBottomImage = null;
			this.bottomPanel.Location = new Point(0, 0);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.RightBottomImage = null;
			this.bottomPanel.Size = new Size(298, 505);
			this.bottomPanel.TabIndex = 53;
			
			this.paramsPanel.Controls.Add(this.ParamsTree);
			this.paramsPanel.Dock = DockStyle.Fill;
			this.paramsPanel.DoubleBuffer = true;
			this.paramsPanel.IsMyBackgroundDraw = false;
			this.paramsPanel.LeftBottomImage = null;
			this.paramsPanel.Location = new Point(0, 155);
			this.paramsPanel.Name = "paramsPanel";
			this.paramsPanel.RightBottomImage = null;
			this.paramsPanel.Size = new Size(298, 152);
			this.paramsPanel.TabIndex = 57;
			
			this.ParamsTree.AllowDrop = true;
			this.ParamsTree.BackColor = Color.FromArgb(235, 235, 235);
			this.ParamsTree.BorderStyle = BorderStyle.None;
			this.ParamsTree.Dock = DockStyle.Fill;
			this.ParamsTree.Font = new Font(
			"Trebuchet MS", 
			11F, 
			FontStyle.Regular, 
			GraphicsUnit.Pixel, 
			((byte)(204)));
			this.ParamsTree.ForeColor = Color.FromArgb(48, 48, 48);
			this.ParamsTree.Indent = 15;
			this.ParamsTree.Location = new Point(0, 0);
			this.ParamsTree.Name = "ParamsTree";
			this.ParamsTree.ShowLines = false;
			this.ParamsTree.ShowRootLines = false;
			this.ParamsTree.Size = new Size(298, 152);
			this.ParamsTree.TabIndex = 0;
			
			this.timeEstimatedControl.BackColor = Color.FromArgb(235, 235, 235);
			this.timeEstimatedControl.Dock = DockStyle.Bottom;
			this.timeEstimatedControl.Location = new Point(0, 307);
			this.timeEstimatedControl.MaximumSize = new Size(298, 63);
			this.timeEstimatedControl.MinimumSize = new Size(298, 63);
			this.timeEstimatedControl.Name = "timeEstimatedControl";
			this.timeEstimatedControl.Size = new Size(298, 63);
			this.timeEstimatedControl.TabIndex = 41;
			this.timeEstimatedControl.Visible = false;
			this.timeEstimatedControl.CalculateTimeRequest += new EventHandler<bool>(this.timeEstimatedControl_CalculateTimeRequest);
			this.timeEstimatedControl.ShowTimeCalculationForm += new EventHandler(this.timeEstimatedControl_ShowTimeCalculationForm);
			this.timeEstimatedControl.LogoClick += new EventHandler(this.timeEstimatedControl_LogoClick);
			
			this.bottomParamsPanel.Controls.Add(this.taskNameLabel);
			this.bottomParamsPanel.Controls.Add(this.taskNameControl);
			this.bottomParamsPanel.Controls.Add(this.buttonAddQueue);
			this.bottomParamsPanel.Controls.Add(this.pictureBox6);
			this.bottomParamsPanel.Dock = DockStyle.Bottom;
			this.bottomParamsPanel.DoubleBuffer = true;
			this.bottomParamsPanel.IsMyBackgroundDraw = false;
			this.bottomParamsPanel.LeftBottomImage = null;
			this.bottomParamsPanel.Location = new Point(0, 370);
			this.bottomParamsPanel.Name = "bottomParamsPanel";
			this.bottomParamsPanel.Padding = new Padding(11, 0, 11, 6);
			this.bottomParamsPanel.RightBottomImage = null;
			this.bottomParamsPanel.Size = new Size(298, 135);
			this.bottomParamsPanel.TabIndex = 3;
			
			this.taskNameLabel.AutoSize = true;
			this.taskNameLabel.Enabled = false;
			this.taskNameLabel.Font = new Font(
			"Trebuchet MS", 
			11F, 
			FontStyle.Regular, 
			GraphicsUnit.Pixel, 
			((byte)(204)));
			this.taskNameLabel.ForeColor = Color.FromArgb(48, 48, 48);
			this.taskNameLabel.Location = new Point(10, 9);
			this.taskNameLabel.Name = "taskNameLabel";
			this.taskNameLabel.Size = new Size(100, 16);
			this.taskNameLabel.TabIndex = 0;
			this.taskNameLabel.Text = "Название задания";
			
			this.taskNameControl.BackColor = Color.Transparent;
			this.taskNameControl.DecimalPlaces = 0;
			this.taskNameControl.Enabled = false;
			this.taskNameControl.ErrorState = false;
			this.taskNameControl.FixedColor = SystemColors.WindowText;
			this.taskNameControl.FixedFont = new Font(
			"Trebuchet MS", 
			13F, 
			FontStyle.Regular, 
			GraphicsUnit.Pixel);
			this.taskNameControl.FixedText = "";
			this.taskNameControl.Font = new Font(
			"Trebuchet MS", 
			13F, 
			FontStyle.Regular, 
			GraphicsUnit.Pixel);
			this.taskNameControl.Increment = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.taskNameControl.IsMixedMode = false;
			this.taskNameControl.IsValueBox = false;
			this.taskNameControl.Location = new Point(11, 28);
			this.taskNameControl.Mask = "";
			this.taskNameControl.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.taskNameControl.MaximumSize = new Size(0, 34);
			this.taskNameControl.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.taskNameControl.MinimumSize = new Size(0, 34);
			this.taskNameControl.Name = "taskNameControl";
			this.taskNameControl.Size = new Size(276, 34);
			this.taskNameControl.TabIndex = 1;
			this.taskNameControl.TextString = "";
			this.taskNameControl.UseFocusFrame = true;
			this.taskNameControl.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.taskNameControl.TextChanged += new EventHandler(this.taskNameControl_TextChanged);
			this.taskNameControl.KeyPress += new KeyPressEventHandler(this.taskNameControl_KeyPress);
			
			this.buttonAddQueue.Active = false;
			this.buttonAddQueue.BackColor = Color.Transparent;
			this.buttonAddQueue.BackgroundImage = global::TaskBuilder.Properties.Resources.ButtonSliceOff;
			this.buttonAddQueue.Dock = DockStyle.Bottom;
			this.buttonAddQueue.Enabled = false;
			this.buttonAddQueue.FlatAppearance.BorderColor = Color.Gainsboro;
			this.buttonAddQueue.FlatAppearance.BorderSize = 0;
			this.buttonAddQueue.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.buttonAddQueue.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.buttonAddQueue.FlatStyle = FlatStyle.Flat;
			this.buttonAddQueue.Font = new Font(
			"Trebuchet MS", 
			15F, 
			FontStyle.Regular, 
			GraphicsUnit.Pixel, 
			((byte)(204)));
			this.buttonAddQueue.ForeColor = Color.White;
			this.buttonAddQueue.ImageAlign = ContentAlignment.MiddleLeft;
			this.buttonAddQueue.Location = new Point(11, 77);
			this.buttonAddQueue.Margin = new Padding(0);
			this.buttonAddQueue.MaximumSize = new Size(0, 52);
			this.buttonAddQueue.Name = "buttonAddQueue";
			this.buttonAddQueue.Padding = new Padding(3, 0, 0, 0);
			this.buttonAddQueue.Size = new Size(276, 52);
			this.buttonAddQueue.TabIndex = 2;
			this.buttonAddQueue.TextAndImageAlign = ContentAlignment.MiddleCenter;
			this.buttonAddQueue.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonAddQueue.TransparentImage = null;
			this.buttonAddQueue.UseVisualStyleBackColor = false;
			this.buttonAddQueue.EnabledChanged += new EventHandler(this.buttonAddQueue_EnabledChanged);
			this.buttonAddQueue.Click += new EventHandler(this.buttonAddQueue_Click);
			this.buttonAddQueue.MouseEnter += new EventHandler(this.buttonAddQueue_MouseEnter);
			this.buttonAddQueue.MouseLeave += new EventHandler(this.buttonAddQueue_MouseLeave);
			
			this.pictureBox6.Image = global::TaskBuilder.Properties.Resources.menu_separator;
			this.pictureBox6.Location = new Point(0, 0);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new Size(298, 1);
			this.pictureBox6.TabIndex = 40;
			this.pictureBox6.TabStop = false;
			
			this.topParamsPanel.Controls.Add(this.savePresetLabel);
			this.topParamsPanel.Controls.Add(this.taskParamsLabel);
			this.topParamsPanel.Controls.Add(this.pictureBox8);
			this.topParamsPanel.Controls.Add(this.pictureBox7);
			this.topParamsPanel.Dock = DockStyle.Top;
			this.topParamsPanel.DoubleBuffer = true;
			this.topParamsPanel.IsMyBackgroundDraw = false;
			this.topParamsPanel.LeftBottomImage = null;
			this.topParamsPanel.Location = new Point(0, 124);
			this.topParamsPanel.Name = "topParamsPanel";
			this.topParamsPanel.RightBottomImage = null;
			this.topParamsPanel.Size = new Size(298, 31);
			this.topParamsPanel.TabIndex = 2;
			
			this.savePresetLabel.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
			this.savePresetLabel.Cursor = Cursors.Hand;
			this.savePresetLabel.Font = new Font(
			"Trebuchet MS", 
			13F, 
			FontStyle.Underline, 
			GraphicsUnit.Pixel, 
			((byte)(204)));
			this.savePresetLabel.ForeColor = Color.FromArgb(131, 147, 202);
			this.savePresetLabel.Location = new Point(174, 7);
			this.savePresetLabel.Name = "savePresetLabel";
			this.savePresetLabel.Size = new Size(118, 18);
			this.savePresetLabel.TabIndex = 42;
			this.savePresetLabel.Text = "Сохранить";
			this.savePresetLabel.TextAlign = ContentAlignment.MiddleRight;
			this.savePresetLabel.Visible = false;
			this.savePresetLabel.Click += new EventHandler(this.savePresetLabel_Click);
			
			this.taskParamsLabel.AutoSize = true;
			this.taskParamsLabel.Font = new Font(
			"Trebuchet MS", 
			13F, 
			FontStyle.Italic, 
			GraphicsUnit.Pixel, 
			((byte)(204)));
			this.taskParamsLabel.ForeColor = Color.FromArgb(48, 48, 48);
			this.taskParamsLabel.Location = new Point(8, 7);
			this.taskParamsLabel.Name = "taskParamsLabel";
			this.taskParamsLabel.Size = new Size(129, 18);
			this.taskParamsLabel.TabIndex = 0;
			this.taskParamsLabel.Text = "Настройки задания";
			
			this.pictureBox8.Image = global::TaskBuilder.Properties.Resources.menu_separator;
			this.pictureBox8.Location = new Point(0, 30);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new Size(298, 1);
			this.pictureBox8.TabIndex = 41;
			this.pictureBox8.TabStop = false;
			this.pictureBox7.Image = global::TaskBuilder.Properties.Resources.menu_separator;
			this.pictureBox7.Location = new Point(0, 0);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new Size(298, 1);
			this.pictureBox7.TabIndex = 40;
			this.pictureBox7.TabStop = false;
			
			this.materialsPanel.Controls.Add(this.materialLabel);
			this.materialsPanel.Controls.Add(this.speedLabel);
			this.materialsPanel.Controls.Add(this.printSpeedCombo);
			this.materialsPanel.Controls.Add(this.filament2Combo);
			this.materialsPanel.Controls.Add(this.filament1Combo);
			this.materialsPanel.Dock = DockStyle.Top;
			this.materialsPanel.DoubleBuffer = false;
			this.materialsPanel.IsMyBackgroundDraw = false;
			this.materialsPanel.LeftBottomImage = null;
			this.materialsPanel.Location = new Point(0, 30);
			this.materialsPanel.Name = "materialsPanel";
			this.materialsPanel.RightBottomImage = null;
			this.materialsPanel.Size = new Size(298, 94);
			this.materialsPanel.TabIndex = 1;
			
			this.materialLabel.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
			this.materialLabel.Font = new Font(
			"Trebuchet MS", 
			9F, 
			FontStyle.Italic, 
			GraphicsUnit.Point, 
			((byte)(204)));
			this.materialLabel.Location = new Point(-38, 17);
			this.materialLabel.Name = "materialLabel";
			this.materialLabel.Size = new Size(166, 18);
			this.materialLabel.TabIndex = 2;
			this.materialLabel.Text = "Материал 1:";
			this.materialLabel.TextAlign = ContentAlignment.MiddleRight;
			this.materialLabel.Visible = false;
			
			this.speedLabel.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
			this.speedLabel.Font = new Font(
			"Trebuchet MS", 
			9F, 
			FontStyle.Italic, 
			GraphicsUnit.Point, 
			((byte)(204)));
			this.speedLabel.Location = new Point(-36, 58);
			this.speedLabel.Name = "speedLabel";
			this.speedLabel.Size = new Size(166, 18);
			this.speedLabel.TabIndex = 3;
			this.speedLabel.Text = "Скорость печати:";
			this.speedLabel.TextAlign = ContentAlignment.MiddleRight;
			
			this.printSpeedCombo.BackColor = Color.Transparent;
			this.printSpeedCombo.DrawMode = DrawMode.Normal;
			this.printSpeedCombo.DropDownHeight = 200;
			this.printSpeedCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.printSpeedCombo.DropDownWidth = 160;
			this.printSpeedCombo.Font = new Font(
			"Trebuchet MS", 
			9.75F, 
			FontStyle.Regular, 
			GraphicsUnit.Point, 
			((byte)(204)));
			this.printSpeedCombo.IsDroppedDown = false;
			this.printSpeedCombo.IsMixedMode = false;
			this.printSpeedCombo.ItemsArray = new string[0];
			this.printSpeedCombo.Location = new Point(174, 51);
			this.printSpeedCombo.MaxDropDownItems = 8;
			this.printSpeedCombo.MaxLength = 0;
			this.printSpeedCombo.Name = "printSpeedCombo";
			this.printSpeedCombo.Padding = new Padding(5);
			this.printSpeedCombo.SelectedIndex = -1;
			this.printSpeedCombo.SelectedItem = null;
			this.printSpeedCombo.ShowItemToolTip = false;
			this.printSpeedCombo.Size = new Size(160, 34);
			this.printSpeedCombo.Sorted = false;
			this.printSpeedCombo.State = TaskBuilder.view.utils.ControlState.csNormal;
			this.printSpeedCombo.TabIndex = 4;
			this.printSpeedCombo.TransparentImage = null;
			this.printSpeedCombo.UseFocusFrame = true;
			
			this.filament2Combo.BackColor = Color.Transparent;
			this.filament2Combo.DrawMode = DrawMode.Normal;
			this.filament2Combo.DropDownHeight = 200;
			this.filament2Combo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.filament2Combo.DropDownWidth = 160;
			this.filament2Combo.Font = new Font(
			"Trebuchet MS", 
			9.75F, 
			FontStyle.Regular, 
			GraphicsUnit.Point, 
			((byte)(204)));
			this.filament2Combo.IsDroppedDown = false;
			this.filament2Combo.IsMixedMode = false;
			this.filament2Combo.ItemsArray = new string[0];
			this.filament2Combo.Location = new Point(174, 9);
			this.filament2Combo.MaxDropDownItems = 8;
			this.filament2Combo.MaxLength = 0;
			this.filament2Combo.Name = "filament2Combo";
			this.filament2Combo.Padding = new Padding(5);
			this.filament2Combo.SelectedIndex = -1;
			this.filament2Combo.SelectedItem = null;
			this.filament2Combo.ShowItemToolTip = false;
			this.filament2Combo.Size = new Size(160, 34);
			this.filament2Combo.Sorted = false;
			this.filament2Combo.State = TaskBuilder.view.utils.ControlState.csNormal;
			this.filament2Combo.TabIndex = 1;
			this.filament2Combo.TransparentImage = null;
			this.filament2Combo.UseFocusFrame = true;
			
			this.filament1Combo.BackColor = Color.Transparent;
			this.filament1Combo.DrawMode = DrawMode.Normal;
			this.filament1Combo.DropDownHeight = 200;
			this.filament1Combo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.filament1Combo.DropDownWidth = 160;
			this.filament1Combo.Font = new Font(
			"Trebuchet MS", 
			9.75F, 
			FontStyle.Regular, 
			GraphicsUnit.Point, 
			((byte)(204)));
			this.filament1Combo.IsDroppedDown = false;
			this.filament1Combo.IsMixedMode = false;
			this.filament1Combo.ItemsArray = new string[0];
			this.filament1Combo.Location = new Point(5, 9);
			this.filament1Combo.MaxDropDownItems = 8;
			this.filament1Combo.MaxLength = 0;
			this.filament1Combo.Name = "filament1Combo";
			this.filament1Combo.Padding = new Padding(5);
			this.filament1Combo.SelectedIndex = -1;
			this.filament1Combo.SelectedItem = null;
			this.filament1Combo.ShowItemToolTip = false;
			this.filament1Combo.Size = new Size(160, 34);
			this.filament1Combo.Sorted = false;
			this.filament1Combo.State = TaskBuilder.view.utils.ControlState.csNormal;
			this.filament1Combo.TabIndex = 0;
			this.filament1Combo.TransparentImage = null;
			this.filament1Combo.UseFocusFrame = true;
			
			this.headPanel.Controls.Add(this.taskRecMaterialsCheckBox);
			this.headPanel.Controls.Add(this.pictureBox1);
			this.headPanel.Controls.Add(this.pictureBox3);
			this.headPanel.Dock = DockStyle.Top;
			this.headPanel.DoubleBuffer = false;
			this.headPanel.IsMyBackgroundDraw = false;
			this.headPanel.LeftBottomImage = null;
			this.headPanel.Location = new Point(0, 0);
			this.headPanel.Name = "headPanel";
			this.headPanel.RightBottomImage = null;
			this.headPanel.Size = new Size(298, 30);
			this.headPanel.TabIndex = 0;
			this.headPanel.Visible = false;
			
			this.taskRecMaterialsCheckBox.AutoSize = true;
			this.taskRecMaterialsCheckBox.Checked = true;
			this.taskRecMaterialsCheckBox.CheckState = CheckState.Checked;
			this.taskRecMaterialsCheckBox.Font = new Font(
			"Trebuchet MS", 
			9F, 
			FontStyle.Italic);
			this.taskRecMaterialsCheckBox.IsMixedMode = false;
			this.taskRecMaterialsCheckBox.Location = new Point(15, 5);
			this.taskRecMaterialsCheckBox.Name = "taskRecMaterialsCheckBox";
			this.taskRecMaterialsCheckBox.Size = new Size(245, 22);
			this.taskRecMaterialsCheckBox.TabIndex = 0;
			this.taskRecMaterialsCheckBox.Text = " Задать рекомендуемые материалы";
			this.taskRecMaterialsCheckBox.UseVisualStyleBackColor = false;
			this.taskRecMaterialsCheckBox.Visible = false;
			this.taskRecMaterialsCheckBox.CheckedChanged += new EventHandler(this.taskRecMaterialsCheckBox_CheckedChanged);
			
			this.pictureBox1.Dock = DockStyle.Top;
			this.pictureBox1.Image = global::TaskBuilder.Properties.Resources.menu_separator;
			this.pictureBox1.Location = new Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(298, 1);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 45;
			this.pictureBox1.TabStop = false;
			
			this.pictureBox3.Dock = DockStyle.Bottom;
			this.pictureBox3.Image = global::TaskBuilder.Properties.Resources.menu_separator;
			this.pictureBox3.Location = new Point(0, 29);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new Size(298, 1);
			this.pictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 48;
			this.pictureBox3.TabStop = false;
			
			this.panelWithDoubleBuffer3.BackgroundImage = global::TaskBuilder.Properties.Resources.modelBottomRoundedBackground;
			this.panelWithDoubleBuffer3.BackgroundImageLayout = ImageLayout.None;
			this.panelWithDoubleBuffer3.Dock = DockStyle.Bottom;
			this.panelWithDoubleBuffer3.DoubleBuffer = true;
			this.panelWithDoubleBuffer3.IsMyBackgroundDraw = false;
			this.panelWithDoubleBuffer3.LeftBottomImage = null;
			this.panelWithDoubleBuffer3.Location = new Point(15, 779);
			this.panelWithDoubleBuffer3.Name = "panelWithDoubleBuffer3";
			this.panelWithDoubleBuffer3.RightBottomImage = null;
			this.panelWithDoubleBuffer3.Size = new Size(298, 5);
			this.panelWithDoubleBuffer3.TabIndex = 0;
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.Gainsboro;
			this.Controls.Add(this.panelControls);
			this.DoubleBuffered = true;
			this.Font = new Font(
			"Trebuchet MS", 
			9.75F, 
			FontStyle.Regular, 
			GraphicsUnit.Point, 
			((byte)(204)));
			this.MinimumSize = new Size(150, 140);
			this.Name = "GCodeEditor";
			this.Size = new Size(328, 800);
			this.Load += new EventHandler(this.RepetierEditor_Load);
			this.panelControls.ResumeLayout(false);
			this.panelWithDoubleBuffer1.ResumeLayout(false);
			this.gcodePanel.ResumeLayout(false);
			this.editorSplitContainer.Panel1.ResumeLayout(false);
			this.editorSplitContainer.Panel1.PerformLayout();
			this.editorSplitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.editorSplitContainer)).EndInit();
			this.editorSplitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.bottomPanel.ResumeLayout(false);
			this.paramsPanel.ResumeLayout(false);
			this.bottomParamsPanel.ResumeLayout(false);
			this.bottomParamsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			this.topParamsPanel.ResumeLayout(false);
			this.topParamsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
			this.materialsPanel.ResumeLayout(false);
			this.headPanel.ResumeLayout(false);
			this.headPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
