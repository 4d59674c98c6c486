using TaskBuilder.view.utils;

namespace TaskBuilder.view
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using NLog;
    using TaskBuilder.model;
    using TaskBuilder.view;
    using TaskBuilder.view.utils;
    using LidorSystems.IntegralUI.Lists;
    using LidorSystems.IntegralUI;
    using LidorSystems.IntegralUI.Lists.Style;
    using LidorSystems.IntegralUI.Style;

    #endregion

    public partial class FilamentProfileManager
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilamentProfileManager));
            BackgroundProcessStyle backgroundProcessStyle1 = new BackgroundProcessStyle();
            BorderCornerShape borderCornerShape1 = new BorderCornerShape();
            TreeListViewColorStyle treeListViewColorStyle1 = new TreeListViewColorStyle();
            ListColumnFormatStyle listColumnFormatStyle1 = new ListColumnFormatStyle();
            BorderCornerShape borderCornerShape2 = new BorderCornerShape();
            TreeListViewColumn treeListViewColumn1 = new TreeListViewColumn();
            ListColumnFormatStyle listColumnFormatStyle2 = new ListColumnFormatStyle();
            ListItemColorStyle listItemColorStyle1 = new ListItemColorStyle();
            ListItemColorStyle listItemColorStyle2 = new ListItemColorStyle();
            TreeListViewFormatStyle treeListViewFormatStyle1 = new TreeListViewFormatStyle();
            BorderCornerShape borderCornerShape3 = new BorderCornerShape();
            ListItemFormatStyle listItemFormatStyle1 = new ListItemFormatStyle();
            BorderCornerShape borderCornerShape4 = new BorderCornerShape();
            ListItemColorStyle listItemColorStyle3 = new ListItemColorStyle();
            ListItemColorStyle listItemColorStyle4 = new ListItemColorStyle();
            ListItemColorStyle listItemColorStyle5 = new ListItemColorStyle();
            ListItemColorStyle listItemColorStyle6 = new ListItemColorStyle();
            ListItemFormatStyle listItemFormatStyle2 = new ListItemFormatStyle();
            BorderCornerShape borderCornerShape5 = new BorderCornerShape();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.openDialog = new System.Windows.Forms.OpenFileDialog();
            this.profileContextMenu = new ContextMenuStrip(this.components);
            this.createProfileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameProfileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProfilesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteProfilesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cloudProfileContextMenu = new ContextMenuStrip(this.components);
            this.addProfileToDBItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scrollPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.controlsPanel = new TaskBuilder.view.utils.PanelWithDoubleBuffer();
            this.dryerSettings = new TaskBuilder.view.utils.Background();
            this.storeTLabel = new System.Windows.Forms.Label();
            this.storeT = new TaskBuilder.view.utils.MyTextBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.dryerCaptionLabel = new System.Windows.Forms.Label();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.dryTime = new TaskBuilder.view.utils.MyTextBox();
            this.dryT = new TaskBuilder.view.utils.MyTextBox();
            this.dryTLabel = new System.Windows.Forms.Label();
            this.dryTimeLabel = new System.Windows.Forms.Label();
            this.remoteDatabaseProfilesS2 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.series2InfoLabel = new System.Windows.Forms.Label();
            this.cloudProfilesManagerPanel = new TaskBuilder.view.utils.Background();
            this.cloudInfoLabel = new System.Windows.Forms.Label();
            this.listCloudFilaments = new TaskBuilder.view.utils.TreeListViewCustomScroll();
            this.listCloudFilamentsS2 = new TaskBuilder.view.utils.TreeListViewCustomScroll();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.cloudProfilesListLabel = new System.Windows.Forms.Label();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.remoteDatabaseProfiles = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.localProfiles = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.closeBtn = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.otherSettings = new TaskBuilder.view.utils.Background();
            this.heaterTypeLabel = new System.Windows.Forms.Label();
            this.heaterType = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.kClamp = new TaskBuilder.view.utils.MyTextBox();
            this.kClampLabel = new System.Windows.Forms.Label();
            this.solubleCheckBox = new TaskBuilder.view.utils.CustomCheckBox();
            this.firstLayerK = new TaskBuilder.view.utils.HorizontalSlider();
            this.flowrateK = new TaskBuilder.view.utils.HorizontalSlider();
            this.firstLayerKoeffLabel = new System.Windows.Forms.Label();
            this.flowrateLabel = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.otherCaptionLabel = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.mechanicalSettings = new TaskBuilder.view.utils.Background();
            this.unretractLen = new TaskBuilder.view.utils.MyTextBox();
            this.unretractLenLabel = new System.Windows.Forms.Label();
            this.unloadSpeedLabel = new System.Windows.Forms.Label();
            this.zHopLabel = new System.Windows.Forms.Label();
            this.zHop = new TaskBuilder.view.utils.MyTextBox();
            this.extractSpeed = new TaskBuilder.view.utils.MyTextBox();
            this.purgeLen = new TaskBuilder.view.utils.MyTextBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.retractCaptionLabel = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.addUnretractLen = new TaskBuilder.view.utils.MyTextBox();
            this.retractSpeed = new TaskBuilder.view.utils.MyTextBox();
            this.retractLen = new TaskBuilder.view.utils.MyTextBox();
            this.retractLengthLabel = new System.Windows.Forms.Label();
            this.addUnretractLenLabel = new System.Windows.Forms.Label();
            this.purgeLenLabel = new System.Windows.Forms.Label();
            this.retractSpeedLabel = new System.Windows.Forms.Label();
            this.saveButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.coolingSettings = new TaskBuilder.view.utils.Background();
            this.coolTime = new TaskBuilder.view.utils.MyTextBox();
            this.circBoxK = new TaskBuilder.view.utils.HorizontalSlider();
            this.coolBoxK = new TaskBuilder.view.utils.HorizontalSlider();
            this.coolModelK = new TaskBuilder.view.utils.HorizontalSlider();
            this.coolCircChamberLabel = new System.Windows.Forms.Label();
            this.coolChamberLabel = new System.Windows.Forms.Label();
            this.coolModelLabel = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.coolCaptionLabel = new System.Windows.Forms.Label();
            this.minLayerTime = new TaskBuilder.view.utils.MyTextBox();
            this.coolMinLayerTimeLabel = new System.Windows.Forms.Label();
            this.coolTimeToCoolLabel = new System.Windows.Forms.Label();
            this.temperatureSettings = new TaskBuilder.view.utils.Background();
            this.boxT = new TaskBuilder.view.utils.MyTextBox();
            this.boxTLabel = new System.Windows.Forms.Label();
            this.bedT_FL = new TaskBuilder.view.utils.MyTextBox();
            this.unloadTempLabel = new System.Windows.Forms.Label();
            this.extrT_FL = new TaskBuilder.view.utils.MyTextBox();
            this.coolTemp = new TaskBuilder.view.utils.MyTextBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.tempCaptionLabel = new System.Windows.Forms.Label();
            this.extractT = new TaskBuilder.view.utils.MyTextBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.bedT = new TaskBuilder.view.utils.MyTextBox();
            this.radMaxT = new TaskBuilder.view.utils.MyTextBox();
            this.extrT = new TaskBuilder.view.utils.MyTextBox();
            this.tempNozzleLabel = new System.Windows.Forms.Label();
            this.tempBedLabel = new System.Windows.Forms.Label();
            this.tempNozzleLabel_FL = new System.Windows.Forms.Label();
            this.tempBedLabel_FL = new System.Windows.Forms.Label();
            this.tempPikRadLabel = new System.Windows.Forms.Label();
            this.coolStateTempLabel = new System.Windows.Forms.Label();
            this.profilesManagerPanel = new TaskBuilder.view.utils.Background();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.profilesListLabel = new System.Windows.Forms.Label();
            this.importButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.listFilaments = new ListViewNF();
            this.formCaptionLabel = new System.Windows.Forms.Label();
            this.profileContextMenu.SuspendLayout();
            this.cloudProfileContextMenu.SuspendLayout();
            this.scrollPanel.SuspendLayout();
            this.controlsPanel.SuspendLayout();
            this.dryerSettings.WorkingArea.SuspendLayout();
            this.dryerSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.cloudProfilesManagerPanel.WorkingArea.SuspendLayout();
            this.cloudProfilesManagerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listCloudFilaments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listCloudFilamentsS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.otherSettings.WorkingArea.SuspendLayout();
            this.otherSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.mechanicalSettings.WorkingArea.SuspendLayout();
            this.mechanicalSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.coolingSettings.WorkingArea.SuspendLayout();
            this.coolingSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.temperatureSettings.WorkingArea.SuspendLayout();
            this.temperatureSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.profilesManagerPanel.WorkingArea.SuspendLayout();
            this.profilesManagerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // saveDialog
            // 
            saveDialog.Filter = "Файлы профилей пластика|*.ppf|Файлы профилей пластика для Series 2|*.ppf|Все файлы|*.*";
            saveDialog.Title = "Экспорт профилей";
            // 
            // openDialog 
            // 
            openDialog.Filter = "Файлы профилей пластика|*.ppf|Все файлы|*.*";
            openDialog.Title = "Импорт профилей";
            // 
            // profileContextMenu
            // 
            this.profileContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
            this.createProfileMenuItem,
            this.renameProfileMenuItem,
            this.saveProfilesMenuItem,
            this.deleteProfilesMenuItem
            });
            this.profileContextMenu.Name = "contextMenuPrintList";
            this.profileContextMenu.Size = new System.Drawing.Size(181, 92);
            this.profileContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.profileContextMenu_Opening);
            // 
            // createProfileMenuItem
            // 
            this.createProfileMenuItem.Name = "createProfileMenuItem";
            this.createProfileMenuItem.Size = new System.Drawing.Size(180, 22);
            this.createProfileMenuItem.Text = "Create profile";
            this.createProfileMenuItem.Click += new System.EventHandler(this.createProfileMenuItem_Click);
            // 
            // renameProfileMenuItem
            // 
            this.renameProfileMenuItem.Name = "renameProfileMenuItem";
            this.renameProfileMenuItem.Size = new System.Drawing.Size(180, 22);
            this.renameProfileMenuItem.Text = "Rename profile";
            this.renameProfileMenuItem.Click += new System.EventHandler(this.renameProfileMenuItem_Click);
            // 
            // saveProfilesMenuItem
            // 
            this.saveProfilesMenuItem.Name = "saveProfilesMenuItem";
            this.saveProfilesMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.saveProfilesMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveProfilesMenuItem.Text = "Save profiles";
            this.saveProfilesMenuItem.Click += new System.EventHandler(this.saveProfilesMenuItem_Click);
            // 
            // deleteProfilesMenuItem
            // 
            this.deleteProfilesMenuItem.Name = "deleteProfilesMenuItem";
            this.deleteProfilesMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Delete));
            this.deleteProfilesMenuItem.Size = new System.Drawing.Size(180, 22);
            this.deleteProfilesMenuItem.Text = "Delete profiles";
            this.deleteProfilesMenuItem.Click += new System.EventHandler(this.deleteProfilesMenuItem_Click);
            // 
            // cloudProfileContextMenu
            // 
            this.cloudProfileContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addProfileToDBItem});
            this.cloudProfileContextMenu.Name = "contextMenuPrintList";
            this.cloudProfileContextMenu.Size = new System.Drawing.Size(189, 26);

            // 
            // addProfileToDBItem
            // 
            this.addProfileToDBItem.Name = "addProfileToDBItem";
            this.addProfileToDBItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.addProfileToDBItem.ShowShortcutKeys = false;
            this.addProfileToDBItem.Size = new System.Drawing.Size(188, 22);
            this.addProfileToDBItem.Text = "Add profile to main DB";
            this.addProfileToDBItem.Click += new System.EventHandler(this.addProfileToDBItem_Click);
            // 
            // scrollPanel
            // 
            this.scrollPanel.AutoScroll = true;
            this.scrollPanel.AutoSize = true;
            this.scrollPanel.Controls.Add(this.controlsPanel);
            this.scrollPanel.Dock = DockStyle.Fill;
            this.scrollPanel.DoubleBuffer = false;
            this.scrollPanel.IsMyBackgroundDraw = false;
            this.scrollPanel.LeftBottomImage = null;
            this.scrollPanel.Location = new System.Drawing.Point(0,0);
            this.scrollPanel.Name = "scrollPanel";
            this.scrollPanel.RightBottomImage = null;
            this.scrollPanel.Size = new Size(1183,714);
            this.scrollPanel.TabIndex = 1;
            // 
            // controlsPanel
            // 
            this.controlsPanel.BackColor = Color.White;
            this.controlsPanel.Controls.Add(this.dryerSettings);
            this.controlsPanel.Controls.Add(this.remoteDatabaseProfilesS2);
            this.controlsPanel.Controls.Add(this.series2InfoLabel);
            this.controlsPanel.Controls.Add(this.cloudProfilesManagerPanel);
            this.controlsPanel.Controls.Add(this.remoteDatabaseProfiles);
            this.controlsPanel.Controls.Add(this.localProfiles);
            this.controlsPanel.Controls.Add(this.closeBtn);
            this.controlsPanel.Controls.Add(this.otherSettings);
            this.controlsPanel.Controls.Add(this.mechanicalSettings);
            this.controlsPanel.Controls.Add(this.saveButton);
            this.controlsPanel.Controls.Add(this.coolingSettings);
            this.controlsPanel.Controls.Add(this.temperatureSettings);
            this.controlsPanel.Controls.Add(this.profilesManagerPanel);
            this.controlsPanel.Controls.Add(this.formCaptionLabel);
            this.controlsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlsPanel.DoubleBuffer = true;
            this.controlsPanel.IsMyBackgroundDraw = false;
            this.controlsPanel.LeftBottomImage = null;
            this.controlsPanel.Location = new System.Drawing.Point(0, 0);
            this.controlsPanel.Name = "controlsPanel";
            this.controlsPanel.RightBottomImage = null;
            this.controlsPanel.Size = new System.Drawing.Size(1183, 714);
            this.controlsPanel.TabIndex = 0;
            // 
            // dryerSettings
            // 
            this.dryerSettings.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dryerSettings.BackColor = System.Drawing.Color.White;
            this.dryerSettings.Location = new System.Drawing.Point(323, 448);
            this.dryerSettings.Name = "dryerSettings";
            this.dryerSettings.Size = new System.Drawing.Size(233, 169);
            this.dryerSettings.TabIndex = 7;
            // 
            // dryerSettings.WorkingArea
            // 
            this.dryerSettings.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dryerSettings.WorkingArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dryerSettings.WorkingArea.Controls.Add(this.storeTLabel);
            this.dryerSettings.WorkingArea.Controls.Add(this.storeT);
            this.dryerSettings.WorkingArea.Controls.Add(this.pictureBox13);
            this.dryerSettings.WorkingArea.Controls.Add(this.dryerCaptionLabel);
            this.dryerSettings.WorkingArea.Controls.Add(this.pictureBox15);
            this.dryerSettings.WorkingArea.Controls.Add(this.dryTime);
            this.dryerSettings.WorkingArea.Controls.Add(this.dryT);
            this.dryerSettings.WorkingArea.Controls.Add(this.dryTLabel);
            this.dryerSettings.WorkingArea.Controls.Add(this.dryTimeLabel);
            this.dryerSettings.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dryerSettings.WorkingArea.DoubleBuffer = true;
            this.dryerSettings.WorkingArea.IsMyBackgroundDraw = false;
            this.dryerSettings.WorkingArea.LeftBottomImage = null;
            this.dryerSettings.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.dryerSettings.WorkingArea.Name = "WorkingArea";
            this.dryerSettings.WorkingArea.RightBottomImage = null;
            this.dryerSettings.WorkingArea.Size = new System.Drawing.Size(233, 159);
            this.dryerSettings.WorkingArea.TabIndex = 2;
            // 
            // storeTLabel
            // 
            this.storeTLabel.AutoSize = true;
            this.storeTLabel.BackColor = System.Drawing.Color.Transparent;
            this.storeTLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.storeTLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.storeTLabel.Location = new System.Drawing.Point(12, 99);
            this.storeTLabel.Name = "storeTLabel";
            this.storeTLabel.Size = new System.Drawing.Size(90, 16);
            this.storeTLabel.TabIndex = 5;
            this.storeTLabel.Text = "Темп. хранения";
            // 
            // storeT
            // 
            this.storeT.BackColor = System.Drawing.Color.Transparent;
            this.storeT.DecimalPlaces = 0;
            this.storeT.ErrorState = false;
            this.storeT.FixedColor = System.Drawing.Color.Gray;
            this.storeT.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.storeT.FixedText = "°С";
            this.storeT.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.storeT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.storeT.IsMixedMode = false;
            this.storeT.IsValueBox = true;
            this.storeT.Location = new System.Drawing.Point(15, 115);
            this.storeT.Mask = "";
            this.storeT.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.storeT.MaximumSize = new System.Drawing.Size(0, 34);
            this.storeT.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.storeT.MinimumSize = new System.Drawing.Size(0, 34);
            this.storeT.Name = "storeT";
            this.storeT.Size = new System.Drawing.Size(91, 34);
            this.storeT.TabIndex = 6;
            this.storeT.TextString = "150";
            this.storeT.UseFocusFrame = true;
            this.storeT.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox13.Image = global::TaskBuilder.Properties.Resources.dryerIcon;
            this.pictureBox13.Location = new System.Drawing.Point(15, 2);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(17, 17);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox13.TabIndex = 51;
            this.pictureBox13.TabStop = false;
            // 
            // dryerCaptionLabel
            // 
            this.dryerCaptionLabel.AutoSize = true;
            this.dryerCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.dryerCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dryerCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.dryerCaptionLabel.Location = new System.Drawing.Point(35, 1);
            this.dryerCaptionLabel.Name = "dryerCaptionLabel";
            this.dryerCaptionLabel.Size = new System.Drawing.Size(117, 18);
            this.dryerCaptionLabel.TabIndex = 0;
            this.dryerCaptionLabel.Text = "Сушка и хранение";
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox15.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox15.Location = new System.Drawing.Point(0, 27);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(270, 1);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox15.TabIndex = 49;
            this.pictureBox15.TabStop = false;
            // 
            // dryTime
            // 
            this.dryTime.BackColor = System.Drawing.Color.Transparent;
            this.dryTime.DecimalPlaces = 0;
            this.dryTime.ErrorState = false;
            this.dryTime.FixedColor = System.Drawing.Color.Gray;
            this.dryTime.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dryTime.FixedText = "мин";
            this.dryTime.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dryTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dryTime.IsMixedMode = false;
            this.dryTime.IsValueBox = true;
            this.dryTime.Location = new System.Drawing.Point(127, 50);
            this.dryTime.Mask = "";
            this.dryTime.Maximum = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.dryTime.MaximumSize = new System.Drawing.Size(0, 34);
            this.dryTime.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.dryTime.MinimumSize = new System.Drawing.Size(0, 34);
            this.dryTime.Name = "dryTime";
            this.dryTime.Size = new System.Drawing.Size(91, 34);
            this.dryTime.TabIndex = 4;
            this.dryTime.TextString = "50";
            this.dryTime.UseFocusFrame = true;
            this.dryTime.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // dryT
            // 
            this.dryT.BackColor = System.Drawing.Color.Transparent;
            this.dryT.DecimalPlaces = 0;
            this.dryT.ErrorState = false;
            this.dryT.FixedColor = System.Drawing.Color.Gray;
            this.dryT.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dryT.FixedText = "°С";
            this.dryT.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dryT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dryT.IsMixedMode = false;
            this.dryT.IsValueBox = true;
            this.dryT.Location = new System.Drawing.Point(15, 50);
            this.dryT.Mask = "";
            this.dryT.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.dryT.MaximumSize = new System.Drawing.Size(0, 34);
            this.dryT.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.dryT.MinimumSize = new System.Drawing.Size(0, 34);
            this.dryT.Name = "dryT";
            this.dryT.Size = new System.Drawing.Size(91, 34);
            this.dryT.TabIndex = 3;
            this.dryT.TextString = "150";
            this.dryT.UseFocusFrame = true;
            this.dryT.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // dryTLabel
            // 
            this.dryTLabel.AutoSize = true;
            this.dryTLabel.BackColor = System.Drawing.Color.Transparent;
            this.dryTLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dryTLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.dryTLabel.Location = new System.Drawing.Point(12, 34);
            this.dryTLabel.Name = "dryTLabel";
            this.dryTLabel.Size = new System.Drawing.Size(72, 16);
            this.dryTLabel.TabIndex = 1;
            this.dryTLabel.Text = "Темп. сушки";
            // 
            // dryTimeLabel
            // 
            this.dryTimeLabel.AutoSize = true;
            this.dryTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.dryTimeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dryTimeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.dryTimeLabel.Location = new System.Drawing.Point(124, 34);
            this.dryTimeLabel.Name = "dryTimeLabel";
            this.dryTimeLabel.Size = new System.Drawing.Size(73, 16);
            this.dryTimeLabel.TabIndex = 2;
            this.dryTimeLabel.Text = "Время сушки";
            // 
            // remoteDatabaseProfilesS2
            // 
            this.remoteDatabaseProfilesS2.Active = false;
            this.remoteDatabaseProfilesS2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.remoteDatabaseProfilesS2.BackColor = System.Drawing.Color.Transparent;
            this.remoteDatabaseProfilesS2.BackgroundImage = global::TaskBuilder.Properties.Resources.Tab_Inactive;
            this.remoteDatabaseProfilesS2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.remoteDatabaseProfilesS2.FlatAppearance.BorderSize = 0;
            this.remoteDatabaseProfilesS2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.remoteDatabaseProfilesS2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.remoteDatabaseProfilesS2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.remoteDatabaseProfilesS2.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.remoteDatabaseProfilesS2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(147)))), ((int)(((byte)(202)))));
            this.remoteDatabaseProfilesS2.Location = new System.Drawing.Point(739, 92);
            this.remoteDatabaseProfilesS2.Margin = new System.Windows.Forms.Padding(0);
            this.remoteDatabaseProfilesS2.Name = "remoteDatabaseProfilesS2";
            this.remoteDatabaseProfilesS2.Size = new System.Drawing.Size(197, 22);
            this.remoteDatabaseProfilesS2.TabIndex = 12;
            this.remoteDatabaseProfilesS2.Tag = "";
            this.remoteDatabaseProfilesS2.Text = "База профилей RENVERA 3D";
            this.remoteDatabaseProfilesS2.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.remoteDatabaseProfilesS2.TransparentImage = null;
            this.remoteDatabaseProfilesS2.UseVisualStyleBackColor = false;
            this.remoteDatabaseProfilesS2.Click += new System.EventHandler(this.remoteDatabaseProfilesS2_Click);
            this.remoteDatabaseProfilesS2.MouseEnter += new System.EventHandler(this.tabButtons_MouseEnter);
            this.remoteDatabaseProfilesS2.MouseLeave += new System.EventHandler(this.tabButtons_MouseLeave);
            // 
            // series2InfoLabel
            // 
            this.series2InfoLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.series2InfoLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.series2InfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.series2InfoLabel.Location = new System.Drawing.Point(821, 413);
            this.series2InfoLabel.Name = "series2InfoLabel";
            this.series2InfoLabel.Size = new System.Drawing.Size(315, 146);
            this.series2InfoLabel.TabIndex = 11;
            this.series2InfoLabel.Text = resources.GetString("series2InfoLabel.Text");
            // 
            // cloudProfilesManagerPanel
            // 
            this.cloudProfilesManagerPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cloudProfilesManagerPanel.BackColor = System.Drawing.Color.White;
            this.cloudProfilesManagerPanel.Location = new System.Drawing.Point(35, 92);
            this.cloudProfilesManagerPanel.Name = "cloudProfilesManagerPanel";
            this.cloudProfilesManagerPanel.Size = new System.Drawing.Size(267, 522);
            this.cloudProfilesManagerPanel.TabIndex = 10;
            this.cloudProfilesManagerPanel.Visible = false;
            // 
            // cloudProfilesManagerPanel.WorkingArea
            // 
            this.cloudProfilesManagerPanel.WorkingArea.BackgroundImage = global::TaskBuilder.Properties.Resources._4_vibor_i_sozdanie_profilya__fon_centr;
            this.cloudProfilesManagerPanel.WorkingArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cloudProfilesManagerPanel.WorkingArea.Controls.Add(this.cloudInfoLabel);
            this.cloudProfilesManagerPanel.WorkingArea.Controls.Add(this.listCloudFilaments);
            this.cloudProfilesManagerPanel.WorkingArea.Controls.Add(this.listCloudFilamentsS2);
            this.cloudProfilesManagerPanel.WorkingArea.Controls.Add(this.pictureBox12);
            this.cloudProfilesManagerPanel.WorkingArea.Controls.Add(this.cloudProfilesListLabel);
            this.cloudProfilesManagerPanel.WorkingArea.Controls.Add(this.pictureBox14);
            this.cloudProfilesManagerPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cloudProfilesManagerPanel.WorkingArea.DoubleBuffer = true;
            this.cloudProfilesManagerPanel.WorkingArea.IsMyBackgroundDraw = false;
            this.cloudProfilesManagerPanel.WorkingArea.LeftBottomImage = null;
            this.cloudProfilesManagerPanel.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.cloudProfilesManagerPanel.WorkingArea.Name = "WorkingArea";
            this.cloudProfilesManagerPanel.WorkingArea.RightBottomImage = null;
            this.cloudProfilesManagerPanel.WorkingArea.Size = new System.Drawing.Size(267, 512);
            this.cloudProfilesManagerPanel.WorkingArea.TabIndex = 2;
            //
            // cloudInfoLabel
            //
            this.cloudInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)
                                                                                | System.Windows.Forms.AnchorStyles.Right));
            this.cloudInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.cloudInfoLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cloudInfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (48)))), ((int) (((byte) (48)))), ((int) (((byte) (48)))));
            this.cloudInfoLabel.Location = new System.Drawing.Point(0, 28);
            this.cloudInfoLabel.Name = "cloudInfoLabel";
            this.cloudInfoLabel.Size = new System.Drawing.Size(267, 486);
            this.cloudInfoLabel.TabIndex = 4;
            this.cloudInfoLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.cloudInfoLabel.Visible = false;

            //
            //listCloudFilaments
            //
            listCloudFilaments.AllowDrag = true;
            ((LidorSystems.IntegralUI.Lists.ListBase)listCloudFilaments).AllowDrop = true;
            ((LidorSystems.IntegralUI.Lists.ListBase)listCloudFilaments).AllowMouseHover = false;
            listCloudFilaments.AllowSubItemSelection = false;
            ((LidorSystems.IntegralUI.Lists.ListBase)listCloudFilaments).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) |
                        System.Windows.Forms.AnchorStyles.Left) |
                        System.Windows.Forms.AnchorStyles.Right));
            ((LidorSystems.IntegralUI.Lists.ListBase)listCloudFilaments).ApplyFocusStyle = false;
            backgroundProcessStyle1.BorderCornerRadius = 1;
            borderCornerShape1.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape1.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape1.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape1.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            backgroundProcessStyle1.BorderCornerShape = borderCornerShape1;
            backgroundProcessStyle1.Padding = new System.Windows.Forms.Padding(0);
            ((LidorSystems.IntegralUI.Lists.ListBase)listCloudFilaments).BackgroundProcessStyle = backgroundProcessStyle1;
            treeListViewColorStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            treeListViewColorStyle1.FillStyle = LidorSystems.IntegralUI.Style.FillStyle.Solid;
            treeListViewColorStyle1.FocusFrameColor = System.Drawing.Color.Transparent;
            treeListViewColorStyle1.TextColor = System.Drawing.Color.FromArgb(48, 48, 48);
            listCloudFilaments.ColorStyle = treeListViewColorStyle1;
            listColumnFormatStyle1.BorderCornerRadius = 1;
            borderCornerShape2.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape2.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape2.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape2.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            listColumnFormatStyle1.BorderCornerShape = borderCornerShape2;
            listColumnFormatStyle1.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            listColumnFormatStyle1.BorderVisibility = LidorSystems.IntegralUI.Style.BorderVisibility.Right;
            listColumnFormatStyle1.DataFormatInfo = new System.Globalization.CultureInfo("ru-RU");
            listCloudFilaments.ColumnFormatStyle = listColumnFormatStyle1;
            treeListViewColumn1.FooterRect = ((System.Drawing.RectangleF) (resources.GetObject("treeListViewColumn1.FooterRect")));
            treeListViewColumn1.FooterText = "Footer 1";
            listColumnFormatStyle2.DataFormatInfo = new System.Globalization.CultureInfo("ru-RU");
            listColumnFormatStyle2.FooterFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            listColumnFormatStyle2.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            treeListViewColumn1.FormatStyle = listColumnFormatStyle2;
            treeListViewColumn1.HeaderRect = ((System.Drawing.RectangleF) (resources.GetObject("treeListViewColumn1.HeaderRect")));
            treeListViewColumn1.HeaderText = "Column 1";
            treeListViewColumn1.Width = 263;
            listCloudFilaments.Columns.AddRange(new object[] {
            treeListViewColumn1});
            ((LidorSystems.IntegralUI.Lists.ListBase)listCloudFilaments).ContentPanel.BackColor = System.Drawing.Color.Transparent;
            ((LidorSystems.IntegralUI.Lists.ListBase)listCloudFilaments).ContentPanel.Location = new System.Drawing.Point(2, 2);
            ((LidorSystems.IntegralUI.Lists.ListBase)listCloudFilaments).ContentPanel.Name = "";
            ((LidorSystems.IntegralUI.Lists.ListBase)listCloudFilaments).ContentPanel.Size = new System.Drawing.Size(263, 482);
            ((LidorSystems.IntegralUI.Lists.ListBase)listCloudFilaments).ContentPanel.TabIndex = 3;
            ((LidorSystems.IntegralUI.Lists.ListBase)listCloudFilaments).ContentPanel.TabStop = false;
            ((LidorSystems.IntegralUI.Lists.ListBase)listCloudFilaments).Cursor = System.Windows.Forms.Cursors.Default;
            listCloudFilaments.DragDropMode = LidorSystems.IntegralUI.DragDropMode.Inner;
            listCloudFilaments.DragDropReorder = false;
            listCloudFilaments.ExpandingColumn = treeListViewColumn1;
            listItemColorStyle1.FocusFrameColor = System.Drawing.Color.Transparent;
            listCloudFilaments.FocusedNodeStyle = listItemColorStyle1;
            listItemColorStyle2.FocusFrameColor = System.Drawing.Color.Transparent;
            listCloudFilaments.FocusedSubItemStyle = listItemColorStyle2;
            listCloudFilaments.Footer = false;
            treeListViewFormatStyle1.BorderCornerRadius = 1;
            borderCornerShape3.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape3.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape3.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape3.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            treeListViewFormatStyle1.BorderCornerShape = borderCornerShape3;
            treeListViewFormatStyle1.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            treeListViewFormatStyle1.BorderVisibility = LidorSystems.IntegralUI.Style.BorderVisibility.None;
            treeListViewFormatStyle1.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            treeListViewFormatStyle1.Padding = new System.Windows.Forms.Padding(0);
            listCloudFilaments.FormatStyle = treeListViewFormatStyle1;
            listCloudFilaments.Header = false;
            listCloudFilaments.Location = new System.Drawing.Point(0, 28);
            listCloudFilaments.Name = "listCloudFilaments";
            listItemFormatStyle1.BorderCornerRadius = 1;
            borderCornerShape4.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape4.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape4.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape4.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            listItemFormatStyle1.BorderCornerShape = borderCornerShape4;
            listItemFormatStyle1.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            listItemFormatStyle1.BorderVisibility = LidorSystems.IntegralUI.Style.BorderVisibility.None;
            listItemFormatStyle1.ContentSpacing = 0;
            listItemFormatStyle1.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            listItemFormatStyle1.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            listCloudFilaments.NodeFormatStyle = listItemFormatStyle1;
            listCloudFilaments.NodeSpacing = 0;
            listItemColorStyle3.TextColor = System.Drawing.Color.FromArgb(48, 48, 48);
            listCloudFilaments.NormalNodeStyle = listItemColorStyle3;
            listItemColorStyle4.TextColor = System.Drawing.Color.FromArgb(48, 48, 48);
            listCloudFilaments.NormalSubItemStyle = listItemColorStyle4;
            listItemColorStyle5.BackColor = System.Drawing.Color.FromArgb(131, 147, 201);
            listItemColorStyle5.FillStyle = LidorSystems.IntegralUI.Style.FillStyle.Solid;
            listItemColorStyle5.TextColor = System.Drawing.Color.White;
            listCloudFilaments.SelectedNodeStyle = listItemColorStyle5;
            listItemColorStyle6.FocusFrameColor = System.Drawing.Color.Transparent;
            listItemColorStyle6.TextColor = System.Drawing.Color.White;
            listCloudFilaments.SelectedSubItemStyle = listItemColorStyle6;
            listCloudFilaments.Size = new System.Drawing.Size(267, 486);
            listItemFormatStyle2.BorderCornerRadius = 1;
            borderCornerShape5.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape5.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape5.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Round;
            borderCornerShape5.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Round;
            listItemFormatStyle2.BorderCornerShape = borderCornerShape5;
            listItemFormatStyle2.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            listItemFormatStyle2.BorderVisibility = LidorSystems.IntegralUI.Style.BorderVisibility.None;
            listItemFormatStyle2.ContentSpacing = 0;
            listItemFormatStyle2.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            listItemFormatStyle2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            listCloudFilaments.SubItemFormatStyle = listItemFormatStyle2;
            listCloudFilaments.TabIndex = 55;
            listCloudFilaments.Text = "treeListView1";
            ((LidorSystems.IntegralUI.Lists.ListBase)listCloudFilaments).VisualStyle = LidorSystems.IntegralUI.Style.VisualStyle.Flat;
            this.listCloudFilaments.AfterCollapse += new LidorSystems.IntegralUI.ObjectEventHandler(this.listCloudFilaments_AfterCollapse);
            ((LidorSystems.IntegralUI.Lists.ListBase)this.listCloudFilaments).BeforeSelect += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.listCloudFilaments_BeforeSelect);
            ((LidorSystems.IntegralUI.Lists.ListBase)this.listCloudFilaments).ScrollBarVisibilityChanged += new System.EventHandler(this.listCloudFilaments_ScrollBarVisibilityChanged);
            this.listCloudFilaments.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listCloudFilaments_KeyUp);
            this.listCloudFilaments.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listCloudFilaments_MouseClick);
            //
            //listCloudFilamentsS2
            //
            listCloudFilamentsS2.AllowDrag = true;
            ((LidorSystems.IntegralUI.Lists.ListBase) listCloudFilamentsS2).AllowDrop = true;
            ((LidorSystems.IntegralUI.Lists.ListBase) listCloudFilamentsS2).AllowMouseHover = false;
            listCloudFilamentsS2.AllowSubItemSelection = false;
            ((LidorSystems.IntegralUI.Lists.ListBase)listCloudFilamentsS2).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) |
                                                                                                                            System.Windows.Forms.AnchorStyles.Left) |
                                                                                                                           System.Windows.Forms.AnchorStyles.Right));
            ((LidorSystems.IntegralUI.Lists.ListBase)listCloudFilamentsS2).ApplyFocusStyle = false;
            ((LidorSystems.IntegralUI.Lists.ListBase) listCloudFilamentsS2).BackgroundProcessStyle = backgroundProcessStyle1;
            listCloudFilamentsS2.ColorStyle = treeListViewColorStyle1;
            listCloudFilamentsS2.ColumnFormatStyle = listColumnFormatStyle1;
            listCloudFilamentsS2.Columns.AddRange(new object[] {
            treeListViewColumn1});
            ((LidorSystems.IntegralUI.Lists.ListBase) listCloudFilamentsS2).ContentPanel.BackColor = System.Drawing.Color.Transparent;
            ((LidorSystems.IntegralUI.Lists.ListBase) listCloudFilamentsS2).ContentPanel.Location = new System.Drawing.Point(2, 2);
            ((LidorSystems.IntegralUI.Lists.ListBase) listCloudFilamentsS2).ContentPanel.Name = "";
            ((LidorSystems.IntegralUI.Lists.ListBase) listCloudFilamentsS2).ContentPanel.Size = new System.Drawing.Size(263, 482);
            ((LidorSystems.IntegralUI.Lists.ListBase) listCloudFilamentsS2).ContentPanel.TabIndex = 3;
            ((LidorSystems.IntegralUI.Lists.ListBase) listCloudFilamentsS2).ContentPanel.TabStop = false;
            ((LidorSystems.IntegralUI.Lists.ListBase) listCloudFilamentsS2).Cursor = System.Windows.Forms.Cursors.Default;
            listCloudFilamentsS2.DragDropMode = LidorSystems.IntegralUI.DragDropMode.Inner;
            listCloudFilamentsS2.DragDropReorder = false;
            listCloudFilamentsS2.ExpandingColumn = treeListViewColumn1;
            listCloudFilamentsS2.FocusedNodeStyle = listItemColorStyle1;
            listCloudFilamentsS2.FocusedSubItemStyle = listItemColorStyle2;
            listCloudFilamentsS2.Footer = false;
            listCloudFilamentsS2.FormatStyle = treeListViewFormatStyle1;
            listCloudFilamentsS2.Header = false;
            listCloudFilamentsS2.Location = new System.Drawing.Point(0, 28);
            listCloudFilamentsS2.Name = "listCloudFilamentsS2";
            listCloudFilamentsS2.NodeFormatStyle = listItemFormatStyle1;
            listCloudFilamentsS2.NodeSpacing = 0;
            listCloudFilamentsS2.NormalNodeStyle = listItemColorStyle3;
            listCloudFilamentsS2.NormalSubItemStyle = listItemColorStyle4;
            listCloudFilamentsS2.SelectedNodeStyle = listItemColorStyle5;
            listCloudFilamentsS2.SelectedSubItemStyle = listItemColorStyle6;
            listCloudFilamentsS2.Size = new System.Drawing.Size(267, 486);
            listCloudFilamentsS2.SubItemFormatStyle = listItemFormatStyle2;
            listCloudFilamentsS2.TabIndex = 55;
            listCloudFilamentsS2.Text = "treeListView2";
            ((LidorSystems.IntegralUI.Lists.ListBase) listCloudFilamentsS2).VisualStyle = LidorSystems.IntegralUI.Style.VisualStyle.Flat;
            this.listCloudFilamentsS2.AfterCollapse += new LidorSystems.IntegralUI.ObjectEventHandler(this.listCloudFilaments_AfterCollapse);
            ((LidorSystems.IntegralUI.Lists.ListBase) this.listCloudFilamentsS2).BeforeSelect += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.listCloudFilaments_BeforeSelect);
            ((LidorSystems.IntegralUI.Lists.ListBase) this.listCloudFilamentsS2).ScrollBarVisibilityChanged += new System.EventHandler(this.listCloudFilaments_ScrollBarVisibilityChanged);
            this.listCloudFilamentsS2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listCloudFilaments_KeyUp);
            this.listCloudFilamentsS2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listCloudFilaments_MouseClick);

            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox12.Image = global::TaskBuilder.Properties.Resources.profilesListIcon;
            this.pictureBox12.Location = new System.Drawing.Point(15, 2);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(17, 17);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox12.TabIndex = 54;
            this.pictureBox12.TabStop = false;
            // 
            // cloudProfilesListLabel
            // 
            this.cloudProfilesListLabel.AutoSize = true;
            this.cloudProfilesListLabel.BackColor = System.Drawing.Color.Transparent;
            this.cloudProfilesListLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cloudProfilesListLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.cloudProfilesListLabel.Location = new System.Drawing.Point(35, 1);
            this.cloudProfilesListLabel.Name = "cloudProfilesListLabel";
            this.cloudProfilesListLabel.Size = new System.Drawing.Size(164, 18);
            this.cloudProfilesListLabel.TabIndex = 0;
            this.cloudProfilesListLabel.Text = "База профилей RENVERA 3D";
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox14.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox14.Location = new System.Drawing.Point(0, 27);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(270, 1);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox14.TabIndex = 50;
            this.pictureBox14.TabStop = false;
            // 
            // remoteDatabaseProfiles
            // 
            this.remoteDatabaseProfiles.Active = false;
            this.remoteDatabaseProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.remoteDatabaseProfiles.BackColor = System.Drawing.Color.Transparent;
            this.remoteDatabaseProfiles.BackgroundImage = global::TaskBuilder.Properties.Resources.Tab_Inactive;
            this.remoteDatabaseProfiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.remoteDatabaseProfiles.FlatAppearance.BorderSize = 0;
            this.remoteDatabaseProfiles.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.remoteDatabaseProfiles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.remoteDatabaseProfiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.remoteDatabaseProfiles.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.remoteDatabaseProfiles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(147)))), ((int)(((byte)(202)))));
            this.remoteDatabaseProfiles.Location = new System.Drawing.Point(531, 92);
            this.remoteDatabaseProfiles.Margin = new System.Windows.Forms.Padding(0);
            this.remoteDatabaseProfiles.Name = "remoteDatabaseProfiles";
            this.remoteDatabaseProfiles.Size = new System.Drawing.Size(197, 22);
            this.remoteDatabaseProfiles.TabIndex = 3;
            this.remoteDatabaseProfiles.Tag = "";
            this.remoteDatabaseProfiles.Text = "База профилей RENVERA 3D";
            this.remoteDatabaseProfiles.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.remoteDatabaseProfiles.TransparentImage = null;
            this.remoteDatabaseProfiles.UseVisualStyleBackColor = false;
            this.remoteDatabaseProfiles.Click += new System.EventHandler(this.remoteDatabaseProfiles_Click);
            this.remoteDatabaseProfiles.MouseEnter += new System.EventHandler(this.tabButtons_MouseEnter);
            this.remoteDatabaseProfiles.MouseLeave += new System.EventHandler(this.tabButtons_MouseLeave);
            // 
            // localProfiles
            // 
            this.localProfiles.Active = false;
            this.localProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.localProfiles.BackColor = System.Drawing.Color.Transparent;
            this.localProfiles.BackgroundImage = global::TaskBuilder.Properties.Resources.Tab_Active;
            this.localProfiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.localProfiles.FlatAppearance.BorderSize = 0;
            this.localProfiles.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.localProfiles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.localProfiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.localProfiles.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.localProfiles.ForeColor = System.Drawing.Color.White;
            this.localProfiles.Location = new System.Drawing.Point(323, 92);
            this.localProfiles.Margin = new System.Windows.Forms.Padding(0);
            this.localProfiles.Name = "localProfiles";
            this.localProfiles.Size = new System.Drawing.Size(197, 22);
            this.localProfiles.TabIndex = 2;
            this.localProfiles.Tag = "";
            this.localProfiles.Text = "Ваши профили";
            this.localProfiles.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.localProfiles.TransparentImage = null;
            this.localProfiles.UseVisualStyleBackColor = false;
            this.localProfiles.Click += new System.EventHandler(this.localProfiles_Click);
            this.localProfiles.MouseEnter += new System.EventHandler(this.tabButtons_MouseEnter);
            this.localProfiles.MouseLeave += new System.EventHandler(this.tabButtons_MouseLeave);
            // 
            // closeBtn
            // 
            this.closeBtn.Active = false;
            this.closeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.closeBtn.BackColor = System.Drawing.Color.Transparent;
            this.closeBtn.BackgroundImage = global::TaskBuilder.Properties.Resources.FormCloseButton;
            this.closeBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.closeBtn.FlatAppearance.BorderSize = 0;
            this.closeBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.closeBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.closeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeBtn.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.closeBtn.ForeColor = System.Drawing.Color.White;
            this.closeBtn.Location = new System.Drawing.Point(1117, 25);
            this.closeBtn.Margin = new System.Windows.Forms.Padding(0);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(27, 26);
            this.closeBtn.TabIndex = 7;
            this.closeBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeBtn.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.closeBtn.TransparentImage = null;
            this.closeBtn.UseVisualStyleBackColor = false;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            this.closeBtn.MouseEnter += new System.EventHandler(this.closeBtn_MouseEnter);
            this.closeBtn.MouseLeave += new System.EventHandler(this.closeBtn_MouseLeave);
            // 
            // otherSettings
            // 
            this.otherSettings.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.otherSettings.BackColor = System.Drawing.Color.Transparent;
            this.otherSettings.Location = new System.Drawing.Point(563, 372);
            this.otherSettings.Name = "otherSettings";
            this.otherSettings.Size = new System.Drawing.Size(233, 245);
            this.otherSettings.TabIndex = 8;
            // 
            // otherSettings.WorkingArea
            // 
            this.otherSettings.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.otherSettings.WorkingArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.otherSettings.WorkingArea.Controls.Add(this.heaterTypeLabel);
            this.otherSettings.WorkingArea.Controls.Add(this.heaterType);
            this.otherSettings.WorkingArea.Controls.Add(this.kClamp);
            this.otherSettings.WorkingArea.Controls.Add(this.kClampLabel);
            this.otherSettings.WorkingArea.Controls.Add(this.solubleCheckBox);
            this.otherSettings.WorkingArea.Controls.Add(this.firstLayerK);
            this.otherSettings.WorkingArea.Controls.Add(this.flowrateK);
            this.otherSettings.WorkingArea.Controls.Add(this.firstLayerKoeffLabel);
            this.otherSettings.WorkingArea.Controls.Add(this.flowrateLabel);
            this.otherSettings.WorkingArea.Controls.Add(this.pictureBox9);
            this.otherSettings.WorkingArea.Controls.Add(this.otherCaptionLabel);
            this.otherSettings.WorkingArea.Controls.Add(this.pictureBox3);
            this.otherSettings.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otherSettings.WorkingArea.DoubleBuffer = true;
            this.otherSettings.WorkingArea.IsMyBackgroundDraw = false;
            this.otherSettings.WorkingArea.LeftBottomImage = null;
            this.otherSettings.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.otherSettings.WorkingArea.Name = "WorkingArea";
            this.otherSettings.WorkingArea.RightBottomImage = null;
            this.otherSettings.WorkingArea.Size = new System.Drawing.Size(233, 235);
            this.otherSettings.WorkingArea.TabIndex = 2;
            // 
            // heaterTypeLabel
            // 
            this.heaterTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.heaterTypeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.heaterTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.heaterTypeLabel.Location = new System.Drawing.Point(12, 109);
            this.heaterTypeLabel.Name = "heaterTypeLabel";
            this.heaterTypeLabel.Size = new System.Drawing.Size(97, 32);
            this.heaterTypeLabel.TabIndex = 5;
            this.heaterTypeLabel.Text = "Рекомендуемый нагреватель";
            // 
            // heaterType
            // 
            this.heaterType.BackColor = System.Drawing.Color.Transparent;
            this.heaterType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.heaterType.DropDownHeight = 200;
            this.heaterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.heaterType.DropDownWidth = 91;
            this.heaterType.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.heaterType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.heaterType.IsDroppedDown = false;
            this.heaterType.IsMixedMode = false;
            this.heaterType.ItemsArray=new string[]{};
            this.heaterType.Location = new System.Drawing.Point(15, 142);
            this.heaterType.MaxDropDownItems = 8;
            this.heaterType.MaxLength = 0;
            this.heaterType.Name = "heaterType";
            this.heaterType.Padding = new System.Windows.Forms.Padding(5);
            this.heaterType.SelectedIndex = -1;
            this.heaterType.SelectedItem = null;
            this.heaterType.ShowItemToolTip = false;
            this.heaterType.Size = new System.Drawing.Size(91, 34);
            this.heaterType.Sorted = false;
            this.heaterType.TabIndex = 7;
            this.heaterType.Tag = "surface_pattern";
            this.heaterType.TransparentImage = null;
            this.heaterType.UseFocusFrame = true;
            // 
            // kClamp
            // 
            this.kClamp.BackColor = System.Drawing.Color.Transparent;
            this.kClamp.DecimalPlaces = 2;
            this.kClamp.ErrorState = false;
            this.kClamp.FixedColor = System.Drawing.Color.Gray;
            this.kClamp.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.kClamp.FixedText = "мм";
            this.kClamp.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.kClamp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.kClamp.IsMixedMode = false;
            this.kClamp.IsValueBox = true;
            this.kClamp.Location = new System.Drawing.Point(127, 148);
            this.kClamp.Mask = "";
            this.kClamp.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            131072});
            this.kClamp.MaximumSize = new System.Drawing.Size(0, 34);
            this.kClamp.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kClamp.MinimumSize = new System.Drawing.Size(0, 34);
            this.kClamp.Name = "kClamp";
            this.kClamp.Size = new System.Drawing.Size(91, 34);
            this.kClamp.TabIndex = 8;
            this.kClamp.TextString = "0.00";
            this.kClamp.UseFocusFrame = true;
            this.kClamp.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kClamp.Visible = false;
            // 
            // kClampLabel
            // 
            this.kClampLabel.BackColor = System.Drawing.Color.Transparent;
            this.kClampLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.kClampLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.kClampLabel.Location = new System.Drawing.Point(124, 115);
            this.kClampLabel.Name = "kClampLabel";
            this.kClampLabel.Size = new System.Drawing.Size(97, 32);
            this.kClampLabel.TabIndex = 6;
            this.kClampLabel.Text = "Коррекция прижима";
            this.kClampLabel.Visible = false;
            // 
            // solubleCheckBox
            // 
            this.solubleCheckBox.AutoSize = true;
            this.solubleCheckBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.solubleCheckBox.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.solubleCheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.solubleCheckBox.IsMixedMode = false;
            this.solubleCheckBox.Location = new System.Drawing.Point(13, 79);
            this.solubleCheckBox.Name = "solubleCheckBox";
            this.solubleCheckBox.Size = new System.Drawing.Size(172, 22);
            this.solubleCheckBox.TabIndex = 9;
            this.solubleCheckBox.Text = "Растворимый материал";
            this.solubleCheckBox.UseVisualStyleBackColor = false;
            // 
            // firstLayerK
            // 
            this.firstLayerK.Activated = true;
            this.firstLayerK.BackColor = System.Drawing.Color.Transparent;
            this.firstLayerK.DecimalPlaces = 0;
            this.firstLayerK.EdIzm = "%";
            this.firstLayerK.EdIzmVisible = true;
            this.firstLayerK.EnabledMaximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.firstLayerK.EnabledMinimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.firstLayerK.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.firstLayerK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.firstLayerK.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.firstLayerK.Location = new System.Drawing.Point(9, 91);
            this.firstLayerK.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.firstLayerK.MaximumSize = new System.Drawing.Size(0, 18);
            this.firstLayerK.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.firstLayerK.MinimumSize = new System.Drawing.Size(60, 18);
            this.firstLayerK.Name = "firstLayerK";
            this.firstLayerK.Selected = false;
            this.firstLayerK.ShowToolTip = false;
            this.firstLayerK.Size = new System.Drawing.Size(224, 18);
            this.firstLayerK.SkipValueChangeOnScroll = false;
            this.firstLayerK.TabIndex = 4;
            this.firstLayerK.ToolTipHint = "";
            this.firstLayerK.TransparentImage = null;
            this.firstLayerK.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.firstLayerK.Visible = false;
            this.firstLayerK.WheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // flowrateK
            // 
            this.flowrateK.Activated = true;
            this.flowrateK.BackColor = System.Drawing.Color.Transparent;
            this.flowrateK.DecimalPlaces = 0;
            this.flowrateK.EdIzm = "%";
            this.flowrateK.EdIzmVisible = true;
            this.flowrateK.EnabledMaximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.flowrateK.EnabledMinimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.flowrateK.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.flowrateK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.flowrateK.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.flowrateK.Location = new System.Drawing.Point(9, 53);
            this.flowrateK.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.flowrateK.MaximumSize = new System.Drawing.Size(0, 18);
            this.flowrateK.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.flowrateK.MinimumSize = new System.Drawing.Size(60, 18);
            this.flowrateK.Name = "flowrateK";
            this.flowrateK.Selected = false;
            this.flowrateK.ShowToolTip = false;
            this.flowrateK.Size = new System.Drawing.Size(224, 18);
            this.flowrateK.SkipValueChangeOnScroll = false;
            this.flowrateK.TabIndex = 2;
            this.flowrateK.ToolTipHint = "";
            this.flowrateK.TransparentImage = null;
            this.flowrateK.Value = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.flowrateK.WheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // firstLayerKoeffLabel
            // 
            this.firstLayerKoeffLabel.AutoSize = true;
            this.firstLayerKoeffLabel.BackColor = System.Drawing.Color.Transparent;
            this.firstLayerKoeffLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.firstLayerKoeffLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.firstLayerKoeffLabel.Location = new System.Drawing.Point(12, 75);
            this.firstLayerKoeffLabel.Name = "firstLayerKoeffLabel";
            this.firstLayerKoeffLabel.Size = new System.Drawing.Size(154, 16);
            this.firstLayerKoeffLabel.TabIndex = 3;
            this.firstLayerKoeffLabel.Text = "Коэф. высоты первого слоя:";
            this.firstLayerKoeffLabel.Visible = false;
            // 
            // flowrateLabel
            // 
            this.flowrateLabel.AutoSize = true;
            this.flowrateLabel.BackColor = System.Drawing.Color.Transparent;
            this.flowrateLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.flowrateLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.flowrateLabel.Location = new System.Drawing.Point(12, 37);
            this.flowrateLabel.Name = "flowrateLabel";
            this.flowrateLabel.Size = new System.Drawing.Size(118, 16);
            this.flowrateLabel.TabIndex = 1;
            this.flowrateLabel.Text = "Коэффициент подачи";
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Image = global::TaskBuilder.Properties.Resources.otherSettingsIcon;
            this.pictureBox9.Location = new System.Drawing.Point(15, 2);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(18, 18);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox9.TabIndex = 51;
            this.pictureBox9.TabStop = false;
            // 
            // otherCaptionLabel
            // 
            this.otherCaptionLabel.AutoSize = true;
            this.otherCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.otherCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.otherCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.otherCaptionLabel.Location = new System.Drawing.Point(35, 1);
            this.otherCaptionLabel.Name = "otherCaptionLabel";
            this.otherCaptionLabel.Size = new System.Drawing.Size(51, 18);
            this.otherCaptionLabel.TabIndex = 0;
            this.otherCaptionLabel.Text = "Прочее";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox3.Location = new System.Drawing.Point(0, 27);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(270, 1);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 49;
            this.pictureBox3.TabStop = false;
            // 
            // mechanicalSettings
            // 
            this.mechanicalSettings.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mechanicalSettings.BackColor = System.Drawing.Color.White;
            this.mechanicalSettings.Location = new System.Drawing.Point(803, 127);
            this.mechanicalSettings.Name = "mechanicalSettings";
            this.mechanicalSettings.Size = new System.Drawing.Size(345, 236);
            this.mechanicalSettings.TabIndex = 6;
            // 
            // mechanicalSettings.WorkingArea
            // 
            this.mechanicalSettings.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.mechanicalSettings.WorkingArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mechanicalSettings.WorkingArea.Controls.Add(this.unretractLen);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.unretractLenLabel);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.unloadSpeedLabel);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.zHopLabel);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.zHop);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.extractSpeed);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.purgeLen);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.pictureBox8);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.retractCaptionLabel);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.pictureBox2);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.addUnretractLen);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.retractSpeed);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.retractLen);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.retractLengthLabel);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.addUnretractLenLabel);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.purgeLenLabel);
            this.mechanicalSettings.WorkingArea.Controls.Add(this.retractSpeedLabel);
            this.mechanicalSettings.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mechanicalSettings.WorkingArea.DoubleBuffer = true;
            this.mechanicalSettings.WorkingArea.IsMyBackgroundDraw = false;
            this.mechanicalSettings.WorkingArea.LeftBottomImage = null;
            this.mechanicalSettings.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.mechanicalSettings.WorkingArea.Name = "WorkingArea";
            this.mechanicalSettings.WorkingArea.RightBottomImage = null;
            this.mechanicalSettings.WorkingArea.Size = new System.Drawing.Size(345, 226);
            this.mechanicalSettings.WorkingArea.TabIndex = 2;
            // 
            // unretractLen
            // 
            this.unretractLen.BackColor = System.Drawing.Color.Transparent;
            this.unretractLen.DecimalPlaces = 2;
            this.unretractLen.ErrorState = false;
            this.unretractLen.FixedColor = System.Drawing.Color.Gray;
            this.unretractLen.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unretractLen.FixedText = "мм";
            this.unretractLen.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unretractLen.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.unretractLen.IsMixedMode = false;
            this.unretractLen.IsValueBox = true;
            this.unretractLen.Location = new System.Drawing.Point(239, 50);
            this.unretractLen.Mask = "";
            this.unretractLen.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.unretractLen.MaximumSize = new System.Drawing.Size(0, 34);
            this.unretractLen.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unretractLen.MinimumSize = new System.Drawing.Size(0, 34);
            this.unretractLen.Name = "unretractLen";
            this.unretractLen.Size = new System.Drawing.Size(91, 34);
            this.unretractLen.TabIndex = 5;
            this.unretractLen.TextString = "1.00";
            this.unretractLen.UseFocusFrame = true;
            this.unretractLen.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            // 
            // unretractLenLabel
            // 
            this.unretractLenLabel.AutoSize = true;
            this.unretractLenLabel.BackColor = System.Drawing.Color.Transparent;
            this.unretractLenLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unretractLenLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.unretractLenLabel.Location = new System.Drawing.Point(236, 34);
            this.unretractLenLabel.Name = "unretractLenLabel";
            this.unretractLenLabel.Size = new System.Drawing.Size(89, 16);
            this.unretractLenLabel.TabIndex = 2;
            this.unretractLenLabel.Text = "Длина возврата";
            // 
            // unloadSpeedLabel
            // 
            this.unloadSpeedLabel.BackColor = System.Drawing.Color.Transparent;
            this.unloadSpeedLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unloadSpeedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.unloadSpeedLabel.Location = new System.Drawing.Point(236, 87);
            this.unloadSpeedLabel.Name = "unloadSpeedLabel";
            this.unloadSpeedLabel.Size = new System.Drawing.Size(97, 32);
            this.unloadSpeedLabel.TabIndex = 9;
            this.unloadSpeedLabel.Text = "Скорость извлечения";
            // 
            // zHopLabel
            // 
            this.zHopLabel.AutoSize = true;
            this.zHopLabel.BackColor = System.Drawing.Color.Transparent;
            this.zHopLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.zHopLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.zHopLabel.Location = new System.Drawing.Point(12, 161);
            this.zHopLabel.Name = "zHopLabel";
            this.zHopLabel.Size = new System.Drawing.Size(58, 16);
            this.zHopLabel.TabIndex = 13;
            this.zHopLabel.Text = "Z-прыжок";
            // 
            // zHop
            // 
            this.zHop.BackColor = System.Drawing.Color.Transparent;
            this.zHop.DecimalPlaces = 1;
            this.zHop.ErrorState = false;
            this.zHop.FixedColor = System.Drawing.Color.Gray;
            this.zHop.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.zHop.FixedText = "мм";
            this.zHop.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.zHop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.zHop.IsMixedMode = false;
            this.zHop.IsValueBox = true;
            this.zHop.Location = new System.Drawing.Point(15, 177);
            this.zHop.Mask = "";
            this.zHop.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.zHop.MaximumSize = new System.Drawing.Size(0, 34);
            this.zHop.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.zHop.MinimumSize = new System.Drawing.Size(0, 34);
            this.zHop.Name = "zHop";
            this.zHop.Size = new System.Drawing.Size(91, 34);
            this.zHop.TabIndex = 14;
            this.zHop.TextString = "0.5";
            this.zHop.UseFocusFrame = true;
            this.zHop.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // extractSpeed
            // 
            this.extractSpeed.BackColor = System.Drawing.Color.Transparent;
            this.extractSpeed.DecimalPlaces = 0;
            this.extractSpeed.ErrorState = false;
            this.extractSpeed.FixedColor = System.Drawing.Color.Gray;
            this.extractSpeed.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.extractSpeed.FixedText = "мм/с";
            this.extractSpeed.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.extractSpeed.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.extractSpeed.IsMixedMode = false;
            this.extractSpeed.IsValueBox = true;
            this.extractSpeed.Location = new System.Drawing.Point(239, 120);
            this.extractSpeed.Mask = "";
            this.extractSpeed.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.extractSpeed.MaximumSize = new System.Drawing.Size(0, 34);
            this.extractSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.extractSpeed.MinimumSize = new System.Drawing.Size(0, 34);
            this.extractSpeed.Name = "extractSpeed";
            this.extractSpeed.Size = new System.Drawing.Size(91, 34);
            this.extractSpeed.TabIndex = 12;
            this.extractSpeed.TextString = "20";
            this.extractSpeed.UseFocusFrame = true;
            this.extractSpeed.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // purgeLen
            // 
            this.purgeLen.BackColor = System.Drawing.Color.Transparent;
            this.purgeLen.DecimalPlaces = 0;
            this.purgeLen.ErrorState = false;
            this.purgeLen.FixedColor = System.Drawing.Color.Gray;
            this.purgeLen.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.purgeLen.FixedText = "мм";
            this.purgeLen.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.purgeLen.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.purgeLen.IsMixedMode = false;
            this.purgeLen.IsValueBox = true;
            this.purgeLen.Location = new System.Drawing.Point(127, 120);
            this.purgeLen.Mask = "";
            this.purgeLen.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.purgeLen.MaximumSize = new System.Drawing.Size(0, 34);
            this.purgeLen.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.purgeLen.MinimumSize = new System.Drawing.Size(0, 34);
            this.purgeLen.Name = "purgeLen";
            this.purgeLen.Size = new System.Drawing.Size(91, 34);
            this.purgeLen.TabIndex = 11;
            this.purgeLen.TextString = "2";
            this.purgeLen.UseFocusFrame = true;
            this.purgeLen.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = global::TaskBuilder.Properties.Resources.retractSettingsIcon;
            this.pictureBox8.Location = new System.Drawing.Point(15, 2);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(17, 17);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox8.TabIndex = 50;
            this.pictureBox8.TabStop = false;
            // 
            // retractCaptionLabel
            // 
            this.retractCaptionLabel.AutoSize = true;
            this.retractCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.retractCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.retractCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.retractCaptionLabel.Location = new System.Drawing.Point(35, 1);
            this.retractCaptionLabel.Name = "retractCaptionLabel";
            this.retractCaptionLabel.Size = new System.Drawing.Size(173, 18);
            this.retractCaptionLabel.TabIndex = 0;
            this.retractCaptionLabel.Text = "Откат/возврат и прочистка";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox2.Location = new System.Drawing.Point(0, 27);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(345, 1);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 48;
            this.pictureBox2.TabStop = false;
            // 
            // addUnretractLen
            // 
            this.addUnretractLen.BackColor = System.Drawing.Color.Transparent;
            this.addUnretractLen.DecimalPlaces = 2;
            this.addUnretractLen.ErrorState = false;
            this.addUnretractLen.FixedColor = System.Drawing.Color.Gray;
            this.addUnretractLen.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.addUnretractLen.FixedText = "мм";
            this.addUnretractLen.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.addUnretractLen.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.addUnretractLen.IsMixedMode = false;
            this.addUnretractLen.IsValueBox = true;
            this.addUnretractLen.Location = new System.Drawing.Point(15, 120);
            this.addUnretractLen.Mask = "";
            this.addUnretractLen.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.addUnretractLen.MaximumSize = new System.Drawing.Size(0, 34);
            this.addUnretractLen.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.addUnretractLen.MinimumSize = new System.Drawing.Size(0, 34);
            this.addUnretractLen.Name = "addUnretractLen";
            this.addUnretractLen.Size = new System.Drawing.Size(91, 34);
            this.addUnretractLen.TabIndex = 10;
            this.addUnretractLen.TextString = "1.00";
            this.addUnretractLen.UseFocusFrame = true;
            this.addUnretractLen.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            // 
            // retractSpeed
            // 
            this.retractSpeed.BackColor = System.Drawing.Color.Transparent;
            this.retractSpeed.DecimalPlaces = 0;
            this.retractSpeed.ErrorState = false;
            this.retractSpeed.FixedColor = System.Drawing.Color.Gray;
            this.retractSpeed.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.retractSpeed.FixedText = "мм/c";
            this.retractSpeed.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.retractSpeed.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.retractSpeed.IsMixedMode = false;
            this.retractSpeed.IsValueBox = true;
            this.retractSpeed.Location = new System.Drawing.Point(127, 50);
            this.retractSpeed.Mask = "";
            this.retractSpeed.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.retractSpeed.MaximumSize = new System.Drawing.Size(0, 34);
            this.retractSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.retractSpeed.MinimumSize = new System.Drawing.Size(0, 34);
            this.retractSpeed.Name = "retractSpeed";
            this.retractSpeed.Size = new System.Drawing.Size(91, 34);
            this.retractSpeed.TabIndex = 6;
            this.retractSpeed.TextString = "20";
            this.retractSpeed.UseFocusFrame = true;
            this.retractSpeed.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // retractLen
            // 
            this.retractLen.BackColor = System.Drawing.Color.Transparent;
            this.retractLen.DecimalPlaces = 2;
            this.retractLen.ErrorState = false;
            this.retractLen.FixedColor = System.Drawing.Color.Gray;
            this.retractLen.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.retractLen.FixedText = "мм";
            this.retractLen.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.retractLen.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.retractLen.IsMixedMode = false;
            this.retractLen.IsValueBox = true;
            this.retractLen.Location = new System.Drawing.Point(15, 50);
            this.retractLen.Mask = "";
            this.retractLen.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.retractLen.MaximumSize = new System.Drawing.Size(0, 34);
            this.retractLen.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.retractLen.MinimumSize = new System.Drawing.Size(0, 34);
            this.retractLen.Name = "retractLen";
            this.retractLen.Size = new System.Drawing.Size(91, 34);
            this.retractLen.TabIndex = 4;
            this.retractLen.TextString = "1.00";
            this.retractLen.UseFocusFrame = true;
            this.retractLen.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            // 
            // retractLengthLabel
            // 
            this.retractLengthLabel.AutoSize = true;
            this.retractLengthLabel.BackColor = System.Drawing.Color.Transparent;
            this.retractLengthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.retractLengthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.retractLengthLabel.Location = new System.Drawing.Point(12, 34);
            this.retractLengthLabel.Name = "retractLengthLabel";
            this.retractLengthLabel.Size = new System.Drawing.Size(77, 16);
            this.retractLengthLabel.TabIndex = 1;
            this.retractLengthLabel.Text = "Длина отката";
            // 
            // addUnretractLenLabel
            // 
            this.addUnretractLenLabel.BackColor = System.Drawing.Color.Transparent;
            this.addUnretractLenLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.addUnretractLenLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.addUnretractLenLabel.Location = new System.Drawing.Point(12, 87);
            this.addUnretractLenLabel.Name = "addUnretractLenLabel";
            this.addUnretractLenLabel.Size = new System.Drawing.Size(97, 32);
            this.addUnretractLenLabel.TabIndex = 7;
            this.addUnretractLenLabel.Text = "Доп. возврат при быстром перекл.";
            // 
            // purgeLenLabel
            // 
            this.purgeLenLabel.AutoSize = true;
            this.purgeLenLabel.BackColor = System.Drawing.Color.Transparent;
            this.purgeLenLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.purgeLenLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.purgeLenLabel.Location = new System.Drawing.Point(124, 104);
            this.purgeLenLabel.Name = "purgeLenLabel";
            this.purgeLenLabel.Size = new System.Drawing.Size(95, 16);
            this.purgeLenLabel.TabIndex = 8;
            this.purgeLenLabel.Text = "Длина прочистки";
            // 
            // retractSpeedLabel
            // 
            this.retractSpeedLabel.AutoSize = true;
            this.retractSpeedLabel.BackColor = System.Drawing.Color.Transparent;
            this.retractSpeedLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.retractSpeedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.retractSpeedLabel.Location = new System.Drawing.Point(124, 34);
            this.retractSpeedLabel.Name = "retractSpeedLabel";
            this.retractSpeedLabel.Size = new System.Drawing.Size(91, 16);
            this.retractSpeedLabel.TabIndex = 3;
            this.retractSpeedLabel.Text = "Скорость отката";
            // 
            // saveButton
            // 
            this.saveButton.Active = false;
            this.saveButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.saveButton.BackColor = System.Drawing.Color.White;
            this.saveButton.BackgroundImage = global::TaskBuilder.Properties.Resources.Call_To_Action__active_;
            this.saveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.saveButton.FlatAppearance.BorderSize = 0;
            this.saveButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.saveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveButton.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.saveButton.ForeColor = System.Drawing.Color.White;
            this.saveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButton.Location = new System.Drawing.Point(915, 565);
            this.saveButton.Margin = new System.Windows.Forms.Padding(0);
            this.saveButton.Name = "saveButton";
            this.saveButton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.saveButton.Size = new System.Drawing.Size(233, 52);
            this.saveButton.TabIndex = 9;
            this.saveButton.Text = "Сохранить";
            this.saveButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.saveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.saveButton.TransparentImage = null;
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            this.saveButton.MouseEnter += new System.EventHandler(this.saveButton_MouseEnter);
            this.saveButton.MouseLeave += new System.EventHandler(this.saveButton_MouseLeave);
            // 
            // coolingSettings
            // 
            this.coolingSettings.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.coolingSettings.BackColor = System.Drawing.Color.White;
            this.coolingSettings.Location = new System.Drawing.Point(563, 127);
            this.coolingSettings.Name = "coolingSettings";
            this.coolingSettings.Size = new System.Drawing.Size(233, 238);
            this.coolingSettings.TabIndex = 5;
            // 
            // coolingSettings.WorkingArea
            // 
            this.coolingSettings.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.coolingSettings.WorkingArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.coolingSettings.WorkingArea.Controls.Add(this.coolTime);
            this.coolingSettings.WorkingArea.Controls.Add(this.circBoxK);
            this.coolingSettings.WorkingArea.Controls.Add(this.coolBoxK);
            this.coolingSettings.WorkingArea.Controls.Add(this.coolModelK);
            this.coolingSettings.WorkingArea.Controls.Add(this.coolCircChamberLabel);
            this.coolingSettings.WorkingArea.Controls.Add(this.coolChamberLabel);
            this.coolingSettings.WorkingArea.Controls.Add(this.coolModelLabel);
            this.coolingSettings.WorkingArea.Controls.Add(this.pictureBox7);
            this.coolingSettings.WorkingArea.Controls.Add(this.pictureBox1);
            this.coolingSettings.WorkingArea.Controls.Add(this.coolCaptionLabel);
            this.coolingSettings.WorkingArea.Controls.Add(this.minLayerTime);
            this.coolingSettings.WorkingArea.Controls.Add(this.coolMinLayerTimeLabel);
            this.coolingSettings.WorkingArea.Controls.Add(this.coolTimeToCoolLabel);
            this.coolingSettings.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coolingSettings.WorkingArea.DoubleBuffer = true;
            this.coolingSettings.WorkingArea.IsMyBackgroundDraw = false;
            this.coolingSettings.WorkingArea.LeftBottomImage = null;
            this.coolingSettings.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.coolingSettings.WorkingArea.Name = "WorkingArea";
            this.coolingSettings.WorkingArea.RightBottomImage = null;
            this.coolingSettings.WorkingArea.Size = new System.Drawing.Size(233, 228);
            this.coolingSettings.WorkingArea.TabIndex = 2;
            // 
            // coolTime
            // 
            this.coolTime.BackColor = System.Drawing.Color.Transparent;
            this.coolTime.DecimalPlaces = 0;
            this.coolTime.ErrorState = false;
            this.coolTime.FixedColor = System.Drawing.Color.Gray;
            this.coolTime.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolTime.FixedText = "мин";
            this.coolTime.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coolTime.IsMixedMode = false;
            this.coolTime.IsValueBox = true;
            this.coolTime.Location = new System.Drawing.Point(127, 184);
            this.coolTime.Mask = "";
            this.coolTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.coolTime.MaximumSize = new System.Drawing.Size(0, 34);
            this.coolTime.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.coolTime.MinimumSize = new System.Drawing.Size(0, 34);
            this.coolTime.Name = "coolTime";
            this.coolTime.Size = new System.Drawing.Size(91, 34);
            this.coolTime.TabIndex = 10;
            this.coolTime.TextString = "0";
            this.coolTime.UseFocusFrame = true;
            this.coolTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // circBoxK
            // 
            this.circBoxK.Activated = true;
            this.circBoxK.BackColor = System.Drawing.Color.Transparent;
            this.circBoxK.DecimalPlaces = 0;
            this.circBoxK.EdIzm = "%";
            this.circBoxK.EdIzmVisible = true;
            this.circBoxK.EnabledMaximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.circBoxK.EnabledMinimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.circBoxK.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.circBoxK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.circBoxK.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.circBoxK.Location = new System.Drawing.Point(9, 129);
            this.circBoxK.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.circBoxK.MaximumSize = new System.Drawing.Size(0, 18);
            this.circBoxK.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.circBoxK.MinimumSize = new System.Drawing.Size(60, 18);
            this.circBoxK.Name = "circBoxK";
            this.circBoxK.Selected = false;
            this.circBoxK.ShowToolTip = false;
            this.circBoxK.Size = new System.Drawing.Size(224, 18);
            this.circBoxK.SkipValueChangeOnScroll = false;
            this.circBoxK.TabIndex = 6;
            this.circBoxK.ToolTipHint = "";
            this.circBoxK.TransparentImage = null;
            this.circBoxK.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.circBoxK.WheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // coolBoxK
            // 
            this.coolBoxK.Activated = true;
            this.coolBoxK.BackColor = System.Drawing.Color.Transparent;
            this.coolBoxK.DecimalPlaces = 0;
            this.coolBoxK.EdIzm = "%";
            this.coolBoxK.EdIzmVisible = true;
            this.coolBoxK.EnabledMaximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.coolBoxK.EnabledMinimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.coolBoxK.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolBoxK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.coolBoxK.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coolBoxK.Location = new System.Drawing.Point(9, 91);
            this.coolBoxK.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.coolBoxK.MaximumSize = new System.Drawing.Size(0, 18);
            this.coolBoxK.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.coolBoxK.MinimumSize = new System.Drawing.Size(60, 18);
            this.coolBoxK.Name = "coolBoxK";
            this.coolBoxK.Selected = false;
            this.coolBoxK.ShowToolTip = false;
            this.coolBoxK.Size = new System.Drawing.Size(224, 18);
            this.coolBoxK.SkipValueChangeOnScroll = false;
            this.coolBoxK.TabIndex = 4;
            this.coolBoxK.ToolTipHint = "";
            this.coolBoxK.TransparentImage = null;
            this.coolBoxK.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.coolBoxK.WheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // coolModelK
            // 
            this.coolModelK.Activated = true;
            this.coolModelK.BackColor = System.Drawing.Color.Transparent;
            this.coolModelK.DecimalPlaces = 0;
            this.coolModelK.EdIzm = "%";
            this.coolModelK.EdIzmVisible = true;
            this.coolModelK.EnabledMaximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.coolModelK.EnabledMinimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.coolModelK.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolModelK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.coolModelK.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coolModelK.Location = new System.Drawing.Point(9, 53);
            this.coolModelK.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.coolModelK.MaximumSize = new System.Drawing.Size(0, 18);
            this.coolModelK.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.coolModelK.MinimumSize = new System.Drawing.Size(60, 18);
            this.coolModelK.Name = "coolModelK";
            this.coolModelK.Selected = false;
            this.coolModelK.ShowToolTip = false;
            this.coolModelK.Size = new System.Drawing.Size(224, 18);
            this.coolModelK.SkipValueChangeOnScroll = false;
            this.coolModelK.TabIndex = 2;
            this.coolModelK.ToolTipHint = "";
            this.coolModelK.TransparentImage = null;
            this.coolModelK.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.coolModelK.WheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // coolCircChamberLabel
            // 
            this.coolCircChamberLabel.AutoSize = true;
            this.coolCircChamberLabel.BackColor = System.Drawing.Color.Transparent;
            this.coolCircChamberLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolCircChamberLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.coolCircChamberLabel.Location = new System.Drawing.Point(12, 113);
            this.coolCircChamberLabel.Name = "coolCircChamberLabel";
            this.coolCircChamberLabel.Size = new System.Drawing.Size(111, 16);
            this.coolCircChamberLabel.TabIndex = 5;
            this.coolCircChamberLabel.Text = "Циркуляция камеры";
            // 
            // coolChamberLabel
            // 
            this.coolChamberLabel.AutoSize = true;
            this.coolChamberLabel.BackColor = System.Drawing.Color.Transparent;
            this.coolChamberLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolChamberLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.coolChamberLabel.Location = new System.Drawing.Point(12, 75);
            this.coolChamberLabel.Name = "coolChamberLabel";
            this.coolChamberLabel.Size = new System.Drawing.Size(115, 16);
            this.coolChamberLabel.TabIndex = 3;
            this.coolChamberLabel.Text = "Охлаждение камеры";
            // 
            // coolModelLabel
            // 
            this.coolModelLabel.AutoSize = true;
            this.coolModelLabel.BackColor = System.Drawing.Color.Transparent;
            this.coolModelLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolModelLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.coolModelLabel.Location = new System.Drawing.Point(12, 37);
            this.coolModelLabel.Name = "coolModelLabel";
            this.coolModelLabel.Size = new System.Drawing.Size(113, 16);
            this.coolModelLabel.TabIndex = 1;
            this.coolModelLabel.Text = "Охлаждение модели";
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox7.Location = new System.Drawing.Point(0, 27);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(270, 1);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox7.TabIndex = 49;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::TaskBuilder.Properties.Resources.coolingSettingsIcon;
            this.pictureBox1.Location = new System.Drawing.Point(15, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(17, 17);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 47;
            this.pictureBox1.TabStop = false;
            // 
            // coolCaptionLabel
            // 
            this.coolCaptionLabel.AutoSize = true;
            this.coolCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.coolCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.coolCaptionLabel.Location = new System.Drawing.Point(35, 1);
            this.coolCaptionLabel.Name = "coolCaptionLabel";
            this.coolCaptionLabel.Size = new System.Drawing.Size(142, 18);
            this.coolCaptionLabel.TabIndex = 0;
            this.coolCaptionLabel.Text = "Охлаждение и защита";
            // 
            // minLayerTime
            // 
            this.minLayerTime.BackColor = System.Drawing.Color.Transparent;
            this.minLayerTime.DecimalPlaces = 0;
            this.minLayerTime.ErrorState = false;
            this.minLayerTime.FixedColor = System.Drawing.Color.Gray;
            this.minLayerTime.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.minLayerTime.FixedText = "сек";
            this.minLayerTime.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.minLayerTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minLayerTime.IsMixedMode = false;
            this.minLayerTime.IsValueBox = true;
            this.minLayerTime.Location = new System.Drawing.Point(15, 184);
            this.minLayerTime.Mask = "";
            this.minLayerTime.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.minLayerTime.MaximumSize = new System.Drawing.Size(0, 34);
            this.minLayerTime.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.minLayerTime.MinimumSize = new System.Drawing.Size(0, 34);
            this.minLayerTime.Name = "minLayerTime";
            this.minLayerTime.Size = new System.Drawing.Size(91, 34);
            this.minLayerTime.TabIndex = 9;
            this.minLayerTime.TextString = "10";
            this.minLayerTime.UseFocusFrame = true;
            this.minLayerTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // coolMinLayerTimeLabel
            // 
            this.coolMinLayerTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.coolMinLayerTimeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolMinLayerTimeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.coolMinLayerTimeLabel.Location = new System.Drawing.Point(12, 151);
            this.coolMinLayerTimeLabel.Name = "coolMinLayerTimeLabel";
            this.coolMinLayerTimeLabel.Size = new System.Drawing.Size(97, 32);
            this.coolMinLayerTimeLabel.TabIndex = 7;
            this.coolMinLayerTimeLabel.Text = "Минимальное время слоя";
            // 
            // coolTimeToCoolLabel
            // 
            this.coolTimeToCoolLabel.BackColor = System.Drawing.Color.Transparent;
            this.coolTimeToCoolLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolTimeToCoolLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.coolTimeToCoolLabel.Location = new System.Drawing.Point(124, 151);
            this.coolTimeToCoolLabel.Name = "coolTimeToCoolLabel";
            this.coolTimeToCoolLabel.Size = new System.Drawing.Size(97, 32);
            this.coolTimeToCoolLabel.TabIndex = 8;
            this.coolTimeToCoolLabel.Text = "Время перехода в режим охл-ия";
            // 
            // temperatureSettings
            // 
            this.temperatureSettings.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.temperatureSettings.BackColor = System.Drawing.Color.White;
            this.temperatureSettings.Location = new System.Drawing.Point(323, 127);
            this.temperatureSettings.Name = "temperatureSettings";
            this.temperatureSettings.Size = new System.Drawing.Size(233, 314);
            this.temperatureSettings.TabIndex = 4;
            // 
            // temperatureSettings.WorkingArea
            // 
            this.temperatureSettings.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.temperatureSettings.WorkingArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.temperatureSettings.WorkingArea.Controls.Add(this.boxT);
            this.temperatureSettings.WorkingArea.Controls.Add(this.boxTLabel);
            this.temperatureSettings.WorkingArea.Controls.Add(this.bedT_FL);
            this.temperatureSettings.WorkingArea.Controls.Add(this.unloadTempLabel);
            this.temperatureSettings.WorkingArea.Controls.Add(this.extrT_FL);
            this.temperatureSettings.WorkingArea.Controls.Add(this.coolTemp);
            this.temperatureSettings.WorkingArea.Controls.Add(this.pictureBox11);
            this.temperatureSettings.WorkingArea.Controls.Add(this.tempCaptionLabel);
            this.temperatureSettings.WorkingArea.Controls.Add(this.extractT);
            this.temperatureSettings.WorkingArea.Controls.Add(this.pictureBox6);
            this.temperatureSettings.WorkingArea.Controls.Add(this.bedT);
            this.temperatureSettings.WorkingArea.Controls.Add(this.radMaxT);
            this.temperatureSettings.WorkingArea.Controls.Add(this.extrT);
            this.temperatureSettings.WorkingArea.Controls.Add(this.tempNozzleLabel);
            this.temperatureSettings.WorkingArea.Controls.Add(this.tempBedLabel);
            this.temperatureSettings.WorkingArea.Controls.Add(this.tempNozzleLabel_FL);
            this.temperatureSettings.WorkingArea.Controls.Add(this.tempBedLabel_FL);
            this.temperatureSettings.WorkingArea.Controls.Add(this.tempPikRadLabel);
            this.temperatureSettings.WorkingArea.Controls.Add(this.coolStateTempLabel);
            this.temperatureSettings.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.temperatureSettings.WorkingArea.DoubleBuffer = true;
            this.temperatureSettings.WorkingArea.IsMyBackgroundDraw = false;
            this.temperatureSettings.WorkingArea.LeftBottomImage = null;
            this.temperatureSettings.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.temperatureSettings.WorkingArea.Name = "WorkingArea";
            this.temperatureSettings.WorkingArea.RightBottomImage = null;
            this.temperatureSettings.WorkingArea.Size = new System.Drawing.Size(233, 304);
            this.temperatureSettings.WorkingArea.TabIndex = 2;
            // 
            // boxT
            // 
            this.boxT.BackColor = System.Drawing.Color.Transparent;
            this.boxT.DecimalPlaces = 0;
            this.boxT.ErrorState = false;
            this.boxT.FixedColor = System.Drawing.Color.Gray;
            this.boxT.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.boxT.FixedText = "°С";
            this.boxT.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.boxT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.boxT.IsMixedMode = false;
            this.boxT.IsValueBox = true;
            this.boxT.Location = new System.Drawing.Point(127, 190);
            this.boxT.Mask = "";
            this.boxT.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.boxT.MaximumSize = new System.Drawing.Size(0, 34);
            this.boxT.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.boxT.MinimumSize = new System.Drawing.Size(0, 34);
            this.boxT.Name = "boxT";
            this.boxT.Size = new System.Drawing.Size(91, 34);
            this.boxT.TabIndex = 12;
            this.boxT.TextString = "30";
            this.boxT.UseFocusFrame = true;
            this.boxT.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // boxTLabel
            // 
            this.boxTLabel.BackColor = System.Drawing.Color.Transparent;
            this.boxTLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.boxTLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.boxTLabel.Location = new System.Drawing.Point(124, 157);
            this.boxTLabel.Name = "boxTLabel";
            this.boxTLabel.Size = new System.Drawing.Size(105, 32);
            this.boxTLabel.TabIndex = 10;
            this.boxTLabel.Text = "Воздух\r\nв камере";
            // 
            // bedT_FL
            // 
            this.bedT_FL.BackColor = System.Drawing.Color.Transparent;
            this.bedT_FL.DecimalPlaces = 0;
            this.bedT_FL.ErrorState = false;
            this.bedT_FL.FixedColor = System.Drawing.Color.Gray;
            this.bedT_FL.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bedT_FL.FixedText = "°С";
            this.bedT_FL.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bedT_FL.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.bedT_FL.IsMixedMode = false;
            this.bedT_FL.IsValueBox = true;
            this.bedT_FL.Location = new System.Drawing.Point(127, 120);
            this.bedT_FL.Mask = "";
            this.bedT_FL.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.bedT_FL.MaximumSize = new System.Drawing.Size(0, 34);
            this.bedT_FL.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.bedT_FL.MinimumSize = new System.Drawing.Size(0, 34);
            this.bedT_FL.Name = "bedT_FL";
            this.bedT_FL.Size = new System.Drawing.Size(91, 34);
            this.bedT_FL.TabIndex = 8;
            this.bedT_FL.TextString = "50";
            this.bedT_FL.UseFocusFrame = true;
            this.bedT_FL.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // unloadTempLabel
            // 
            this.unloadTempLabel.AutoSize = true;
            this.unloadTempLabel.BackColor = System.Drawing.Color.Transparent;
            this.unloadTempLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unloadTempLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.unloadTempLabel.Location = new System.Drawing.Point(124, 244);
            this.unloadTempLabel.Name = "unloadTempLabel";
            this.unloadTempLabel.Size = new System.Drawing.Size(68, 16);
            this.unloadTempLabel.TabIndex = 14;
            this.unloadTempLabel.Text = "Извлечение";
            // 
            // extrT_FL
            // 
            this.extrT_FL.BackColor = System.Drawing.Color.Transparent;
            this.extrT_FL.DecimalPlaces = 0;
            this.extrT_FL.ErrorState = false;
            this.extrT_FL.FixedColor = System.Drawing.Color.Gray;
            this.extrT_FL.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.extrT_FL.FixedText = "°С";
            this.extrT_FL.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.extrT_FL.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.extrT_FL.IsMixedMode = false;
            this.extrT_FL.IsValueBox = true;
            this.extrT_FL.Location = new System.Drawing.Point(15, 120);
            this.extrT_FL.Mask = "";
            this.extrT_FL.Maximum = new decimal(new int[] {
            430,
            0,
            0,
            0});
            this.extrT_FL.MaximumSize = new System.Drawing.Size(0, 34);
            this.extrT_FL.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.extrT_FL.MinimumSize = new System.Drawing.Size(0, 34);
            this.extrT_FL.Name = "extrT_FL";
            this.extrT_FL.Size = new System.Drawing.Size(91, 34);
            this.extrT_FL.TabIndex = 7;
            this.extrT_FL.TextString = "200";
            this.extrT_FL.UseFocusFrame = true;
            this.extrT_FL.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // coolTemp
            // 
            this.coolTemp.BackColor = System.Drawing.Color.Transparent;
            this.coolTemp.DecimalPlaces = 0;
            this.coolTemp.ErrorState = false;
            this.coolTemp.FixedColor = System.Drawing.Color.Gray;
            this.coolTemp.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolTemp.FixedText = "°С";
            this.coolTemp.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolTemp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coolTemp.IsMixedMode = false;
            this.coolTemp.IsValueBox = true;
            this.coolTemp.Location = new System.Drawing.Point(15, 260);
            this.coolTemp.Mask = "";
            this.coolTemp.Maximum = new decimal(new int[] {
            430,
            0,
            0,
            0});
            this.coolTemp.MaximumSize = new System.Drawing.Size(0, 34);
            this.coolTemp.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.coolTemp.MinimumSize = new System.Drawing.Size(0, 34);
            this.coolTemp.Name = "coolTemp";
            this.coolTemp.Size = new System.Drawing.Size(91, 34);
            this.coolTemp.TabIndex = 15;
            this.coolTemp.TextString = "100";
            this.coolTemp.UseFocusFrame = true;
            this.coolTemp.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Image = global::TaskBuilder.Properties.Resources.temperatureSettingsIcon;
            this.pictureBox11.Location = new System.Drawing.Point(15, 2);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(17, 17);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox11.TabIndex = 51;
            this.pictureBox11.TabStop = false;
            // 
            // tempCaptionLabel
            // 
            this.tempCaptionLabel.AutoSize = true;
            this.tempCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.tempCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tempCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.tempCaptionLabel.Location = new System.Drawing.Point(35, 1);
            this.tempCaptionLabel.Name = "tempCaptionLabel";
            this.tempCaptionLabel.Size = new System.Drawing.Size(167, 18);
            this.tempCaptionLabel.TabIndex = 0;
            this.tempCaptionLabel.Text = "Температурные настройки";
            // 
            // extractT
            // 
            this.extractT.BackColor = System.Drawing.Color.Transparent;
            this.extractT.DecimalPlaces = 0;
            this.extractT.ErrorState = false;
            this.extractT.FixedColor = System.Drawing.Color.Gray;
            this.extractT.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.extractT.FixedText = "°С";
            this.extractT.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.extractT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.extractT.IsMixedMode = false;
            this.extractT.IsValueBox = true;
            this.extractT.Location = new System.Drawing.Point(127, 260);
            this.extractT.Mask = "";
            this.extractT.Maximum = new decimal(new int[] {
            430,
            0,
            0,
            0});
            this.extractT.MaximumSize = new System.Drawing.Size(0, 34);
            this.extractT.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.extractT.MinimumSize = new System.Drawing.Size(0, 34);
            this.extractT.Name = "extractT";
            this.extractT.Size = new System.Drawing.Size(91, 34);
            this.extractT.TabIndex = 16;
            this.extractT.TextString = "100";
            this.extractT.UseFocusFrame = true;
            this.extractT.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox6.Location = new System.Drawing.Point(0, 27);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(270, 1);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox6.TabIndex = 49;
            this.pictureBox6.TabStop = false;
            // 
            // bedT
            // 
            this.bedT.BackColor = System.Drawing.Color.Transparent;
            this.bedT.DecimalPlaces = 0;
            this.bedT.ErrorState = false;
            this.bedT.FixedColor = System.Drawing.Color.Gray;
            this.bedT.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bedT.FixedText = "°С";
            this.bedT.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bedT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.bedT.IsMixedMode = false;
            this.bedT.IsValueBox = true;
            this.bedT.Location = new System.Drawing.Point(127, 50);
            this.bedT.Mask = "";
            this.bedT.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.bedT.MaximumSize = new System.Drawing.Size(0, 34);
            this.bedT.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.bedT.MinimumSize = new System.Drawing.Size(0, 34);
            this.bedT.Name = "bedT";
            this.bedT.Size = new System.Drawing.Size(91, 34);
            this.bedT.TabIndex = 4;
            this.bedT.TextString = "50";
            this.bedT.UseFocusFrame = true;
            this.bedT.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // radMaxT
            // 
            this.radMaxT.BackColor = System.Drawing.Color.Transparent;
            this.radMaxT.DecimalPlaces = 0;
            this.radMaxT.ErrorState = false;
            this.radMaxT.FixedColor = System.Drawing.Color.Gray;
            this.radMaxT.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.radMaxT.FixedText = "°С";
            this.radMaxT.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.radMaxT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.radMaxT.IsMixedMode = false;
            this.radMaxT.IsValueBox = true;
            this.radMaxT.Location = new System.Drawing.Point(15, 190);
            this.radMaxT.Mask = "";
            this.radMaxT.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.radMaxT.MaximumSize = new System.Drawing.Size(0, 34);
            this.radMaxT.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.radMaxT.MinimumSize = new System.Drawing.Size(0, 34);
            this.radMaxT.Name = "radMaxT";
            this.radMaxT.Size = new System.Drawing.Size(91, 34);
            this.radMaxT.TabIndex = 11;
            this.radMaxT.TextString = "50";
            this.radMaxT.UseFocusFrame = true;
            this.radMaxT.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // extrT
            // 
            this.extrT.BackColor = System.Drawing.Color.Transparent;
            this.extrT.DecimalPlaces = 0;
            this.extrT.ErrorState = false;
            this.extrT.FixedColor = System.Drawing.Color.Gray;
            this.extrT.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.extrT.FixedText = "°С";
            this.extrT.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.extrT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.extrT.IsMixedMode = false;
            this.extrT.IsValueBox = true;
            this.extrT.Location = new System.Drawing.Point(15, 50);
            this.extrT.Mask = "";
            this.extrT.Maximum = new decimal(new int[] {
            430,
            0,
            0,
            0});
            this.extrT.MaximumSize = new System.Drawing.Size(0, 34);
            this.extrT.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.extrT.MinimumSize = new System.Drawing.Size(0, 34);
            this.extrT.Name = "extrT";
            this.extrT.Size = new System.Drawing.Size(91, 34);
            this.extrT.TabIndex = 3;
            this.extrT.TextString = "200";
            this.extrT.UseFocusFrame = true;
            this.extrT.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // tempNozzleLabel
            // 
            this.tempNozzleLabel.AutoSize = true;
            this.tempNozzleLabel.BackColor = System.Drawing.Color.Transparent;
            this.tempNozzleLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tempNozzleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.tempNozzleLabel.Location = new System.Drawing.Point(12, 34);
            this.tempNozzleLabel.Name = "tempNozzleLabel";
            this.tempNozzleLabel.Size = new System.Drawing.Size(38, 16);
            this.tempNozzleLabel.TabIndex = 1;
            this.tempNozzleLabel.Text = "Сопло";
            // 
            // tempBedLabel
            // 
            this.tempBedLabel.AutoSize = true;
            this.tempBedLabel.BackColor = System.Drawing.Color.Transparent;
            this.tempBedLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tempBedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.tempBedLabel.Location = new System.Drawing.Point(124, 34);
            this.tempBedLabel.Name = "tempBedLabel";
            this.tempBedLabel.Size = new System.Drawing.Size(67, 16);
            this.tempBedLabel.TabIndex = 2;
            this.tempBedLabel.Text = "Платформа";
            // 
            // tempNozzleLabel_FL
            // 
            this.tempNozzleLabel_FL.BackColor = System.Drawing.Color.Transparent;
            this.tempNozzleLabel_FL.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tempNozzleLabel_FL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.tempNozzleLabel_FL.Location = new System.Drawing.Point(12, 87);
            this.tempNozzleLabel_FL.Name = "tempNozzleLabel_FL";
            this.tempNozzleLabel_FL.Size = new System.Drawing.Size(97, 32);
            this.tempNozzleLabel_FL.TabIndex = 5;
            this.tempNozzleLabel_FL.Text = "Сопло на первом слое";
            // 
            // tempBedLabel_FL
            // 
            this.tempBedLabel_FL.BackColor = System.Drawing.Color.Transparent;
            this.tempBedLabel_FL.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tempBedLabel_FL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.tempBedLabel_FL.Location = new System.Drawing.Point(124, 87);
            this.tempBedLabel_FL.Name = "tempBedLabel_FL";
            this.tempBedLabel_FL.Size = new System.Drawing.Size(97, 32);
            this.tempBedLabel_FL.TabIndex = 6;
            this.tempBedLabel_FL.Text = "Платформа на первом слое";
            // 
            // tempPikRadLabel
            // 
            this.tempPikRadLabel.BackColor = System.Drawing.Color.Transparent;
            this.tempPikRadLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tempPikRadLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.tempPikRadLabel.Location = new System.Drawing.Point(12, 157);
            this.tempPikRadLabel.Name = "tempPikRadLabel";
            this.tempPikRadLabel.Size = new System.Drawing.Size(105, 32);
            this.tempPikRadLabel.TabIndex = 9;
            this.tempPikRadLabel.Text = "Контроль холодной зоны";
            // 
            // coolStateTempLabel
            // 
            this.coolStateTempLabel.BackColor = System.Drawing.Color.Transparent;
            this.coolStateTempLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolStateTempLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.coolStateTempLabel.Location = new System.Drawing.Point(12, 227);
            this.coolStateTempLabel.Name = "coolStateTempLabel";
            this.coolStateTempLabel.Size = new System.Drawing.Size(106, 32);
            this.coolStateTempLabel.TabIndex = 13;
            this.coolStateTempLabel.Text = "Режим охлаждения";
            // 
            // profilesManagerPanel
            // 
            this.profilesManagerPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.profilesManagerPanel.BackColor = System.Drawing.Color.White;
            this.profilesManagerPanel.Location = new System.Drawing.Point(35, 92);
            this.profilesManagerPanel.Name = "profilesManagerPanel";
            this.profilesManagerPanel.Size = new System.Drawing.Size(267, 525);
            this.profilesManagerPanel.TabIndex = 1;
            // 
            // profilesManagerPanel.WorkingArea
            // 
            this.profilesManagerPanel.WorkingArea.BackgroundImage = global::TaskBuilder.Properties.Resources._4_vibor_i_sozdanie_profilya__fon_centr;
            this.profilesManagerPanel.WorkingArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.profilesManagerPanel.WorkingArea.Controls.Add(this.pictureBox10);
            this.profilesManagerPanel.WorkingArea.Controls.Add(this.profilesListLabel);
            this.profilesManagerPanel.WorkingArea.Controls.Add(this.importButton);
            this.profilesManagerPanel.WorkingArea.Controls.Add(this.pictureBox5);
            this.profilesManagerPanel.WorkingArea.Controls.Add(this.pictureBox4);
            this.profilesManagerPanel.WorkingArea.Controls.Add(this.listFilaments);
            this.profilesManagerPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profilesManagerPanel.WorkingArea.DoubleBuffer = true;
            this.profilesManagerPanel.WorkingArea.IsMyBackgroundDraw = false;
            this.profilesManagerPanel.WorkingArea.LeftBottomImage = null;
            this.profilesManagerPanel.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.profilesManagerPanel.WorkingArea.Name = "WorkingArea";
            this.profilesManagerPanel.WorkingArea.RightBottomImage = null;
            this.profilesManagerPanel.WorkingArea.Size = new System.Drawing.Size(267, 515);
            this.profilesManagerPanel.WorkingArea.TabIndex = 2;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox10.Image = global::TaskBuilder.Properties.Resources.profilesListIcon;
            this.pictureBox10.Location = new System.Drawing.Point(15, 2);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(17, 17);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox10.TabIndex = 54;
            this.pictureBox10.TabStop = false;
            // 
            // profilesListLabel
            // 
            this.profilesListLabel.AutoSize = true;
            this.profilesListLabel.BackColor = System.Drawing.Color.Transparent;
            this.profilesListLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.profilesListLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.profilesListLabel.Location = new System.Drawing.Point(35, 1);
            this.profilesListLabel.Name = "profilesListLabel";
            this.profilesListLabel.Size = new System.Drawing.Size(113, 18);
            this.profilesListLabel.TabIndex = 0;
            this.profilesListLabel.Text = "Список профилей";
            // 
            // importButton
            // 
            this.importButton.Active = false;
            this.importButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.importButton.BackColor = System.Drawing.Color.Transparent;
            this.importButton.BackgroundImage = global::TaskBuilder.Properties.Resources.Tab_Inactive_Large;
            this.importButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.importButton.FlatAppearance.BorderSize = 0;
            this.importButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.importButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.importButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.importButton.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.importButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(147)))), ((int)(((byte)(202)))));
            this.importButton.Location = new System.Drawing.Point(7, 483);
            this.importButton.Margin = new System.Windows.Forms.Padding(0);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(249, 22);
            this.importButton.TabIndex = 2;
            this.importButton.Tag = "";
            this.importButton.Text = "Загрузить профиль из файла";
            this.importButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.importButton.TransparentImage = null;
            this.importButton.UseVisualStyleBackColor = false;
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            this.importButton.MouseEnter += new System.EventHandler(this.importButton_MouseEnter);
            this.importButton.MouseLeave += new System.EventHandler(this.importButton_MouseLeave);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox5.Location = new System.Drawing.Point(0, 468);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(270, 1);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 51;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox4.Location = new System.Drawing.Point(0, 27);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(270, 1);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 50;
            this.pictureBox4.TabStop = false;
            // 
            // listFilaments
            // 
            this.listFilaments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.listFilaments.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.listFilaments.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listFilaments.ContextMenuStrip = this.profileContextMenu;
            this.listFilaments.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.listFilaments.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.listFilaments.FullRowSelect = true;
            this.listFilaments.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listFilaments.HideSelection = false;
            this.listFilaments.Location = new System.Drawing.Point(0, 28);
            this.listFilaments.Name = "listFilaments";
            this.listFilaments.Size = new System.Drawing.Size(267, 440);
            this.listFilaments.TabIndex = 1;
            this.listFilaments.UseCompatibleStateImageBehavior = false;
            this.listFilaments.View = System.Windows.Forms.View.Details;
            this.listFilaments.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listFilaments_AfterLabelEdit);
            this.listFilaments.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listFilaments_BeforeLabelEdit);
            this.listFilaments.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listFilaments_DrawItem);
            this.listFilaments.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listFilaments_DrawSubItem);
            this.listFilaments.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listFilaments_ItemSelectionChanged);
            this.listFilaments.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listFilaments_MouseUp);
            this.listFilaments.Resize += new System.EventHandler(this.listFilaments_Resize);
            // 
            // formCaptionLabel
            // 
            this.formCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.formCaptionLabel.AutoSize = true;
            this.formCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.formCaptionLabel.Location = new System.Drawing.Point(27, 50);
            this.formCaptionLabel.Name = "formCaptionLabel";
            this.formCaptionLabel.Size = new System.Drawing.Size(314, 38);
            this.formCaptionLabel.TabIndex = 0;
            this.formCaptionLabel.Text = "Профили материалов";
            // 
            // FilamentProfileManager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1183, 714);
            this.Controls.Add(this.scrollPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FilamentProfileManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "STLSlicerXPRO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FilamentProfileManagerV2_FormClosing);
            this.Load += new System.EventHandler(this.FilamentProfileManagerV2_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FilamentProfileManagerV2_KeyUp);
            this.profileContextMenu.ResumeLayout(false);
            this.cloudProfileContextMenu.ResumeLayout(false);
            this.scrollPanel.ResumeLayout(false);
            this.controlsPanel.ResumeLayout(false);
            this.controlsPanel.PerformLayout();
            this.dryerSettings.WorkingArea.ResumeLayout(false);
            this.dryerSettings.WorkingArea.PerformLayout();
            this.dryerSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            this.cloudProfilesManagerPanel.WorkingArea.ResumeLayout(false);
            this.cloudProfilesManagerPanel.WorkingArea.PerformLayout();
            this.cloudProfilesManagerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listCloudFilaments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listCloudFilamentsS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            this.otherSettings.WorkingArea.ResumeLayout(false);
            this.otherSettings.WorkingArea.PerformLayout();
            this.otherSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.mechanicalSettings.WorkingArea.ResumeLayout(false);
            this.mechanicalSettings.WorkingArea.PerformLayout();
            this.mechanicalSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.coolingSettings.WorkingArea.ResumeLayout(false);
            this.coolingSettings.WorkingArea.PerformLayout();
            this.coolingSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.temperatureSettings.WorkingArea.ResumeLayout(false);
            this.temperatureSettings.WorkingArea.PerformLayout();
            this.temperatureSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.profilesManagerPanel.WorkingArea.ResumeLayout(false);
            this.profilesManagerPanel.WorkingArea.PerformLayout();
            this.profilesManagerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Windows.Forms.OpenFileDialog openDialog;
        private ContextMenuStrip profileContextMenu;
        private System.Windows.Forms.ToolStripMenuItem createProfileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameProfileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveProfilesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteProfilesMenuItem;
        private ContextMenuStrip cloudProfileContextMenu;
        private System.Windows.Forms.ToolStripMenuItem addProfileToDBItem;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer scrollPanel;
        private TaskBuilder.view.utils.PanelWithDoubleBuffer controlsPanel;
        private TaskBuilder.view.utils.Background dryerSettings;
        private System.Windows.Forms.Label storeTLabel;
        private TaskBuilder.view.utils.MyTextBox storeT;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Label dryerCaptionLabel;
        private System.Windows.Forms.PictureBox pictureBox15;
        private TaskBuilder.view.utils.MyTextBox dryTime;
        private TaskBuilder.view.utils.MyTextBox dryT;
        private System.Windows.Forms.Label dryTLabel;
        private System.Windows.Forms.Label dryTimeLabel;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass remoteDatabaseProfilesS2;
        private System.Windows.Forms.Label series2InfoLabel;
        private TaskBuilder.view.utils.Background cloudProfilesManagerPanel;
        private System.Windows.Forms.Label cloudInfoLabel;
        private TaskBuilder.view.utils.TreeListViewCustomScroll listCloudFilaments;
        private TaskBuilder.view.utils.TreeListViewCustomScroll listCloudFilamentsS2;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Label cloudProfilesListLabel;
        private System.Windows.Forms.PictureBox pictureBox14;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass remoteDatabaseProfiles;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass localProfiles;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass closeBtn;
        private TaskBuilder.view.utils.Background otherSettings;
        private System.Windows.Forms.Label heaterTypeLabel;
        private TaskBuilder.view.utils.CustomComboBoxBN heaterType;
        private TaskBuilder.view.utils.MyTextBox kClamp;
        private System.Windows.Forms.Label kClampLabel;
        private TaskBuilder.view.utils.CustomCheckBox solubleCheckBox;
        private TaskBuilder.view.utils.HorizontalSlider firstLayerK;
        private TaskBuilder.view.utils.HorizontalSlider flowrateK;
        private System.Windows.Forms.Label firstLayerKoeffLabel;
        private System.Windows.Forms.Label flowrateLabel;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label otherCaptionLabel;
        private System.Windows.Forms.PictureBox pictureBox3;
        private TaskBuilder.view.utils.Background mechanicalSettings;
        private TaskBuilder.view.utils.MyTextBox unretractLen;
        private System.Windows.Forms.Label unretractLenLabel;
        private System.Windows.Forms.Label unloadSpeedLabel;
        private System.Windows.Forms.Label zHopLabel;
        private TaskBuilder.view.utils.MyTextBox zHop;
        private TaskBuilder.view.utils.MyTextBox extractSpeed;
        private TaskBuilder.view.utils.MyTextBox purgeLen;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label retractCaptionLabel;
        private System.Windows.Forms.PictureBox pictureBox2;
        private TaskBuilder.view.utils.MyTextBox addUnretractLen;
        private TaskBuilder.view.utils.MyTextBox retractSpeed;
        private TaskBuilder.view.utils.MyTextBox retractLen;
        private System.Windows.Forms.Label retractLengthLabel;
        private System.Windows.Forms.Label addUnretractLenLabel;
        private System.Windows.Forms.Label purgeLenLabel;
        private System.Windows.Forms.Label retractSpeedLabel;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass saveButton;
        private TaskBuilder.view.utils.Background coolingSettings;
        private TaskBuilder.view.utils.MyTextBox coolTime;
        private TaskBuilder.view.utils.HorizontalSlider circBoxK;
        private TaskBuilder.view.utils.HorizontalSlider coolBoxK;
        private TaskBuilder.view.utils.HorizontalSlider coolModelK;
        private System.Windows.Forms.Label coolCircChamberLabel;
        private System.Windows.Forms.Label coolChamberLabel;
        private System.Windows.Forms.Label coolModelLabel;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label coolCaptionLabel;
        private TaskBuilder.view.utils.MyTextBox minLayerTime;
        private System.Windows.Forms.Label coolMinLayerTimeLabel;
        private System.Windows.Forms.Label coolTimeToCoolLabel;
        private TaskBuilder.view.utils.Background temperatureSettings;
        private TaskBuilder.view.utils.MyTextBox boxT;
        private System.Windows.Forms.Label boxTLabel;
        private TaskBuilder.view.utils.MyTextBox bedT_FL;
        private System.Windows.Forms.Label unloadTempLabel;
        private TaskBuilder.view.utils.MyTextBox extrT_FL;
        private TaskBuilder.view.utils.MyTextBox coolTemp;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Label tempCaptionLabel;
        private TaskBuilder.view.utils.MyTextBox extractT;
        private System.Windows.Forms.PictureBox pictureBox6;
        private TaskBuilder.view.utils.MyTextBox bedT;
        private TaskBuilder.view.utils.MyTextBox radMaxT;
        private TaskBuilder.view.utils.MyTextBox extrT;
        private System.Windows.Forms.Label tempNozzleLabel;
        private System.Windows.Forms.Label tempBedLabel;
        private System.Windows.Forms.Label tempNozzleLabel_FL;
        private System.Windows.Forms.Label tempBedLabel_FL;
        private System.Windows.Forms.Label tempPikRadLabel;
        private System.Windows.Forms.Label coolStateTempLabel;
        private TaskBuilder.view.utils.Background profilesManagerPanel;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label profilesListLabel;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass importButton;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private ListViewNF listFilaments;
        private System.Windows.Forms.Label formCaptionLabel;
    }
}
