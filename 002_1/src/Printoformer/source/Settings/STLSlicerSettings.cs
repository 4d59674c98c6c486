/*
 * Builds the slicing settings control: creates its child controls, places them at fixed positions,
 * styles the object tree list and wires click, selection and value events to handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GenericUndoRedo;
using System.Globalization;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using LidorSystems.IntegralUI.Lists;
using LidorSystems.IntegralUI.Lists.Style;

namespace TaskBuilder.view.VelraNixCommon
{
    /// <summary>
    /// Контрол настроек слайсинга.
    /// </summary>
    public partial class STLSlicerSettings : UserControl
    {
        /// <summary>
        /// Layout stays suspended, and the tree list and picture box stay between BeginInit and
        /// EndInit, until all properties are set, so children are laid out once at the end.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(STLSlicerSettings));
            LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle listColumnFormatStyle2 = new LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle();
            LidorSystems.IntegralUI.Lists.TreeListViewColumn treeListViewColumn2 = new LidorSystems.IntegralUI.Lists.TreeListViewColumn();
            LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle listColumnFormatStyle3 = new LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle();
            LidorSystems.IntegralUI.Lists.TreeListViewColumn treeListViewColumn3 = new LidorSystems.IntegralUI.Lists.TreeListViewColumn();
            LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle listColumnFormatStyle4 = new LidorSystems.IntegralUI.Lists.Style.ListColumnFormatStyle();
            LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle listItemColorStyle2 = new LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle();
            LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle listItemColorStyle3 = new LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle();
            LidorSystems.IntegralUI.Lists.Style.TreeListViewFormatStyle treeListViewFormatStyle1 = new LidorSystems.IntegralUI.Lists.Style.TreeListViewFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape3 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Controls.Style.CommandButtonFormatStyle commandButtonFormatStyle1 = new LidorSystems.IntegralUI.Controls.Style.CommandButtonFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape4 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Lists.Style.ListItemFormatStyle listItemFormatStyle2 = new LidorSystems.IntegralUI.Lists.Style.ListItemFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape5 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle listItemColorStyle4 = new LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle();
            LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle listItemColorStyle5 = new LidorSystems.IntegralUI.Lists.Style.ListItemColorStyle();
            LidorSystems.IntegralUI.Lists.Style.ListItemFormatStyle listItemFormatStyle3 = new LidorSystems.IntegralUI.Lists.Style.ListItemFormatStyle();
            LidorSystems.IntegralUI.Style.BorderCornerShape borderCornerShape6 = new LidorSystems.IntegralUI.Style.BorderCornerShape();
            this.parentToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.formCaptionLabel = new Label();
            this.iconesList = new ImageList(this.components);
            this.cmsPresetManageButton = new ContextMenuStrip(this.components);
            this.savePresetMenuItem = new ToolStripMenuItem();
            this.uploadPresetMenuItem = new ToolStripMenuItem();
            this.renamePresetMenuItem = new ToolStripMenuItem();
            this.deletePresetMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.downloadPresetMenuItem = new ToolStripMenuItem();
            this.saveDialog = new SaveFileDialog();
            this.openDialog = new OpenFileDialog();
            this.startSliceBtn = new utils.ButtonWithCustomAlignmentClass();
            this.tabContainer = new utils.PanelWithDoubleBuffer();
            this.quickInfoPanel = new utils.PanelWithDoubleBuffer();
            this.shortListParams = new TableLayoutPanel();
            this.simpleInfoNozzle2 = new Label();
            this.simpleInfoInfill = new Label();
            this.simpleInfoLineWidth = new Label();
            this.simpleInfoSupport = new Label();
            this.simpleInfoLayerHeight = new Label();
            this.simpleInfoNozzle1 = new Label();
            this.treeSTLBackground = new utils.Background();
            this.treeSTLObjects = new utils.TreeListViewCustomScroll();
            this.otherTabButton = new utils.ButtonWithCustomAlignmentClass();
            this.iSupportTabButton = new utils.ButtonWithCustomAlignmentClass();
            this.supportTabButton = new utils.ButtonWithCustomAlignmentClass();
            this.printResolutionTabButton = new utils.ButtonWithCustomAlignmentClass();
            this.primarySettingsBackground = new utils.Background();
            this.currentQualityLabel = new Label();
            this.qualityLabel = new Label();
            this.qualityBar = new utils.HorizontalSlider();
            this.draftStrengthSelector = new utils.DraftStrengthSelector();
            this.pictureBox2 = new PictureBox();
            this.presetButton = new utils.ButtonWithCustomAlignmentClass();
            this.soplo2Label = new Label();
            this.soplo2Combo = new utils.CustomComboBoxBN();
            this.soplo1Label = new Label();
            this.soplo1Combo = new utils.CustomComboBoxBN();
            this.presetLabel = new Label();
            this.presetBox = new utils.CustomComboBoxBN();
            this.settingsType = new utils.CustomComboBoxBN();
            this.settingsTypeLabel = new Label();
            this.closeBtn = new utils.ButtonWithCustomAlignmentClass();
            this.cmsPresetManageButton.SuspendLayout();
            this.quickInfoPanel.SuspendLayout();
            this.shortListParams.SuspendLayout();
            this.treeSTLBackground.WorkingArea.SuspendLayout();
            this.treeSTLBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeSTLObjects)).BeginInit();
            this.primarySettingsBackground.WorkingArea.SuspendLayout();
            this.primarySettingsBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // formCaptionLabel
            // 
            this.formCaptionLabel.Anchor = AnchorStyles.Top;
            this.formCaptionLabel.AutoSize = true;
            this.formCaptionLabel.Font = new Font("Trebuchet MS", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.formCaptionLabel.Location = new Point(35, 51);
            this.formCaptionLabel.Name = "formCaptionLabel";
            this.formCaptionLabel.Size = new Size(304, 37);
            this.formCaptionLabel.TabIndex = 0;
            this.formCaptionLabel.Text = "Подготовить задание";
            // 
            // iconesList
            // 
            this.iconesList.ColorDepth = ColorDepth.Depth32Bit;
            this.iconesList.ImageSize = new Size(35, 16);
            this.iconesList.TransparentColor = Color.Transparent;
            // 
            // cmsPresetManageButton
            // 
            this.cmsPresetManageButton.Items.AddRange(new ToolStripItem[] {
            this.savePresetMenuItem,
            this.uploadPresetMenuItem,
            this.renamePresetMenuItem,
            this.deletePresetMenuItem,
            this.toolStripMenuItem1,
            this.downloadPresetMenuItem});
            this.cmsPresetManageButton.Name = "contextMenuStrip";
            this.cmsPresetManageButton.Size = new Size(161, 120);
            // 
            // savePresetMenuItem
            // 
            this.savePresetMenuItem.Name = "savePresetMenuItem";
            this.savePresetMenuItem.Size = new Size(160, 22);
            this.savePresetMenuItem.Text = "SavePreset";
            this.savePresetMenuItem.Click += new EventHandler(savePresetMenuItem_Click);
            // 
            // uploadPresetMenuItem
            // 
            this.uploadPresetMenuItem.Name = "uploadPresetMenuItem";
            this.uploadPresetMenuItem.Size = new Size(160, 22);
            this.uploadPresetMenuItem.Text = "UploadPreset";
            this.uploadPresetMenuItem.Click += new EventHandler(uploadPresetMenuItem_Click);
            // 
            // renamePresetMenuItem
            // 
            this.renamePresetMenuItem.Name = "renamePresetMenuItem";
            this.renamePresetMenuItem.Size = new Size(160, 22);
            this.renamePresetMenuItem.Text = "RenamePreset";
            this.renamePresetMenuItem.Click += new EventHandler(renamePresetMenuItem_Click);
            // 
            // deletePresetMenuItem
            // 
            this.deletePresetMenuItem.Name = "deletePresetMenuItem";
            this.deletePresetMenuItem.Size = new Size(160, 22);
            this.deletePresetMenuItem.Text = "DeletePreset";
            this.deletePresetMenuItem.Click += new EventHandler(deletePresetMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(157, 6);
            // 
            // downloadPresetMenuItem
            // 
            this.downloadPresetMenuItem.Name = "downloadPresetMenuItem";
            this.downloadPresetMenuItem.Size = new Size(160, 22);
            this.downloadPresetMenuItem.Text = "DownloadPreset";
            this.downloadPresetMenuItem.Click += new EventHandler(downloadPresetMenuItem_Click);
            // 
            // saveDialog
            // 
            this.saveDialog.Filter = "Файлы пресетов|*.plgs|Все файлы|*.*";
            this.saveDialog.Title = "Скачать как...";
            // 
            // openDialog
            // 
            this.openDialog.Filter = "Файлы профилей пластика|*.ppf|Все файлы|*.*";
            this.openDialog.Title = "Импорт профилей";
            // 
            // startSliceBtn
            // 
            this.startSliceBtn.Active = false;
            this.startSliceBtn.Anchor = AnchorStyles.Top;
            this.startSliceBtn.BackColor = Color.Transparent;
            this.startSliceBtn.BackgroundImage = Properties.Resources.Call_To_Action__active_;
            this.startSliceBtn.BackgroundImageLayout = ImageLayout.None;
            this.startSliceBtn.FlatAppearance.BorderSize = 0;
            this.startSliceBtn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.startSliceBtn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.startSliceBtn.FlatStyle = FlatStyle.Flat;
            this.startSliceBtn.Font = new Font("Trebuchet MS", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.startSliceBtn.ForeColor = Color.White;
            this.startSliceBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.startSliceBtn.Location = new Point(915, 585);
            this.startSliceBtn.Margin = new Padding(0);
            this.startSliceBtn.Name = "startSliceBtn";
            this.startSliceBtn.Padding = new Padding(3, 0, 0, 0);
            this.startSliceBtn.Size = new Size(233, 52);
            this.startSliceBtn.TabIndex = 8;
            this.startSliceBtn.Text = "  Подготовить к печати";
            this.startSliceBtn.TextAndImageAlign = ContentAlignment.MiddleCenter;
            this.startSliceBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.startSliceBtn.TransparentImage = null;
            this.startSliceBtn.UseVisualStyleBackColor = false;
            this.startSliceBtn.EnabledChanged += new EventHandler(this.startSliceBtn_EnabledChanged);
            this.startSliceBtn.Click += new EventHandler(this.startSliceBtn_Click);
            this.startSliceBtn.MouseEnter += new EventHandler(this.startSliceBtn_MouseEnter);
            this.startSliceBtn.MouseLeave += new EventHandler(this.startSliceBtn_MouseLeave);
            // 
            // tabContainer
            // 
            this.tabContainer.Anchor = AnchorStyles.Top;
            this.tabContainer.DoubleBuffer = true;
            this.tabContainer.IsMyBackgroundDraw = false;
            this.tabContainer.LeftBottomImage = null;
            this.tabContainer.Location = new Point(323, 125);
            this.tabContainer.Name = "tabContainer";
            this.tabContainer.RightBottomImage = null;
            this.tabContainer.Size = new Size(825, 512);
            this.tabContainer.TabIndex = 7;
            // 
            // quickInfoPanel
            // 
            this.quickInfoPanel.Anchor = AnchorStyles.Top;
            this.quickInfoPanel.BackgroundImage = Properties.Resources.commonParamsPanel;
            this.quickInfoPanel.Controls.Add(this.shortListParams);
            this.quickInfoPanel.DoubleBuffer = true;
            this.quickInfoPanel.IsMyBackgroundDraw = false;
            this.quickInfoPanel.LeftBottomImage = null;
            this.quickInfoPanel.Location = new Point(776, 43);
            this.quickInfoPanel.Name = "quickInfoPanel";
            this.quickInfoPanel.RightBottomImage = null;
            this.quickInfoPanel.Size = new Size(372, 36);
            this.quickInfoPanel.TabIndex = 26;
            // 
            // shortListParams
            // 
            this.shortListParams.ColumnCount = 3;
            this.shortListParams.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.shortListParams.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.shortListParams.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.shortListParams.Controls.Add(this.simpleInfoNozzle2, 0, 1);
            this.shortListParams.Controls.Add(this.simpleInfoInfill, 0, 1);
            this.shortListParams.Controls.Add(this.simpleInfoLineWidth, 0, 1);
            this.shortListParams.Controls.Add(this.simpleInfoSupport, 2, 0);
            this.shortListParams.Controls.Add(this.simpleInfoLayerHeight, 1, 0);
            this.shortListParams.Controls.Add(this.simpleInfoNozzle1, 0, 0);
            this.shortListParams.Dock = DockStyle.Fill;
            this.shortListParams.Location = new Point(0, 0);
            this.shortListParams.Name = "shortListParams";
            this.shortListParams.RowCount = 2;
            this.shortListParams.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.shortListParams.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.shortListParams.Size = new Size(372, 36);
            this.shortListParams.TabIndex = 0;
            // 
            // simpleInfoNozzle2
            // 
            this.simpleInfoNozzle2.AutoSize = true;
            this.simpleInfoNozzle2.Dock = DockStyle.Fill;
            this.simpleInfoNozzle2.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.simpleInfoNozzle2.ForeColor = Color.FromArgb(119, 119, 119);
            this.simpleInfoNozzle2.Location = new Point(3, 18);
            this.simpleInfoNozzle2.Name = "simpleInfoNozzle2";
            this.simpleInfoNozzle2.Size = new Size(105, 18);
            this.simpleInfoNozzle2.TabIndex = 1;
            this.simpleInfoNozzle2.Text = "Сопло 2: 0.3 мм";
            // 
            // simpleInfoInfill
            // 
            this.simpleInfoInfill.AutoSize = true;
            this.simpleInfoInfill.Dock = DockStyle.Fill;
            this.simpleInfoInfill.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.simpleInfoInfill.ForeColor = Color.FromArgb(119, 119, 119);
            this.simpleInfoInfill.Location = new Point(114, 18);
            this.simpleInfoInfill.Name = "simpleInfoInfill";
            this.simpleInfoInfill.Size = new Size(105, 18);
            this.simpleInfoInfill.TabIndex = 3;
            this.simpleInfoInfill.Text = "Заполнение: 50 мм";
            // 
            // simpleInfoLineWidth
            // 
            this.simpleInfoLineWidth.AutoSize = true;
            this.simpleInfoLineWidth.Dock = DockStyle.Fill;
            this.simpleInfoLineWidth.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.simpleInfoLineWidth.ForeColor = Color.FromArgb(119, 119, 119);
            this.simpleInfoLineWidth.Location = new Point(225, 18);
            this.simpleInfoLineWidth.Name = "simpleInfoLineWidth";
            this.simpleInfoLineWidth.Size = new Size(144, 18);
            this.simpleInfoLineWidth.TabIndex = 5;
            this.simpleInfoLineWidth.Text = "Ширина линий: смешанная";
            // 
            // simpleInfoSupport
            // 
            this.simpleInfoSupport.AutoSize = true;
            this.simpleInfoSupport.Dock = DockStyle.Fill;
            this.simpleInfoSupport.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.simpleInfoSupport.ForeColor = Color.FromArgb(119, 119, 119);
            this.simpleInfoSupport.Location = new Point(225, 0);
            this.simpleInfoSupport.Name = "simpleInfoSupport";
            this.simpleInfoSupport.Size = new Size(144, 18);
            this.simpleInfoSupport.TabIndex = 4;
            this.simpleInfoSupport.Text = "Поддержка: выкл";
            // 
            // simpleInfoLayerHeight
            // 
            this.simpleInfoLayerHeight.AutoSize = true;
            this.simpleInfoLayerHeight.Dock = DockStyle.Fill;
            this.simpleInfoLayerHeight.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.simpleInfoLayerHeight.ForeColor = Color.FromArgb(119, 119, 119);
            this.simpleInfoLayerHeight.Location = new Point(114, 0);
            this.simpleInfoLayerHeight.Name = "simpleInfoLayerHeight";
            this.simpleInfoLayerHeight.Size = new Size(105, 18);
            this.simpleInfoLayerHeight.TabIndex = 2;
            this.simpleInfoLayerHeight.Text = "Высота слоя: 0.2 мм";
            // 
            // simpleInfoNozzle1
            // 
            this.simpleInfoNozzle1.AutoSize = true;
            this.simpleInfoNozzle1.Dock = DockStyle.Fill;
            this.simpleInfoNozzle1.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.simpleInfoNozzle1.ForeColor = Color.FromArgb(119, 119, 119);
            this.simpleInfoNozzle1.Location = new Point(3, 0);
            this.simpleInfoNozzle1.Name = "simpleInfoNozzle1";
            this.simpleInfoNozzle1.Size = new Size(105, 18);
            this.simpleInfoNozzle1.TabIndex = 0;
            this.simpleInfoNozzle1.Text = "Сопло 1: 0.3 мм";
            // 
            // treeSTLBackground
            // 
            this.treeSTLBackground.Anchor = AnchorStyles.Top;
            this.treeSTLBackground.BackColor = Color.Transparent;
            this.treeSTLBackground.Location = new Point(35, 382);
            this.treeSTLBackground.Name = "treeSTLBackground";
            this.treeSTLBackground.Size = new Size(267, 255);
            this.treeSTLBackground.TabIndex = 2;
            // 
            // treeSTLBackground.WorkingArea
            // 
            this.treeSTLBackground.WorkingArea.BackColor = Color.FromArgb(235, 235, 235);
            this.treeSTLBackground.WorkingArea.Controls.Add(this.treeSTLObjects);
            this.treeSTLBackground.WorkingArea.Dock = DockStyle.Fill;
            this.treeSTLBackground.WorkingArea.DoubleBuffer = true;
            this.treeSTLBackground.WorkingArea.IsMyBackgroundDraw = false;
            this.treeSTLBackground.WorkingArea.LeftBottomImage = null;
            this.treeSTLBackground.WorkingArea.Location = new Point(0, 5);
            this.treeSTLBackground.WorkingArea.Name = "WorkingArea";
            this.treeSTLBackground.WorkingArea.RightBottomImage = null;
            this.treeSTLBackground.WorkingArea.Size = new Size(267, 245);
            this.treeSTLBackground.WorkingArea.TabIndex = 2;
            // 
            // treeSTLObjects
            // 
            this.treeSTLObjects.AllowMouseHover = false;
            this.treeSTLObjects.AllowSubItemSelection = false;
            this.treeSTLObjects.ApplyFocusStyle = false;
            backgroundProcessStyle1.BorderCornerRadius = 1;
            borderCornerShape1.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape1.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape1.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape1.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            backgroundProcessStyle1.BorderCornerShape = borderCornerShape1;
            backgroundProcessStyle1.Padding = new System.Windows.Forms.Padding(0);
            this.treeSTLObjects.BackgroundProcessStyle = backgroundProcessStyle1;
            treeListViewColorStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            treeListViewColorStyle1.FillStyle = LidorSystems.IntegralUI.Style.FillStyle.Solid;
            treeListViewColorStyle1.FocusFrameColor = System.Drawing.Color.Transparent;
            treeListViewColorStyle1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.treeSTLObjects.ColorStyle = treeListViewColorStyle1;
            listColumnFormatStyle1.BorderCornerRadius = 1;
            borderCornerShape2.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape2.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape2.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape2.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            listColumnFormatStyle1.BorderCornerShape = borderCornerShape2;
            listColumnFormatStyle1.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            listColumnFormatStyle1.BorderVisibility = LidorSystems.IntegralUI.Style.BorderVisibility.None;
            listColumnFormatStyle1.DataFormatInfo = new System.Globalization.CultureInfo("ru-RU");
            listColumnFormatStyle1.FooterPadding = new System.Windows.Forms.Padding(0);
            listColumnFormatStyle1.HeaderPadding = new System.Windows.Forms.Padding(0);
            this.treeSTLObjects.ColumnFormatStyle = listColumnFormatStyle1;
            treeListViewColumn1.ContentSpacing = 0;
            treeListViewColumn1.FooterRect = ((System.Drawing.RectangleF)(resources.GetObject("treeListViewColumn1.FooterRect")));
            treeListViewColumn1.FooterText = "Footer 1";
            listColumnFormatStyle2.DataFormatInfo = new System.Globalization.CultureInfo("ru-RU");
            listColumnFormatStyle2.FooterFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            listColumnFormatStyle2.FooterPadding = new System.Windows.Forms.Padding(0);
            listColumnFormatStyle2.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            listColumnFormatStyle2.HeaderPadding = new System.Windows.Forms.Padding(0);
            treeListViewColumn1.FormatStyle = listColumnFormatStyle2;
            treeListViewColumn1.HeaderRect = ((System.Drawing.RectangleF)(resources.GetObject("treeListViewColumn1.HeaderRect")));
            treeListViewColumn1.HeaderText = "Column 1";
            treeListViewColumn1.Width = 219;
            treeListViewColumn2.ContentControlVisibility = LidorSystems.IntegralUI.Lists.ContentControlVisibility.Mouse;
            treeListViewColumn2.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Button;
            treeListViewColumn2.FooterRect = ((System.Drawing.RectangleF)(resources.GetObject("treeListViewColumn2.FooterRect")));
            treeListViewColumn2.FooterText = "Footer 2";
            listColumnFormatStyle3.DataFormatInfo = new System.Globalization.CultureInfo("ru-RU");
            listColumnFormatStyle3.FooterFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            listColumnFormatStyle3.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            treeListViewColumn2.FormatStyle = listColumnFormatStyle3;
            treeListViewColumn2.HeaderRect = ((System.Drawing.RectangleF)(resources.GetObject("treeListViewColumn2.HeaderRect")));
            treeListViewColumn2.HeaderText = "Column 2";
            treeListViewColumn2.Width = 40;
            treeListViewColumn3.ContentControlVisibility = LidorSystems.IntegralUI.Lists.ContentControlVisibility.Mouse;
            treeListViewColumn3.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Button;
            treeListViewColumn3.FooterRect = ((System.Drawing.RectangleF)(resources.GetObject("treeListViewColumn3.FooterRect")));
            treeListViewColumn3.FooterText = "Footer 3";
            listColumnFormatStyle4.DataFormatInfo = new System.Globalization.CultureInfo("ru-RU");
            listColumnFormatStyle4.FooterFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            listColumnFormatStyle4.FooterPadding = new System.Windows.Forms.Padding(0);
            listColumnFormatStyle4.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            listColumnFormatStyle4.HeaderPadding = new System.Windows.Forms.Padding(0);
            treeListViewColumn3.FormatStyle = listColumnFormatStyle4;
            treeListViewColumn3.HeaderRect = ((System.Drawing.RectangleF)(resources.GetObject("treeListViewColumn3.HeaderRect")));
            treeListViewColumn3.HeaderText = "Column 3";
            treeListViewColumn3.Width = 4;
            this.treeSTLObjects.Columns.AddRange(new object[] {
            treeListViewColumn1,
            treeListViewColumn2,
            treeListViewColumn3});
            this.treeSTLObjects.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.treeSTLObjects.ContentPanel.Location = new System.Drawing.Point(2, 2);
            this.treeSTLObjects.ContentPanel.Name = "";
            this.treeSTLObjects.ContentPanel.Size = new System.Drawing.Size(263, 241);
            this.treeSTLObjects.ContentPanel.TabIndex = 3;
            this.treeSTLObjects.ContentPanel.TabStop = false;
            this.treeSTLObjects.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeSTLObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeSTLObjects.DragDropMode = LidorSystems.IntegralUI.DragDropMode.CopyAndMove;
            this.treeSTLObjects.DragDropReorder = false;
            this.treeSTLObjects.ExpandingColumn = treeListViewColumn1;
            listItemColorStyle2.FocusFrameColor = System.Drawing.Color.Transparent;
            this.treeSTLObjects.FocusedNodeStyle = listItemColorStyle2;
            listItemColorStyle3.FocusFrameColor = System.Drawing.Color.Transparent;
            this.treeSTLObjects.FocusedSubItemStyle = listItemColorStyle3;
            this.treeSTLObjects.Footer = false;
            treeListViewFormatStyle1.BorderCornerRadius = 1;
            borderCornerShape3.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape3.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape3.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape3.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            treeListViewFormatStyle1.BorderCornerShape = borderCornerShape3;
            treeListViewFormatStyle1.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            treeListViewFormatStyle1.BorderVisibility = LidorSystems.IntegralUI.Style.BorderVisibility.None;
            treeListViewFormatStyle1.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            treeListViewFormatStyle1.LineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            treeListViewFormatStyle1.Padding = new System.Windows.Forms.Padding(0);
            this.treeSTLObjects.FormatStyle = treeListViewFormatStyle1;
            this.treeSTLObjects.Header = false;
            borderCornerShape4.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape4.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape4.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape4.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            commandButtonFormatStyle1.BorderCornerShape = borderCornerShape4;
            commandButtonFormatStyle1.Spacing = 0;
            this.treeSTLObjects.HeaderButtonFormatStyle = commandButtonFormatStyle1;
            this.treeSTLObjects.Location = new System.Drawing.Point(0, 0);
            this.treeSTLObjects.Margin = new System.Windows.Forms.Padding(0);
            this.treeSTLObjects.Name = "treeSTLObjects";
            listItemFormatStyle2.BorderCornerRadius = 1;
            borderCornerShape5.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape5.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape5.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape5.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            listItemFormatStyle2.BorderCornerShape = borderCornerShape5;
            listItemFormatStyle2.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            listItemFormatStyle2.BorderVisibility = LidorSystems.IntegralUI.Style.BorderVisibility.None;
            listItemFormatStyle2.ContentSpacing = 0;
            listItemFormatStyle2.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            listItemFormatStyle2.Padding = new System.Windows.Forms.Padding(0);
            this.treeSTLObjects.NodeFormatStyle = listItemFormatStyle2;
            this.treeSTLObjects.NodeSpacing = 0;
            listItemColorStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(199)))), ((int)(((byte)(207)))));
            listItemColorStyle4.FillStyle = LidorSystems.IntegralUI.Style.FillStyle.Solid;
            listItemColorStyle4.FocusFrameColor = System.Drawing.Color.Transparent;
            this.treeSTLObjects.SelectedNodeStyle = listItemColorStyle4;
            listItemColorStyle5.FocusFrameColor = System.Drawing.Color.Transparent;
            this.treeSTLObjects.SelectedSubItemStyle = listItemColorStyle5;
            this.treeSTLObjects.ShowLines = false;
            this.treeSTLObjects.Size = new System.Drawing.Size(267, 245);
            listItemFormatStyle3.BorderCornerRadius = 1;
            borderCornerShape6.BottomLeft = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape6.BottomRight = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape6.TopLeft = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            borderCornerShape6.TopRight = LidorSystems.IntegralUI.Style.CornerShape.Adjusting;
            listItemFormatStyle3.BorderCornerShape = borderCornerShape6;
            listItemFormatStyle3.BorderLineStyle = LidorSystems.IntegralUI.Style.LineStyle.Solid;
            listItemFormatStyle3.BorderVisibility = LidorSystems.IntegralUI.Style.BorderVisibility.None;
            listItemFormatStyle3.ContentSpacing = 0;
            listItemFormatStyle3.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            listItemFormatStyle3.Padding = new System.Windows.Forms.Padding(0);
            this.treeSTLObjects.SubItemFormatStyle = listItemFormatStyle3;
            this.treeSTLObjects.TabIndex = 0;
            this.treeSTLObjects.Text = "treeListView1";
            this.treeSTLObjects.VisualStyle = LidorSystems.IntegralUI.Style.VisualStyle.Office2007;
            this.treeSTLObjects.AfterSelect += new LidorSystems.IntegralUI.ObjectEventHandler(this.treeSTLObjects_AfterSelect);
            this.treeSTLObjects.ScrollBarVisibilityChanged += new System.EventHandler(this.treeSTLObjects_ScrollBarVisibilityChanged);
            // 
            // otherTabButton
            // 
            this.otherTabButton.Active = false;
            this.otherTabButton.Anchor = AnchorStyles.Top;
            this.otherTabButton.BackColor = Color.Transparent;
            this.otherTabButton.BackgroundImage = Properties.Resources.Tab_Inactive;
            this.otherTabButton.BackgroundImageLayout = ImageLayout.None;
            this.otherTabButton.FlatAppearance.BorderSize = 0;
            this.otherTabButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.otherTabButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.otherTabButton.FlatStyle = FlatStyle.Flat;
            this.otherTabButton.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.otherTabButton.ForeColor = Color.White;
            this.otherTabButton.Location = new Point(951, 90);
            this.otherTabButton.Margin = new Padding(0);
            this.otherTabButton.Name = "otherTabButton";
            this.otherTabButton.Size = new Size(197, 22);
            this.otherTabButton.TabIndex = 6;
            this.otherTabButton.Tag = "3";
            this.otherTabButton.Text = "Прочее";
            this.otherTabButton.TextAndImageAlign = ContentAlignment.MiddleCenter;
            this.otherTabButton.TransparentImage = null;
            this.otherTabButton.UseVisualStyleBackColor = false;
            this.otherTabButton.Click += new EventHandler(this.tabButtons_Click);
            this.otherTabButton.MouseEnter += new EventHandler(this.tabButtons_MouseEnter);
            this.otherTabButton.MouseLeave += new EventHandler(this.tabButtons_MouseLeave);
            // 
            // iSupportTabButton
            // 
            this.iSupportTabButton.Active = false;
            this.iSupportTabButton.Anchor = AnchorStyles.Top;
            this.iSupportTabButton.BackColor = Color.Transparent;
            this.iSupportTabButton.BackgroundImage = Properties.Resources.Tab_Inactive;
            this.iSupportTabButton.BackgroundImageLayout = ImageLayout.None;
            this.iSupportTabButton.FlatAppearance.BorderSize = 0;
            this.iSupportTabButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.iSupportTabButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.iSupportTabButton.FlatStyle = FlatStyle.Flat;
            this.iSupportTabButton.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.iSupportTabButton.ForeColor = Color.White;
            this.iSupportTabButton.Location = new Point(743, 90);
            this.iSupportTabButton.Margin = new Padding(0);
            this.iSupportTabButton.Name = "iSupportTabButton";
            this.iSupportTabButton.Size = new Size(197, 22);
            this.iSupportTabButton.TabIndex = 5;
            this.iSupportTabButton.Tag = "2";
            this.iSupportTabButton.Text = "Интерфейсные слои поддержки";
            this.iSupportTabButton.TextAndImageAlign = ContentAlignment.MiddleCenter;
            this.iSupportTabButton.TransparentImage = null;
            this.iSupportTabButton.UseVisualStyleBackColor = false;
            this.iSupportTabButton.Click += new EventHandler(this.tabButtons_Click);
            this.iSupportTabButton.MouseEnter += new EventHandler(this.tabButtons_MouseEnter);
            this.iSupportTabButton.MouseLeave += new EventHandler(this.tabButtons_MouseLeave);
            // 
            // supportTabButton
            // 
            this.supportTabButton.Active = false;
            this.supportTabButton.Anchor = AnchorStyles.Top;
            this.supportTabButton.BackColor = Color.Transparent;
            this.supportTabButton.BackgroundImage = Properties.Resources.Tab_Inactive;
            this.supportTabButton.BackgroundImageLayout = ImageLayout.None;
            this.supportTabButton.FlatAppearance.BorderSize = 0;
            this.supportTabButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.supportTabButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.supportTabButton.FlatStyle = FlatStyle.Flat;
            this.supportTabButton.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.supportTabButton.ForeColor = Color.White;
            this.supportTabButton.Location = new Point(533, 90);
            this.supportTabButton.Margin = new Padding(0);
            this.supportTabButton.Name = "supportTabButton";
            this.supportTabButton.Size = new Size(197, 22);
            this.supportTabButton.TabIndex = 4;
            this.supportTabButton.Tag = "1";
            this.supportTabButton.Text = "Настройки поддержки";
            this.supportTabButton.TextAndImageAlign = ContentAlignment.MiddleCenter;
            this.supportTabButton.TransparentImage = null;
            this.supportTabButton.UseVisualStyleBackColor = false;
            this.supportTabButton.Click += new EventHandler(this.tabButtons_Click);
            this.supportTabButton.MouseEnter += new EventHandler(this.tabButtons_MouseEnter);
            this.supportTabButton.MouseLeave += new EventHandler(this.tabButtons_MouseLeave);
            // 
            // printResolutionTabButton
            // 
            this.printResolutionTabButton.Active = false;
            this.printResolutionTabButton.Anchor = AnchorStyles.Top;
            this.printResolutionTabButton.BackColor = Color.Transparent;
            this.printResolutionTabButton.BackgroundImage = Properties.Resources.Tab_Active;
            this.printResolutionTabButton.BackgroundImageLayout = ImageLayout.None;
            this.printResolutionTabButton.FlatAppearance.BorderSize = 0;
            this.printResolutionTabButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.printResolutionTabButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.printResolutionTabButton.FlatStyle = FlatStyle.Flat;
            this.printResolutionTabButton.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.printResolutionTabButton.ForeColor = Color.White;
            this.printResolutionTabButton.Location = new Point(323, 90);
            this.printResolutionTabButton.Margin = new Padding(0);
            this.printResolutionTabButton.Name = "printResolutionTabButton";
            this.printResolutionTabButton.Size = new Size(197, 22);
            this.printResolutionTabButton.TabIndex = 3;
            this.printResolutionTabButton.Tag = "0";
            this.printResolutionTabButton.Text = "Разрешение печати";
            this.printResolutionTabButton.TextAndImageAlign = ContentAlignment.MiddleCenter;
            this.printResolutionTabButton.TransparentImage = null;
            this.printResolutionTabButton.UseVisualStyleBackColor = false;
            this.printResolutionTabButton.Click += new EventHandler(this.tabButtons_Click);
            this.printResolutionTabButton.MouseEnter += new EventHandler(this.tabButtons_MouseEnter);
            this.printResolutionTabButton.MouseLeave += new EventHandler(this.tabButtons_MouseLeave);
            // 
            // primarySettingsBackground
            // 
            this.primarySettingsBackground.Anchor = AnchorStyles.Top;
            this.primarySettingsBackground.BackColor = Color.Transparent;
            this.primarySettingsBackground.Location = new Point(35, 90);
            this.primarySettingsBackground.Name = "primarySettingsBackground";
            this.primarySettingsBackground.Size = new Size(267, 285);
            this.primarySettingsBackground.TabIndex = 1;
            // 
            // primarySettingsBackground.WorkingArea
            // 
            this.primarySettingsBackground.WorkingArea.BackgroundImage = Properties.Resources._7_nastroiki_vibrannogo_profilya__fon_centr;
            this.primarySettingsBackground.WorkingArea.BackgroundImageLayout = ImageLayout.Stretch;
            this.primarySettingsBackground.WorkingArea.Controls.Add(this.currentQualityLabel);
            this.primarySettingsBackground.WorkingArea.Controls.Add(this.qualityLabel);
            this.primarySettingsBackground.WorkingArea.Controls.Add(this.qualityBar);
            this.primarySettingsBackground.WorkingArea.Controls.Add(this.draftStrengthSelector);
            this.primarySettingsBackground.WorkingArea.Controls.Add(this.pictureBox2);
            this.primarySettingsBackground.WorkingArea.Controls.Add(this.presetButton);
            this.primarySettingsBackground.WorkingArea.Controls.Add(this.soplo2Label);
            this.primarySettingsBackground.WorkingArea.Controls.Add(this.soplo2Combo);
            this.primarySettingsBackground.WorkingArea.Controls.Add(this.soplo1Label);
            this.primarySettingsBackground.WorkingArea.Controls.Add(this.soplo1Combo);
            this.primarySettingsBackground.WorkingArea.Controls.Add(this.presetLabel);
            this.primarySettingsBackground.WorkingArea.Controls.Add(this.presetBox);
            this.primarySettingsBackground.WorkingArea.Controls.Add(this.settingsType);
            this.primarySettingsBackground.WorkingArea.Controls.Add(this.settingsTypeLabel);
            this.primarySettingsBackground.WorkingArea.Dock = DockStyle.Fill;
            this.primarySettingsBackground.WorkingArea.DoubleBuffer = true;
            this.primarySettingsBackground.WorkingArea.IsMyBackgroundDraw = false;
            this.primarySettingsBackground.WorkingArea.LeftBottomImage = null;
            this.primarySettingsBackground.WorkingArea.Location = new Point(0, 5);
            this.primarySettingsBackground.WorkingArea.Name = "WorkingArea";
            this.primarySettingsBackground.WorkingArea.RightBottomImage = null;
            this.primarySettingsBackground.WorkingArea.Size = new Size(267, 275);
            this.primarySettingsBackground.WorkingArea.TabIndex = 2;
            // 
            // currentQualityLabel
            // 
            this.currentQualityLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.currentQualityLabel.BackColor = Color.Transparent;
            this.currentQualityLabel.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.currentQualityLabel.ForeColor = Color.FromArgb(48, 48, 48);
            this.currentQualityLabel.Location = new Point(183, 196);
            this.currentQualityLabel.Name = "currentQualityLabel";
            this.currentQualityLabel.Size = new Size(74, 16);
            this.currentQualityLabel.TabIndex = 56;
            this.currentQualityLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // qualityLabel
            // 
            this.qualityLabel.AutoSize = true;
            this.qualityLabel.BackColor = Color.Transparent;
            this.qualityLabel.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.qualityLabel.ForeColor = Color.FromArgb(48, 48, 48);
            this.qualityLabel.Location = new Point(12, 196);
            this.qualityLabel.Name = "qualityLabel";
            this.qualityLabel.Size = new Size(74, 16);
            this.qualityLabel.TabIndex = 9;
            this.qualityLabel.Text = "Детализация";
            // 
            // qualityBar
            // 
            this.qualityBar.Activated = false;
            this.qualityBar.BackColor = Color.Transparent;
            this.qualityBar.DecimalPlaces = 0;
            this.qualityBar.EdIzm = "%";
            this.qualityBar.EdIzmVisible = false;
            this.qualityBar.EnabledMaximum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.qualityBar.EnabledMinimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.qualityBar.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.qualityBar.Location = new Point(9, 210);
            this.qualityBar.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.qualityBar.MaximumSize = new Size(0, 18);
            this.qualityBar.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.qualityBar.MinimumSize = new Size(60, 18);
            this.qualityBar.Name = "qualityBar";
            this.qualityBar.Selected = false;
            this.qualityBar.ShowToolTip = false;
            this.qualityBar.Size = new Size(250, 18);
            this.qualityBar.SkipValueChangeOnScroll = false;
            this.qualityBar.TabIndex = 10;
            this.qualityBar.ToolTipHint = "";
            this.qualityBar.TransparentImage = null;
            this.qualityBar.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.qualityBar.WheelIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.qualityBar.BeforeValueChanged += new EventHandler(this.qualityBar_BeforeValueChanged);
            this.qualityBar.ValueChanged += new EventHandler(this.qualityBar_ValueChanged);
            // 
            // draftStrengthSelector
            // 
            this.draftStrengthSelector.BackColor = Color.Transparent;
            this.draftStrengthSelector.BackgroundImage = ((Image)(resources.GetObject("draftStrengthSelector.BackgroundImage")));
            this.draftStrengthSelector.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(204)));
            this.draftStrengthSelector.ForeColor = Color.FromArgb(137, 139, 143);
            this.draftStrengthSelector.Hovered = utils.DraftStrengthSelectorState.NonSelected;
            this.draftStrengthSelector.Location = new Point(15, 236);
            this.draftStrengthSelector.Name = "draftStrengthSelector";
            this.draftStrengthSelector.Padding = new Padding(1);
            this.draftStrengthSelector.Selected = utils.DraftStrengthSelectorState.NonSelected;
            this.draftStrengthSelector.Size = new Size(237, 29);
            this.draftStrengthSelector.TabIndex = 11;
            this.draftStrengthSelector.SelectorChanged += new EventHandler(this.draftStrengthSelector_SelectorChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Image = Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox2.Location = new Point(0, 189);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(267, 1);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 55;
            this.pictureBox2.TabStop = false;
            // 
            // presetButton
            // 
            this.presetButton.Active = false;
            this.presetButton.BackColor = Color.Transparent;
            this.presetButton.BackgroundImage = Properties.Resources.NetPLModeButtonOn;
            this.presetButton.BackgroundImageLayout = ImageLayout.None;
            this.presetButton.FlatAppearance.BorderSize = 0;
            this.presetButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.presetButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.presetButton.FlatStyle = FlatStyle.Flat;
            this.presetButton.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.presetButton.ForeColor = Color.White;
            this.presetButton.Location = new Point(194, 144);
            this.presetButton.Margin = new Padding(0);
            this.presetButton.Name = "presetButton";
            this.presetButton.Size = new Size(58, 34);
            this.presetButton.TabIndex = 8;
            this.presetButton.TextAndImageAlign = ContentAlignment.MiddleCenter;
            this.presetButton.TransparentImage = null;
            this.presetButton.UseVisualStyleBackColor = false;
            this.presetButton.Click += new EventHandler(this.presetButton_Click);
            this.presetButton.MouseEnter += new EventHandler(this.presetButton_MouseEnter);
            this.presetButton.MouseLeave += new EventHandler(this.presetButton_MouseLeave);
            // 
            // soplo2Label
            // 
            this.soplo2Label.AutoSize = true;
            this.soplo2Label.BackColor = Color.Transparent;
            this.soplo2Label.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.soplo2Label.ForeColor = Color.FromArgb(48, 48, 48);
            this.soplo2Label.Location = new Point(140, 67);
            this.soplo2Label.Name = "soplo2Label";
            this.soplo2Label.Size = new Size(94, 16);
            this.soplo2Label.TabIndex = 3;
            this.soplo2Label.Text = "Диаметр сопла 2";
            // 
            // soplo2Combo
            // 
            this.soplo2Combo.BackColor = Color.Transparent;
            this.soplo2Combo.DrawMode = DrawMode.Normal;
            this.soplo2Combo.DropDownHeight = 200;
            this.soplo2Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.soplo2Combo.DropDownWidth = 109;
            this.soplo2Combo.Font = new Font("Trebuchet MS", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.soplo2Combo.ForeColor = Color.FromArgb(48, 48, 48);
            this.soplo2Combo.IsDroppedDown = false;
            this.soplo2Combo.IsMixedMode = false;
            this.soplo2Combo.ItemsArray = new string[0];
            this.soplo2Combo.Location = new Point(143, 83);
            this.soplo2Combo.MaxDropDownItems = 8;
            this.soplo2Combo.MaxLength = 0;
            this.soplo2Combo.Name = "soplo2Combo";
            this.soplo2Combo.Padding = new Padding(5);
            this.soplo2Combo.SelectedIndex = -1;
            this.soplo2Combo.SelectedItem = null;
            this.soplo2Combo.ShowItemToolTip = false;
            this.soplo2Combo.Size = new Size(109, 34);
            this.soplo2Combo.Sorted = false;
            this.soplo2Combo.State = utils.ControlState.csNormal;
            this.soplo2Combo.TabIndex = 5;
            this.soplo2Combo.TransparentImage = null;
            this.soplo2Combo.UseFocusFrame = true;
            this.soplo2Combo.SelectedIndexChanged += new EventHandler(this.soplo2Combo_SelectedIndexChanged);
            // 
            // soplo1Label
            // 
            this.soplo1Label.AutoSize = true;
            this.soplo1Label.BackColor = Color.Transparent;
            this.soplo1Label.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.soplo1Label.ForeColor = Color.FromArgb(48, 48, 48);
            this.soplo1Label.Location = new Point(12, 67);
            this.soplo1Label.Name = "soplo1Label";
            this.soplo1Label.Size = new Size(94, 16);
            this.soplo1Label.TabIndex = 2;
            this.soplo1Label.Text = "Диаметр сопла 1";
            // 
            // soplo1Combo
            // 
            this.soplo1Combo.BackColor = Color.Transparent;
            this.soplo1Combo.DrawMode = DrawMode.Normal;
            this.soplo1Combo.DropDownHeight = 200;
            this.soplo1Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.soplo1Combo.DropDownWidth = 109;
            this.soplo1Combo.Font = new Font("Trebuchet MS", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.soplo1Combo.ForeColor = Color.FromArgb(48, 48, 48);
            this.soplo1Combo.IsDroppedDown = false;
            this.soplo1Combo.IsMixedMode = false;
            this.soplo1Combo.ItemsArray = new string[0];
            this.soplo1Combo.Location = new Point(15, 83);
            this.soplo1Combo.MaxDropDownItems = 8;
            this.soplo1Combo.MaxLength = 0;
            this.soplo1Combo.Name = "soplo1Combo";
            this.soplo1Combo.Padding = new Padding(5);
            this.soplo1Combo.SelectedIndex = -1;
            this.soplo1Combo.SelectedItem = null;
            this.soplo1Combo.ShowItemToolTip = false;
            this.soplo1Combo.Size = new Size(109, 34);
            this.soplo1Combo.Sorted = false;
            this.soplo1Combo.State = utils.ControlState.csNormal;
            this.soplo1Combo.TabIndex = 4;
            this.soplo1Combo.TransparentImage = null;
            this.soplo1Combo.UseFocusFrame = true;
            this.soplo1Combo.SelectedIndexChanged += new EventHandler(this.soplo1Combo_SelectedIndexChanged);
            // 
            // presetLabel
            // 
            this.presetLabel.AutoSize = true;
            this.presetLabel.BackColor = Color.Transparent;
            this.presetLabel.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.presetLabel.ForeColor = Color.FromArgb(48, 48, 48);
            this.presetLabel.Location = new Point(12, 128);
            this.presetLabel.Name = "presetLabel";
            this.presetLabel.Size = new Size(88, 16);
            this.presetLabel.TabIndex = 6;
            this.presetLabel.Text = "Предустановка:";
            // 
            // presetBox
            // 
            this.presetBox.BackColor = Color.Transparent;
            this.presetBox.DrawMode = DrawMode.Normal;
            this.presetBox.DropDownHeight = 200;
            this.presetBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.presetBox.DropDownWidth = 160;
            this.presetBox.Font = new Font("Trebuchet MS", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.presetBox.ForeColor = Color.FromArgb(48, 48, 48);
            this.presetBox.IsDroppedDown = false;
            this.presetBox.IsMixedMode = false;
            this.presetBox.ItemsArray = new string[0];
            this.presetBox.Location = new Point(15, 144);
            this.presetBox.MaxDropDownItems = 8;
            this.presetBox.MaxLength = 0;
            this.presetBox.Name = "presetBox";
            this.presetBox.Padding = new Padding(5);
            this.presetBox.SelectedIndex = -1;
            this.presetBox.SelectedItem = null;
            this.presetBox.ShowItemToolTip = true;
            this.presetBox.Size = new Size(160, 34);
            this.presetBox.Sorted = false;
            this.presetBox.State = utils.ControlState.csNormal;
            this.presetBox.TabIndex = 7;
            this.presetBox.TransparentImage = null;
            this.presetBox.UseFocusFrame = true;
            this.presetBox.SelectedIndexChanged += new EventHandler(this.presetBox_SelectedIndexChanged);
            this.presetBox.TextChanged += new EventHandler(this.presetBox_TextChanged);
            this.presetBox.KeyUp += new KeyEventHandler(this.presetBox_KeyUp);
            this.presetBox.Leave += new EventHandler(this.presetBox_Leave);
            // 
            // settingsType
            // 
            this.settingsType.BackColor = Color.Transparent;
            this.settingsType.DrawMode = DrawMode.Normal;
            this.settingsType.DropDownHeight = 200;
            this.settingsType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.settingsType.DropDownWidth = 237;
            this.settingsType.Font = new Font("Trebuchet MS", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.settingsType.ForeColor = Color.FromArgb(48, 48, 48);
            this.settingsType.IsDroppedDown = false;
            this.settingsType.IsMixedMode = false;
            this.settingsType.ItemsArray = new string[] {
        "Быстрый",
        "Расширенный"};
            this.settingsType.Location = new Point(15, 22);
            this.settingsType.MaxDropDownItems = 8;
            this.settingsType.MaxLength = 0;
            this.settingsType.Name = "settingsType";
            this.settingsType.Padding = new Padding(5);
            this.settingsType.SelectedIndex = -1;
            this.settingsType.SelectedItem = null;
            this.settingsType.ShowItemToolTip = true;
            this.settingsType.Size = new Size(237, 34);
            this.settingsType.Sorted = false;
            this.settingsType.State = utils.ControlState.csNormal;
            this.settingsType.TabIndex = 1;
            this.settingsType.TransparentImage = null;
            this.settingsType.UseFocusFrame = true;
            this.settingsType.DroppedDown += new utils.BNDroppedDownEventHandler(this.settingsType_DroppedDown);
            this.settingsType.SelectedIndexChanged += new EventHandler(this.settingsType_SelectedIndexChanged);
            // 
            // settingsTypeLabel
            // 
            this.settingsTypeLabel.AutoSize = true;
            this.settingsTypeLabel.BackColor = Color.Transparent;
            this.settingsTypeLabel.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.settingsTypeLabel.ForeColor = Color.FromArgb(48, 48, 48);
            this.settingsTypeLabel.Location = new Point(12, 6);
            this.settingsTypeLabel.Name = "settingsTypeLabel";
            this.settingsTypeLabel.Size = new Size(80, 16);
            this.settingsTypeLabel.TabIndex = 0;
            this.settingsTypeLabel.Text = "Тип настроек:";
            // 
            // closeBtn
            // 
            this.closeBtn.Active = false;
            this.closeBtn.Anchor = AnchorStyles.Top;
            this.closeBtn.BackColor = Color.Transparent;
            this.closeBtn.BackgroundImage = Properties.Resources.FormCloseButton;
            this.closeBtn.BackgroundImageLayout = ImageLayout.Center;
            this.closeBtn.FlatAppearance.BorderSize = 0;
            this.closeBtn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.closeBtn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.closeBtn.FlatStyle = FlatStyle.Flat;
            this.closeBtn.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.closeBtn.ForeColor = Color.White;
            this.closeBtn.Location = new Point(1122, 16);
            this.closeBtn.Margin = new Padding(0);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new Size(27, 26);
            this.closeBtn.TabIndex = 9;
            this.closeBtn.TextAlign = ContentAlignment.MiddleLeft;
            this.closeBtn.TextAndImageAlign = ContentAlignment.MiddleLeft;
            this.closeBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.closeBtn.TransparentImage = null;
            this.closeBtn.UseVisualStyleBackColor = false;
            this.closeBtn.Click += new EventHandler(this.closeBtn_Click);
            this.closeBtn.MouseEnter += new EventHandler(this.closeBtn_MouseEnter);
            this.closeBtn.MouseLeave += new EventHandler(this.closeBtn_MouseLeave);
            // 
            // STLSlicerSettings
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.startSliceBtn);
            this.Controls.Add(this.tabContainer);
            this.Controls.Add(this.quickInfoPanel);
            this.Controls.Add(this.treeSTLBackground);
            this.Controls.Add(this.otherTabButton);
            this.Controls.Add(this.iSupportTabButton);
            this.Controls.Add(this.supportTabButton);
            this.Controls.Add(this.printResolutionTabButton);
            this.Controls.Add(this.primarySettingsBackground);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.formCaptionLabel);
            this.DoubleBuffered = true;
            this.Name = "STLSlicerSettings";
            this.Size = new Size(1183, 672);
            this.Load += new EventHandler(this.STLSlicerSettings_Load);
            this.cmsPresetManageButton.ResumeLayout(false);
            this.quickInfoPanel.ResumeLayout(false);
            this.shortListParams.ResumeLayout(false);
            this.shortListParams.PerformLayout();
            this.treeSTLBackground.WorkingArea.ResumeLayout(false);
            this.treeSTLBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeSTLObjects)).EndInit();
            this.primarySettingsBackground.WorkingArea.ResumeLayout(false);
            this.primarySettingsBackground.WorkingArea.PerformLayout();
            this.primarySettingsBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
