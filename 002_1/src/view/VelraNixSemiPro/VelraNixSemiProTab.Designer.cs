namespace TaskBuilder.view.VelraNixSemiPro
{
    partial class VelraNixSemiProTab
    {
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VelraNixSemiProTab));
			this.semiProToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.supportBackground = new global::TaskBuilder.view.utils.Background();
			this.supportInterfaceWallCount = new TaskBuilder.view.utils.MyNumericUpDown();
			this.supportInterfaceWallCountLabel = new System.Windows.Forms.Label();
			this.supportWallCount = new TaskBuilder.view.utils.MyNumericUpDown();
			this.supportWallCountLabel = new System.Windows.Forms.Label();
			this.supportTypeSelectionLabel = new System.Windows.Forms.Label();
			this.supportTypeSelection = new global::TaskBuilder.view.utils.CustomComboBoxBN();
			this.supportInterfaceLineWidth = new global::TaskBuilder.view.utils.MyTextBox();
			this.supportInterfaceInfillAngles = new global::TaskBuilder.view.utils.MyTextBox();
			this.supportInterfaceInfillAnglesLabel = new System.Windows.Forms.Label();
			this.supportRoofDensity = new global::TaskBuilder.view.utils.MyTextBox();
			this.supportRoofDensityLabel = new System.Windows.Forms.Label();
			this.supportInterfaceOffset = new global::TaskBuilder.view.utils.MyTextBox();
			this.supportInterfaceOffsetLabel = new System.Windows.Forms.Label();
			this.supportInterfaceHeight = new global::TaskBuilder.view.utils.MyTextBox();
			this.supportInterfaceHeightLabel = new System.Windows.Forms.Label();
			this.supportInterfaceLineWidthLabel = new System.Windows.Forms.Label();
			this.advSupportButton = new global::TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
			this.supportOffsetLabel = new System.Windows.Forms.Label();
			this.supportOffset = new global::TaskBuilder.view.utils.MyTextBox();
			this.support_XY_DistanceLabel = new System.Windows.Forms.Label();
			this.support_Z_DistanceLabel = new System.Windows.Forms.Label();
			this.support_XY_Distance = new global::TaskBuilder.view.utils.MyTextBox();
			this.support_Z_Distance = new global::TaskBuilder.view.utils.MyTextBox();
			this.supportType = new global::TaskBuilder.view.utils.CustomCheckBox();
			this.supportExtruderNozzle = new global::TaskBuilder.view.utils.NozzleSelector();
			this.supportInfillRate = new global::TaskBuilder.view.utils.MyTextBox();
			this.supportLineWidth = new global::TaskBuilder.view.utils.MyTextBox();
			this.supportEnable = new global::TaskBuilder.view.utils.CustomCheckBox();
			this.supportInfillRateLabel = new System.Windows.Forms.Label();
			this.supportLineWidthLabel = new System.Windows.Forms.Label();
			this.supportAngleLabel = new System.Windows.Forms.Label();
			this.supportAngle = new global::TaskBuilder.view.utils.MyTextBox();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.background5 = new global::TaskBuilder.view.utils.Background();
			this.brimLocation = new global::TaskBuilder.view.utils.CustomComboBoxBN();
			this.brimLocationLabel = new System.Windows.Forms.Label();
			this.brimOutsideOnly = new global::TaskBuilder.view.utils.CustomCheckBox();
			this.raftZOverlapLabel = new System.Windows.Forms.Label();
			this.raftZOverlap = new global::TaskBuilder.view.utils.MyTextBox();
			this.adhesionEnable = new global::TaskBuilder.view.utils.CustomCheckBox();
			this.raftMarginLabel = new System.Windows.Forms.Label();
			this.raftMargin = new global::TaskBuilder.view.utils.MyTextBox();
			this.raftAirgapLabel = new System.Windows.Forms.Label();
			this.raftAirgap = new global::TaskBuilder.view.utils.MyTextBox();
			this.skirtGapLabel = new System.Windows.Forms.Label();
			this.skirtGap = new global::TaskBuilder.view.utils.MyTextBox();
			this.brimWidthLabel = new System.Windows.Forms.Label();
			this.brimWidth = new global::TaskBuilder.view.utils.MyTextBox();
			this.adhesionExtruderNozzle = new global::TaskBuilder.view.utils.NozzleSelector();
			this.raftSurfaceLineWidthLabel = new System.Windows.Forms.Label();
			this.raftSurfaceLineWidth = new global::TaskBuilder.view.utils.MyTextBox();
			this.skirtBrimLineWidthLabel = new System.Windows.Forms.Label();
			this.skirtBrimLineWidth = new global::TaskBuilder.view.utils.MyTextBox();
			this.adhesionType = new global::TaskBuilder.view.utils.CustomComboBoxBN();
			this.adhesionTypeLabel = new System.Windows.Forms.Label();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.background3 = new global::TaskBuilder.view.utils.Background();
			this.wallPrintingOrderLabel = new System.Windows.Forms.Label();
			this.wallPrintingOrder = new global::TaskBuilder.view.utils.CustomComboBoxBN();
			this.topBottomPattern = new global::TaskBuilder.view.utils.CustomComboBoxBN();
			this.topBottomWidth = new global::TaskBuilder.view.utils.MyTextBox();
			this.bottomLayersCount = new TaskBuilder.view.utils.MyNumericUpDown();
			this.topLayersCount = new TaskBuilder.view.utils.MyNumericUpDown();
			this.perimWidth = new global::TaskBuilder.view.utils.MyTextBox();
			this.perimsCount = new TaskBuilder.view.utils.MyNumericUpDown();
			this.topBottomPatternLabel = new System.Windows.Forms.Label();
			this.bottomLayersCountLabel = new System.Windows.Forms.Label();
			this.topLayersCountLabel = new System.Windows.Forms.Label();
			this.topBottomWidthLabel = new System.Windows.Forms.Label();
			this.perimWidthLabel = new System.Windows.Forms.Label();
			this.perimsCountLabel = new System.Windows.Forms.Label();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.shellCaptionLabel = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.background4 = new global::TaskBuilder.view.utils.Background();
			this.seamAlignment = new global::TaskBuilder.view.utils.RoundSwitchControl();
			this.seamAlignmentLabel = new System.Windows.Forms.Label();
			this.seamType = new global::TaskBuilder.view.utils.CustomComboBoxBN();
			this.seamTypeLabel = new System.Windows.Forms.Label();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.seamCaptionLabel = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.background2 = new global::TaskBuilder.view.utils.Background();
			this.infillPattern = new global::TaskBuilder.view.utils.CustomComboBoxBN();
			this.infillLayersFreq = new TaskBuilder.view.utils.MyNumericUpDown();
			this.perimOverlap = new global::TaskBuilder.view.utils.MyTextBox();
			this.infillDensity = new global::TaskBuilder.view.utils.MyTextBox();
			this.infillWidth = new global::TaskBuilder.view.utils.MyTextBox();
			this.infillLayersFreqLabel = new System.Windows.Forms.Label();
			this.perimOverlapLabel = new System.Windows.Forms.Label();
			this.infillPatternLabel = new System.Windows.Forms.Label();
			this.infillDensityLabel = new System.Windows.Forms.Label();
			this.infillWidthLabel = new System.Windows.Forms.Label();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.infillCaptionLabel = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.background1 = new global::TaskBuilder.view.utils.Background();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.resolutionCaptionLabel = new System.Windows.Forms.Label();
			this.firstLayerHeightLabel = new System.Windows.Forms.Label();
			this.layerHeightLabel = new System.Windows.Forms.Label();
			this.firstLayerHeight = new global::TaskBuilder.view.utils.MyTextBox();
			this.layerHeight = new global::TaskBuilder.view.utils.MyTextBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.supportBackground.WorkingArea.SuspendLayout();
			this.supportBackground.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
			this.background5.WorkingArea.SuspendLayout();
			this.background5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.background3.WorkingArea.SuspendLayout();
			this.background3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.background4.WorkingArea.SuspendLayout();
			this.background4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.background2.WorkingArea.SuspendLayout();
			this.background2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.background1.WorkingArea.SuspendLayout();
			this.background1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
			this.SuspendLayout();
			// 
			// supportBackground
			// 
			this.supportBackground.BackColor = System.Drawing.Color.Transparent;
			this.supportBackground.Location = new System.Drawing.Point(480, 0);
			this.supportBackground.Name = "supportBackground";
			this.supportBackground.Size = new System.Drawing.Size(345, 424);
			this.supportBackground.TabIndex = 5;
			// 
			// supportBackground.WorkingArea
			// 
			this.supportBackground.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.supportBackground.WorkingArea.Controls.Add(this.supportInterfaceWallCount);
			this.supportBackground.WorkingArea.Controls.Add(this.supportInterfaceWallCountLabel);
			this.supportBackground.WorkingArea.Controls.Add(this.supportWallCount);
			this.supportBackground.WorkingArea.Controls.Add(this.supportWallCountLabel);
			this.supportBackground.WorkingArea.Controls.Add(this.supportTypeSelectionLabel);
			this.supportBackground.WorkingArea.Controls.Add(this.supportTypeSelection);
			this.supportBackground.WorkingArea.Controls.Add(this.supportInterfaceLineWidth);
			this.supportBackground.WorkingArea.Controls.Add(this.supportInterfaceInfillAngles);
			this.supportBackground.WorkingArea.Controls.Add(this.supportInterfaceInfillAnglesLabel);
			this.supportBackground.WorkingArea.Controls.Add(this.supportRoofDensity);
			this.supportBackground.WorkingArea.Controls.Add(this.supportRoofDensityLabel);
			this.supportBackground.WorkingArea.Controls.Add(this.supportInterfaceOffset);
			this.supportBackground.WorkingArea.Controls.Add(this.supportInterfaceOffsetLabel);
			this.supportBackground.WorkingArea.Controls.Add(this.supportInterfaceHeight);
			this.supportBackground.WorkingArea.Controls.Add(this.supportInterfaceHeightLabel);
			this.supportBackground.WorkingArea.Controls.Add(this.supportInterfaceLineWidthLabel);
			this.supportBackground.WorkingArea.Controls.Add(this.advSupportButton);
			this.supportBackground.WorkingArea.Controls.Add(this.supportOffsetLabel);
			this.supportBackground.WorkingArea.Controls.Add(this.supportOffset);
			this.supportBackground.WorkingArea.Controls.Add(this.support_XY_DistanceLabel);
			this.supportBackground.WorkingArea.Controls.Add(this.support_Z_DistanceLabel);
			this.supportBackground.WorkingArea.Controls.Add(this.support_XY_Distance);
			this.supportBackground.WorkingArea.Controls.Add(this.support_Z_Distance);
			this.supportBackground.WorkingArea.Controls.Add(this.supportType);
			this.supportBackground.WorkingArea.Controls.Add(this.supportExtruderNozzle);
			this.supportBackground.WorkingArea.Controls.Add(this.supportInfillRate);
			this.supportBackground.WorkingArea.Controls.Add(this.supportLineWidth);
			this.supportBackground.WorkingArea.Controls.Add(this.supportEnable);
			this.supportBackground.WorkingArea.Controls.Add(this.supportInfillRateLabel);
			this.supportBackground.WorkingArea.Controls.Add(this.supportLineWidthLabel);
			this.supportBackground.WorkingArea.Controls.Add(this.supportAngleLabel);
			this.supportBackground.WorkingArea.Controls.Add(this.supportAngle);
			this.supportBackground.WorkingArea.Controls.Add(this.pictureBox10);
			this.supportBackground.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.supportBackground.WorkingArea.DoubleBuffer = true;
			this.supportBackground.WorkingArea.IsMyBackgroundDraw = false;
			this.supportBackground.WorkingArea.LeftBottomImage = null;
			this.supportBackground.WorkingArea.Location = new System.Drawing.Point(0, 5);
			this.supportBackground.WorkingArea.Name = "WorkingArea";
			this.supportBackground.WorkingArea.RightBottomImage = null;
			this.supportBackground.WorkingArea.Size = new System.Drawing.Size(345, 414);
			this.supportBackground.WorkingArea.TabIndex = 2;
			// 
			// supportInterfaceWallCount
			// 
			this.supportInterfaceWallCount.BackColor = System.Drawing.Color.Transparent;
			this.supportInterfaceWallCount.DecimalPlaces = 0;
			this.supportInterfaceWallCount.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInterfaceWallCount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.supportInterfaceWallCount.IsMixedMode = false;
			this.supportInterfaceWallCount.Location = new System.Drawing.Point(239, 326);
			this.supportInterfaceWallCount.Margin = new System.Windows.Forms.Padding(0);
			this.supportInterfaceWallCount.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.supportInterfaceWallCount.MaximumSize = new System.Drawing.Size(0, 34);
			this.supportInterfaceWallCount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.supportInterfaceWallCount.MinimumSize = new System.Drawing.Size(0, 34);
			this.supportInterfaceWallCount.Name = "supportInterfaceWallCount";
			this.supportInterfaceWallCount.Size = new System.Drawing.Size(91, 34);
			this.supportInterfaceWallCount.TabIndex = 30;
			this.supportInterfaceWallCount.Tag = "support_roof_wall_count";
			this.supportInterfaceWallCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.supportInterfaceWallCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.supportInterfaceWallCount.ValueChanged += new System.EventHandler(this.supportInterfaceWallCount_ValueChanged);
			// 
			// supportInterfaceWallCountLabel
			// 
			this.supportInterfaceWallCountLabel.BackColor = System.Drawing.Color.Transparent;
			this.supportInterfaceWallCountLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInterfaceWallCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.supportInterfaceWallCountLabel.Location = new System.Drawing.Point(236, 294);
			this.supportInterfaceWallCountLabel.Name = "supportInterfaceWallCountLabel";
			this.supportInterfaceWallCountLabel.Size = new System.Drawing.Size(97, 32);
			this.supportInterfaceWallCountLabel.TabIndex = 27;
			this.supportInterfaceWallCountLabel.Text = "Периметры \r\nинтерф. слоёв";
			// 
			// supportWallCount
			// 
			this.supportWallCount.BackColor = System.Drawing.Color.Transparent;
			this.supportWallCount.DecimalPlaces = 0;
			this.supportWallCount.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportWallCount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.supportWallCount.IsMixedMode = false;
			this.supportWallCount.Location = new System.Drawing.Point(239, 117);
			this.supportWallCount.Margin = new System.Windows.Forms.Padding(0);
			this.supportWallCount.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.supportWallCount.MaximumSize = new System.Drawing.Size(0, 34);
			this.supportWallCount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.supportWallCount.MinimumSize = new System.Drawing.Size(0, 34);
			this.supportWallCount.Name = "supportWallCount";
			this.supportWallCount.Size = new System.Drawing.Size(91, 34);
			this.supportWallCount.TabIndex = 12;
			this.supportWallCount.Tag = "support_wall_count";
			this.supportWallCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.supportWallCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.supportWallCount.ValueChanged += new System.EventHandler(this.supportWallCount_ValueChanged);
			// 
			// supportWallCountLabel
			// 
			this.supportWallCountLabel.AutoSize = true;
			this.supportWallCountLabel.BackColor = System.Drawing.Color.Transparent;
			this.supportWallCountLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportWallCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.supportWallCountLabel.Location = new System.Drawing.Point(236, 101);
			this.supportWallCountLabel.Name = "supportWallCountLabel";
			this.supportWallCountLabel.Size = new System.Drawing.Size(66, 16);
			this.supportWallCountLabel.TabIndex = 9;
			this.supportWallCountLabel.Text = "Периметры";
			// 
			// supportTypeSelectionLabel
			// 
			this.supportTypeSelectionLabel.AutoSize = true;
			this.supportTypeSelectionLabel.BackColor = System.Drawing.Color.Transparent;
			this.supportTypeSelectionLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportTypeSelectionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.supportTypeSelectionLabel.Location = new System.Drawing.Point(12, 33);
			this.supportTypeSelectionLabel.Name = "supportTypeSelectionLabel";
			this.supportTypeSelectionLabel.Size = new System.Drawing.Size(86, 16);
			this.supportTypeSelectionLabel.TabIndex = 3;
			this.supportTypeSelectionLabel.Text = "Тип поддержки";
			// 
			// supportTypeSelection
			// 
			this.supportTypeSelection.BackColor = System.Drawing.Color.Transparent;
			this.supportTypeSelection.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.supportTypeSelection.DropDownHeight = 200;
			this.supportTypeSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.supportTypeSelection.DropDownWidth = 203;
			this.supportTypeSelection.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportTypeSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.supportTypeSelection.IsDroppedDown = false;
			this.supportTypeSelection.IsMixedMode = false;
			this.supportTypeSelection.ItemsArray = new string[0];
			this.supportTypeSelection.Location = new System.Drawing.Point(15, 49);
			this.supportTypeSelection.MaxDropDownItems = 8;
			this.supportTypeSelection.MaxLength = 0;
			this.supportTypeSelection.Name = "supportTypeSelection";
			this.supportTypeSelection.Padding = new System.Windows.Forms.Padding(5);
			this.supportTypeSelection.SelectedIndex = -1;
			this.supportTypeSelection.SelectedItem = null;
			this.supportTypeSelection.Size = new System.Drawing.Size(203, 34);
			this.supportTypeSelection.Sorted = false;
			this.supportTypeSelection.TabIndex = 5;
			this.supportTypeSelection.Tag = "support_type_selection";
			this.supportTypeSelection.TransparentImage = null;
			this.supportTypeSelection.UseFocusFrame = true;
			this.supportTypeSelection.SelectedIndexChanged += new System.EventHandler(this.supportTypeSelection_SelectedIndexChanged);
			// 
			// supportInterfaceLineWidth
			// 
			this.supportInterfaceLineWidth.BackColor = System.Drawing.Color.Transparent;
			this.supportInterfaceLineWidth.DecimalPlaces = 2;
			this.supportInterfaceLineWidth.ErrorState = false;
			this.supportInterfaceLineWidth.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.supportInterfaceLineWidth.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInterfaceLineWidth.FixedText = "мм";
			this.supportInterfaceLineWidth.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInterfaceLineWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.supportInterfaceLineWidth.IsMixedMode = false;
			this.supportInterfaceLineWidth.IsValueBox = true;
			this.supportInterfaceLineWidth.Location = new System.Drawing.Point(15, 252);
			this.supportInterfaceLineWidth.Mask = "";
			this.supportInterfaceLineWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.supportInterfaceLineWidth.MaximumSize = new System.Drawing.Size(0, 34);
			this.supportInterfaceLineWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.supportInterfaceLineWidth.MinimumSize = new System.Drawing.Size(0, 34);
			this.supportInterfaceLineWidth.Name = "supportInterfaceLineWidth";
			this.supportInterfaceLineWidth.Size = new System.Drawing.Size(91, 34);
			this.supportInterfaceLineWidth.TabIndex = 22;
			this.supportInterfaceLineWidth.Tag = "support_interface_line_width";
			this.supportInterfaceLineWidth.TextString = "0.36";
			this.supportInterfaceLineWidth.UseFocusFrame = true;
			this.supportInterfaceLineWidth.Value = new decimal(new int[] {
            36,
            0,
            0,
            131072});
			this.supportInterfaceLineWidth.ValueChanged += new System.EventHandler(this.extruder_SupportValueChanged);
			// 
			// supportInterfaceInfillAngles
			// 
			this.supportInterfaceInfillAngles.BackColor = System.Drawing.Color.Transparent;
			this.supportInterfaceInfillAngles.DecimalPlaces = 0;
			this.supportInterfaceInfillAngles.ErrorState = false;
			this.supportInterfaceInfillAngles.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.supportInterfaceInfillAngles.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInterfaceInfillAngles.FixedText = "°";
			this.supportInterfaceInfillAngles.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInterfaceInfillAngles.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.supportInterfaceInfillAngles.IsMixedMode = false;
			this.supportInterfaceInfillAngles.IsValueBox = true;
			this.supportInterfaceInfillAngles.Location = new System.Drawing.Point(127, 326);
			this.supportInterfaceInfillAngles.Mask = "";
			this.supportInterfaceInfillAngles.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
			this.supportInterfaceInfillAngles.MaximumSize = new System.Drawing.Size(0, 34);
			this.supportInterfaceInfillAngles.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.supportInterfaceInfillAngles.MinimumSize = new System.Drawing.Size(0, 34);
			this.supportInterfaceInfillAngles.Name = "supportInterfaceInfillAngles";
			this.supportInterfaceInfillAngles.Size = new System.Drawing.Size(91, 34);
			this.supportInterfaceInfillAngles.TabIndex = 29;
			this.supportInterfaceInfillAngles.Tag = "support_roof_angles";
			this.supportInterfaceInfillAngles.TextString = "45";
			this.supportInterfaceInfillAngles.UseFocusFrame = true;
			this.supportInterfaceInfillAngles.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
			this.supportInterfaceInfillAngles.ValueChanged += new System.EventHandler(this.supportInterfaceInfillAngles_ValueChanged);
			// 
			// supportInterfaceInfillAnglesLabel
			// 
			this.supportInterfaceInfillAnglesLabel.BackColor = System.Drawing.Color.Transparent;
			this.supportInterfaceInfillAnglesLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInterfaceInfillAnglesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.supportInterfaceInfillAnglesLabel.Location = new System.Drawing.Point(124, 294);
			this.supportInterfaceInfillAnglesLabel.Name = "supportInterfaceInfillAnglesLabel";
			this.supportInterfaceInfillAnglesLabel.Size = new System.Drawing.Size(97, 32);
			this.supportInterfaceInfillAnglesLabel.TabIndex = 26;
			this.supportInterfaceInfillAnglesLabel.Text = "Угол заполнения \r\nинтерф. слоёв";
			// 
			// supportRoofDensity
			// 
			this.supportRoofDensity.BackColor = System.Drawing.Color.Transparent;
			this.supportRoofDensity.DecimalPlaces = 0;
			this.supportRoofDensity.ErrorState = false;
			this.supportRoofDensity.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.supportRoofDensity.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportRoofDensity.FixedText = "%";
			this.supportRoofDensity.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportRoofDensity.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.supportRoofDensity.IsMixedMode = false;
			this.supportRoofDensity.IsValueBox = true;
			this.supportRoofDensity.Location = new System.Drawing.Point(15, 326);
			this.supportRoofDensity.Mask = "";
			this.supportRoofDensity.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.supportRoofDensity.MaximumSize = new System.Drawing.Size(0, 34);
			this.supportRoofDensity.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.supportRoofDensity.MinimumSize = new System.Drawing.Size(0, 34);
			this.supportRoofDensity.Name = "supportRoofDensity";
			this.supportRoofDensity.Size = new System.Drawing.Size(91, 34);
			this.supportRoofDensity.TabIndex = 28;
			this.supportRoofDensity.Tag = "support_roof_density";
			this.supportRoofDensity.TextString = "99";
			this.supportRoofDensity.UseFocusFrame = true;
			this.supportRoofDensity.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.supportRoofDensity.ValueChanged += new System.EventHandler(this.supportRoofDensity_ValueChanged);
			// 
			// supportRoofDensityLabel
			// 
			this.supportRoofDensityLabel.BackColor = System.Drawing.Color.Transparent;
			this.supportRoofDensityLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportRoofDensityLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.supportRoofDensityLabel.Location = new System.Drawing.Point(12, 294);
			this.supportRoofDensityLabel.Name = "supportRoofDensityLabel";
			this.supportRoofDensityLabel.Size = new System.Drawing.Size(105, 32);
			this.supportRoofDensityLabel.TabIndex = 25;
			this.supportRoofDensityLabel.Text = "Плотность верхних интерф. слоёв";
			// 
			// supportInterfaceOffset
			// 
			this.supportInterfaceOffset.BackColor = System.Drawing.Color.Transparent;
			this.supportInterfaceOffset.DecimalPlaces = 2;
			this.supportInterfaceOffset.ErrorState = false;
			this.supportInterfaceOffset.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.supportInterfaceOffset.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInterfaceOffset.FixedText = "мм";
			this.supportInterfaceOffset.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInterfaceOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.supportInterfaceOffset.IsMixedMode = false;
			this.supportInterfaceOffset.IsValueBox = true;
			this.supportInterfaceOffset.Location = new System.Drawing.Point(239, 252);
			this.supportInterfaceOffset.Mask = "";
			this.supportInterfaceOffset.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
			this.supportInterfaceOffset.MaximumSize = new System.Drawing.Size(0, 34);
			this.supportInterfaceOffset.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.supportInterfaceOffset.MinimumSize = new System.Drawing.Size(0, 34);
			this.supportInterfaceOffset.Name = "supportInterfaceOffset";
			this.supportInterfaceOffset.Size = new System.Drawing.Size(91, 34);
			this.supportInterfaceOffset.TabIndex = 24;
			this.supportInterfaceOffset.Tag = "support_interface_offset";
			this.supportInterfaceOffset.TextString = "0.10";
			this.supportInterfaceOffset.UseFocusFrame = true;
			this.supportInterfaceOffset.Value = new decimal(new int[] {
            10,
            0,
            0,
            131072});
			this.supportInterfaceOffset.ValueChanged += new System.EventHandler(this.extruder_SupportValueChanged);
			this.supportInterfaceOffset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.support_KeyUp);
			// 
			// supportInterfaceOffsetLabel
			// 
			this.supportInterfaceOffsetLabel.BackColor = System.Drawing.Color.Transparent;
			this.supportInterfaceOffsetLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInterfaceOffsetLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.supportInterfaceOffsetLabel.Location = new System.Drawing.Point(236, 220);
			this.supportInterfaceOffsetLabel.Name = "supportInterfaceOffsetLabel";
			this.supportInterfaceOffsetLabel.Size = new System.Drawing.Size(97, 32);
			this.supportInterfaceOffsetLabel.TabIndex = 21;
			this.supportInterfaceOffsetLabel.Text = "XY-расширение \r\nинтерф. слоёв";
			// 
			// supportInterfaceHeight
			// 
			this.supportInterfaceHeight.BackColor = System.Drawing.Color.Transparent;
			this.supportInterfaceHeight.DecimalPlaces = 2;
			this.supportInterfaceHeight.ErrorState = false;
			this.supportInterfaceHeight.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.supportInterfaceHeight.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInterfaceHeight.FixedText = "мм";
			this.supportInterfaceHeight.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInterfaceHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.supportInterfaceHeight.IsMixedMode = false;
			this.supportInterfaceHeight.IsValueBox = true;
			this.supportInterfaceHeight.Location = new System.Drawing.Point(127, 252);
			this.supportInterfaceHeight.Mask = "";
			this.supportInterfaceHeight.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.supportInterfaceHeight.MaximumSize = new System.Drawing.Size(0, 34);
			this.supportInterfaceHeight.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.supportInterfaceHeight.MinimumSize = new System.Drawing.Size(0, 34);
			this.supportInterfaceHeight.Name = "supportInterfaceHeight";
			this.supportInterfaceHeight.Size = new System.Drawing.Size(91, 34);
			this.supportInterfaceHeight.TabIndex = 23;
			this.supportInterfaceHeight.Tag = "support_interface_height";
			this.supportInterfaceHeight.TextString = "0.10";
			this.supportInterfaceHeight.UseFocusFrame = true;
			this.supportInterfaceHeight.Value = new decimal(new int[] {
            10,
            0,
            0,
            131072});
			this.supportInterfaceHeight.ValueChanged += new System.EventHandler(this.supportInterfaceHeight_ValueChanged);
			// 
			// supportInterfaceHeightLabel
			// 
			this.supportInterfaceHeightLabel.BackColor = System.Drawing.Color.Transparent;
			this.supportInterfaceHeightLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInterfaceHeightLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.supportInterfaceHeightLabel.Location = new System.Drawing.Point(124, 220);
			this.supportInterfaceHeightLabel.Name = "supportInterfaceHeightLabel";
			this.supportInterfaceHeightLabel.Size = new System.Drawing.Size(97, 32);
			this.supportInterfaceHeightLabel.TabIndex = 20;
			this.supportInterfaceHeightLabel.Text = "Толщина \r\nинтерф. слоёв";
			// 
			// supportInterfaceLineWidthLabel
			// 
			this.supportInterfaceLineWidthLabel.BackColor = System.Drawing.Color.Transparent;
			this.supportInterfaceLineWidthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInterfaceLineWidthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.supportInterfaceLineWidthLabel.Location = new System.Drawing.Point(12, 220);
			this.supportInterfaceLineWidthLabel.Name = "supportInterfaceLineWidthLabel";
			this.supportInterfaceLineWidthLabel.Size = new System.Drawing.Size(97, 32);
			this.supportInterfaceLineWidthLabel.TabIndex = 19;
			this.supportInterfaceLineWidthLabel.Text = "Ширина \r\nинтерф. линий";
			// 
			// advSupportButton
			// 
			this.advSupportButton.Active = false;
			this.advSupportButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.advSupportButton.BackgroundImage = global::TaskBuilder.Properties.Resources.Edit_Off;
			this.advSupportButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.advSupportButton.FlatAppearance.BorderSize = 0;
			this.advSupportButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.advSupportButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.advSupportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.advSupportButton.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.advSupportButton.ForeColor = System.Drawing.Color.Transparent;
			this.advSupportButton.Location = new System.Drawing.Point(129, 3);
			this.advSupportButton.Margin = new System.Windows.Forms.Padding(0);
			this.advSupportButton.Name = "advSupportButton";
			this.advSupportButton.Size = new System.Drawing.Size(15, 15);
			this.advSupportButton.TabIndex = 1;
			this.advSupportButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.advSupportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.advSupportButton.TransparentImage = null;
			this.advSupportButton.UseVisualStyleBackColor = false;
			this.advSupportButton.Visible = false;
			this.advSupportButton.EnabledChanged += new System.EventHandler(this.advSupportButton_EnabledChanged);
			this.advSupportButton.Click += new System.EventHandler(this.advSupportButton_Click);
			this.advSupportButton.Enter += new System.EventHandler(this.advSupportButton_Enter);
			this.advSupportButton.Leave += new System.EventHandler(this.advSupportButton_Leave);
			this.advSupportButton.MouseEnter += new System.EventHandler(this.advSupportButton_MouseEnter);
			this.advSupportButton.MouseLeave += new System.EventHandler(this.advSupportButton_MouseLeave);
			// 
			// supportOffsetLabel
			// 
			this.supportOffsetLabel.AutoSize = true;
			this.supportOffsetLabel.BackColor = System.Drawing.Color.Transparent;
			this.supportOffsetLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportOffsetLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.supportOffsetLabel.Location = new System.Drawing.Point(236, 162);
			this.supportOffsetLabel.Name = "supportOffsetLabel";
			this.supportOffsetLabel.Size = new System.Drawing.Size(86, 16);
			this.supportOffsetLabel.TabIndex = 15;
			this.supportOffsetLabel.Text = "XY-расширение";
			// 
			// supportOffset
			// 
			this.supportOffset.BackColor = System.Drawing.Color.Transparent;
			this.supportOffset.DecimalPlaces = 2;
			this.supportOffset.ErrorState = false;
			this.supportOffset.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.supportOffset.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportOffset.FixedText = "мм";
			this.supportOffset.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.supportOffset.IsMixedMode = false;
			this.supportOffset.IsValueBox = true;
			this.supportOffset.Location = new System.Drawing.Point(239, 178);
			this.supportOffset.Mask = "";
			this.supportOffset.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
			this.supportOffset.MaximumSize = new System.Drawing.Size(0, 34);
			this.supportOffset.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.supportOffset.MinimumSize = new System.Drawing.Size(0, 34);
			this.supportOffset.Name = "supportOffset";
			this.supportOffset.Size = new System.Drawing.Size(91, 34);
			this.supportOffset.TabIndex = 18;
			this.supportOffset.Tag = "support_offset";
			this.supportOffset.TextString = "2.50";
			this.supportOffset.UseFocusFrame = true;
			this.supportOffset.Value = new decimal(new int[] {
            250,
            0,
            0,
            131072});
			this.supportOffset.ValueChanged += new System.EventHandler(this.extruder_SupportValueChanged);
			this.supportOffset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.support_KeyUp);
			// 
			// support_XY_DistanceLabel
			// 
			this.support_XY_DistanceLabel.AutoSize = true;
			this.support_XY_DistanceLabel.BackColor = System.Drawing.Color.Transparent;
			this.support_XY_DistanceLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.support_XY_DistanceLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.support_XY_DistanceLabel.Location = new System.Drawing.Point(124, 162);
			this.support_XY_DistanceLabel.Name = "support_XY_DistanceLabel";
			this.support_XY_DistanceLabel.Size = new System.Drawing.Size(53, 16);
			this.support_XY_DistanceLabel.TabIndex = 14;
			this.support_XY_DistanceLabel.Text = "XY-зазор";
			// 
			// support_Z_DistanceLabel
			// 
			this.support_Z_DistanceLabel.AutoSize = true;
			this.support_Z_DistanceLabel.BackColor = System.Drawing.Color.Transparent;
			this.support_Z_DistanceLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.support_Z_DistanceLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.support_Z_DistanceLabel.Location = new System.Drawing.Point(12, 162);
			this.support_Z_DistanceLabel.Name = "support_Z_DistanceLabel";
			this.support_Z_DistanceLabel.Size = new System.Drawing.Size(46, 16);
			this.support_Z_DistanceLabel.TabIndex = 13;
			this.support_Z_DistanceLabel.Text = "Z-зазор";
			// 
			// support_XY_Distance
			// 
			this.support_XY_Distance.BackColor = System.Drawing.Color.Transparent;
			this.support_XY_Distance.DecimalPlaces = 2;
			this.support_XY_Distance.ErrorState = false;
			this.support_XY_Distance.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.support_XY_Distance.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.support_XY_Distance.FixedText = "мм";
			this.support_XY_Distance.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.support_XY_Distance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.support_XY_Distance.IsMixedMode = false;
			this.support_XY_Distance.IsValueBox = true;
			this.support_XY_Distance.Location = new System.Drawing.Point(127, 178);
			this.support_XY_Distance.Mask = "";
			this.support_XY_Distance.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.support_XY_Distance.MaximumSize = new System.Drawing.Size(0, 34);
			this.support_XY_Distance.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.support_XY_Distance.MinimumSize = new System.Drawing.Size(0, 34);
			this.support_XY_Distance.Name = "support_XY_Distance";
			this.support_XY_Distance.Size = new System.Drawing.Size(91, 34);
			this.support_XY_Distance.TabIndex = 17;
			this.support_XY_Distance.Tag = "support_xy_distance";
			this.support_XY_Distance.TextString = "0.50";
			this.support_XY_Distance.UseFocusFrame = true;
			this.support_XY_Distance.Value = new decimal(new int[] {
            50,
            0,
            0,
            131072});
			this.support_XY_Distance.ValueChanged += new System.EventHandler(this.support_XY_Distance_ValueChanged);
			// 
			// support_Z_Distance
			// 
			this.support_Z_Distance.BackColor = System.Drawing.Color.Transparent;
			this.support_Z_Distance.DecimalPlaces = 2;
			this.support_Z_Distance.ErrorState = false;
			this.support_Z_Distance.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.support_Z_Distance.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.support_Z_Distance.FixedText = "мм";
			this.support_Z_Distance.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.support_Z_Distance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.support_Z_Distance.IsMixedMode = false;
			this.support_Z_Distance.IsValueBox = true;
			this.support_Z_Distance.Location = new System.Drawing.Point(15, 178);
			this.support_Z_Distance.Mask = "";
			this.support_Z_Distance.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.support_Z_Distance.MaximumSize = new System.Drawing.Size(0, 34);
			this.support_Z_Distance.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.support_Z_Distance.MinimumSize = new System.Drawing.Size(0, 34);
			this.support_Z_Distance.Name = "support_Z_Distance";
			this.support_Z_Distance.Size = new System.Drawing.Size(91, 34);
			this.support_Z_Distance.TabIndex = 16;
			this.support_Z_Distance.Tag = "support_z_distance";
			this.support_Z_Distance.TextString = "0.01";
			this.support_Z_Distance.UseFocusFrame = true;
			this.support_Z_Distance.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.support_Z_Distance.ValueChanged += new System.EventHandler(this.support_Z_Distance_ValueChanged);
			// 
			// supportType
			// 
			this.supportType.AutoSize = true;
			this.supportType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.supportType.Checked = true;
			this.supportType.CheckState = System.Windows.Forms.CheckState.Checked;
			this.supportType.FlatAppearance.BorderSize = 0;
			this.supportType.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.supportType.IsMixedMode = false;
			this.supportType.Location = new System.Drawing.Point(15, 380);
			this.supportType.Name = "supportType";
			this.supportType.Size = new System.Drawing.Size(286, 22);
			this.supportType.TabIndex = 31;
			this.supportType.Tag = "support_type";
			this.supportType.Text = "Строить поддержку только от платформы";
			this.supportType.UseVisualStyleBackColor = false;
			this.supportType.CheckedChanged += new System.EventHandler(this.supportType_CheckedChanged);
			// 
			// supportExtruderNozzle
			// 
			this.supportExtruderNozzle.BackColor = System.Drawing.Color.Transparent;
			this.supportExtruderNozzle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("supportExtruderNozzle.BackgroundImage")));
			this.supportExtruderNozzle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.supportExtruderNozzle.Location = new System.Drawing.Point(295, 3);
			this.supportExtruderNozzle.MaximumSize = new System.Drawing.Size(35, 18);
			this.supportExtruderNozzle.MinimumSize = new System.Drawing.Size(35, 18);
			this.supportExtruderNozzle.Name = "supportExtruderNozzle";
			this.supportExtruderNozzle.Size = new System.Drawing.Size(35, 18);
			this.supportExtruderNozzle.State = global::TaskBuilder.view.utils.NozzleSelectorState.nssFirst;
			this.supportExtruderNozzle.TabIndex = 2;
			this.supportExtruderNozzle.Tag = "support_extruder_nr";
			this.supportExtruderNozzle.ValueChanged += new System.EventHandler(this.supportExtruderNozzle_ValueChanged);
			// 
			// supportInfillRate
			// 
			this.supportInfillRate.BackColor = System.Drawing.Color.Transparent;
			this.supportInfillRate.DecimalPlaces = 0;
			this.supportInfillRate.ErrorState = false;
			this.supportInfillRate.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.supportInfillRate.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInfillRate.FixedText = "%";
			this.supportInfillRate.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInfillRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.supportInfillRate.IsMixedMode = false;
			this.supportInfillRate.IsValueBox = true;
			this.supportInfillRate.Location = new System.Drawing.Point(127, 117);
			this.supportInfillRate.Mask = "";
			this.supportInfillRate.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.supportInfillRate.MaximumSize = new System.Drawing.Size(0, 34);
			this.supportInfillRate.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.supportInfillRate.MinimumSize = new System.Drawing.Size(0, 34);
			this.supportInfillRate.Name = "supportInfillRate";
			this.supportInfillRate.Size = new System.Drawing.Size(91, 34);
			this.supportInfillRate.TabIndex = 11;
			this.supportInfillRate.Tag = "support_infill_rate";
			this.supportInfillRate.TextString = "80";
			this.supportInfillRate.UseFocusFrame = true;
			this.supportInfillRate.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
			this.supportInfillRate.ValueChanged += new System.EventHandler(this.extruder_SupportValueChanged);
			// 
			// supportLineWidth
			// 
			this.supportLineWidth.BackColor = System.Drawing.Color.Transparent;
			this.supportLineWidth.DecimalPlaces = 2;
			this.supportLineWidth.ErrorState = false;
			this.supportLineWidth.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.supportLineWidth.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportLineWidth.FixedText = "мм";
			this.supportLineWidth.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportLineWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.supportLineWidth.IsMixedMode = false;
			this.supportLineWidth.IsValueBox = true;
			this.supportLineWidth.Location = new System.Drawing.Point(15, 117);
			this.supportLineWidth.Mask = "";
			this.supportLineWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.supportLineWidth.MaximumSize = new System.Drawing.Size(0, 34);
			this.supportLineWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.supportLineWidth.MinimumSize = new System.Drawing.Size(0, 34);
			this.supportLineWidth.Name = "supportLineWidth";
			this.supportLineWidth.Size = new System.Drawing.Size(91, 34);
			this.supportLineWidth.TabIndex = 10;
			this.supportLineWidth.Tag = "support_line_width";
			this.supportLineWidth.TextString = "0.45";
			this.supportLineWidth.UseFocusFrame = true;
			this.supportLineWidth.Value = new decimal(new int[] {
            45,
            0,
            0,
            131072});
			this.supportLineWidth.ValueChanged += new System.EventHandler(this.extruder_SupportValueChanged);
			// 
			// supportEnable
			// 
			this.supportEnable.AutoSize = true;
			this.supportEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.supportEnable.Checked = true;
			this.supportEnable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.supportEnable.FlatAppearance.BorderSize = 0;
			this.supportEnable.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportEnable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.supportEnable.IsMixedMode = false;
			this.supportEnable.Location = new System.Drawing.Point(15, 1);
			this.supportEnable.Name = "supportEnable";
			this.supportEnable.Size = new System.Drawing.Size(101, 22);
			this.supportEnable.TabIndex = 0;
			this.supportEnable.Tag = "support_enable";
			this.supportEnable.Text = "Поддержка";
			this.supportEnable.UseVisualStyleBackColor = false;
			this.supportEnable.CheckedChanged += new System.EventHandler(this.supportEnable_CheckedChanged);
			// 
			// supportInfillRateLabel
			// 
			this.supportInfillRateLabel.AutoSize = true;
			this.supportInfillRateLabel.BackColor = System.Drawing.Color.Transparent;
			this.supportInfillRateLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportInfillRateLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.supportInfillRateLabel.Location = new System.Drawing.Point(124, 101);
			this.supportInfillRateLabel.Name = "supportInfillRateLabel";
			this.supportInfillRateLabel.Size = new System.Drawing.Size(60, 16);
			this.supportInfillRateLabel.TabIndex = 8;
			this.supportInfillRateLabel.Text = "Плотность";
			// 
			// supportLineWidthLabel
			// 
			this.supportLineWidthLabel.AutoSize = true;
			this.supportLineWidthLabel.BackColor = System.Drawing.Color.Transparent;
			this.supportLineWidthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportLineWidthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.supportLineWidthLabel.Location = new System.Drawing.Point(12, 101);
			this.supportLineWidthLabel.Name = "supportLineWidthLabel";
			this.supportLineWidthLabel.Size = new System.Drawing.Size(81, 16);
			this.supportLineWidthLabel.TabIndex = 7;
			this.supportLineWidthLabel.Text = "Ширина линии";
			// 
			// supportAngleLabel
			// 
			this.supportAngleLabel.AutoSize = true;
			this.supportAngleLabel.BackColor = System.Drawing.Color.Transparent;
			this.supportAngleLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportAngleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.supportAngleLabel.Location = new System.Drawing.Point(236, 33);
			this.supportAngleLabel.Name = "supportAngleLabel";
			this.supportAngleLabel.Size = new System.Drawing.Size(87, 16);
			this.supportAngleLabel.TabIndex = 4;
			this.supportAngleLabel.Text = "Угол активации";
			// 
			// supportAngle
			// 
			this.supportAngle.BackColor = System.Drawing.Color.Transparent;
			this.supportAngle.DecimalPlaces = 0;
			this.supportAngle.ErrorState = false;
			this.supportAngle.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.supportAngle.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportAngle.FixedText = "°";
			this.supportAngle.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.supportAngle.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.supportAngle.IsMixedMode = false;
			this.supportAngle.IsValueBox = true;
			this.supportAngle.Location = new System.Drawing.Point(239, 49);
			this.supportAngle.Mask = "";
			this.supportAngle.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
			this.supportAngle.MaximumSize = new System.Drawing.Size(0, 34);
			this.supportAngle.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.supportAngle.MinimumSize = new System.Drawing.Size(0, 34);
			this.supportAngle.Name = "supportAngle";
			this.supportAngle.Size = new System.Drawing.Size(91, 34);
			this.supportAngle.TabIndex = 6;
			this.supportAngle.Tag = "support_angle";
			this.supportAngle.TextString = "45";
			this.supportAngle.UseFocusFrame = true;
			this.supportAngle.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
			this.supportAngle.ValueChanged += new System.EventHandler(this.supportAngle_ValueChanged);
			// 
			// pictureBox10
			// 
			this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox10.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
			this.pictureBox10.Location = new System.Drawing.Point(0, 26);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new System.Drawing.Size(345, 1);
			this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox10.TabIndex = 53;
			this.pictureBox10.TabStop = false;
			// 
			// background5
			// 
			this.background5.BackColor = System.Drawing.Color.Transparent;
			this.background5.Location = new System.Drawing.Point(240, 327);
			this.background5.Name = "background5";
			this.background5.Size = new System.Drawing.Size(233, 218);
			this.background5.TabIndex = 4;
			// 
			// background5.WorkingArea
			// 
			this.background5.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.background5.WorkingArea.Controls.Add(this.brimLocation);
			this.background5.WorkingArea.Controls.Add(this.brimLocationLabel);
			this.background5.WorkingArea.Controls.Add(this.brimOutsideOnly);
			this.background5.WorkingArea.Controls.Add(this.raftZOverlapLabel);
			this.background5.WorkingArea.Controls.Add(this.raftZOverlap);
			this.background5.WorkingArea.Controls.Add(this.adhesionEnable);
			this.background5.WorkingArea.Controls.Add(this.raftMarginLabel);
			this.background5.WorkingArea.Controls.Add(this.raftMargin);
			this.background5.WorkingArea.Controls.Add(this.raftAirgapLabel);
			this.background5.WorkingArea.Controls.Add(this.raftAirgap);
			this.background5.WorkingArea.Controls.Add(this.skirtGapLabel);
			this.background5.WorkingArea.Controls.Add(this.skirtGap);
			this.background5.WorkingArea.Controls.Add(this.brimWidthLabel);
			this.background5.WorkingArea.Controls.Add(this.brimWidth);
			this.background5.WorkingArea.Controls.Add(this.adhesionExtruderNozzle);
			this.background5.WorkingArea.Controls.Add(this.raftSurfaceLineWidthLabel);
			this.background5.WorkingArea.Controls.Add(this.raftSurfaceLineWidth);
			this.background5.WorkingArea.Controls.Add(this.skirtBrimLineWidthLabel);
			this.background5.WorkingArea.Controls.Add(this.skirtBrimLineWidth);
			this.background5.WorkingArea.Controls.Add(this.adhesionType);
			this.background5.WorkingArea.Controls.Add(this.adhesionTypeLabel);
			this.background5.WorkingArea.Controls.Add(this.pictureBox4);
			this.background5.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.background5.WorkingArea.DoubleBuffer = true;
			this.background5.WorkingArea.IsMyBackgroundDraw = false;
			this.background5.WorkingArea.LeftBottomImage = null;
			this.background5.WorkingArea.Location = new System.Drawing.Point(0, 5);
			this.background5.WorkingArea.Name = "WorkingArea";
			this.background5.WorkingArea.RightBottomImage = null;
			this.background5.WorkingArea.Size = new System.Drawing.Size(233, 208);
			this.background5.WorkingArea.TabIndex = 2;
			// 
			// brimLocation
			// 
			this.brimLocation.BackColor = System.Drawing.Color.Transparent;
			this.brimLocation.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.brimLocation.DropDownHeight = 200;
			this.brimLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.brimLocation.DropDownWidth = 203;
			this.brimLocation.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.brimLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.brimLocation.IsDroppedDown = false;
			this.brimLocation.IsMixedMode = false;
			this.brimLocation.ItemsArray = new string[0];
			this.brimLocation.Location = new System.Drawing.Point(16, 171);
			this.brimLocation.MaxDropDownItems = 8;
			this.brimLocation.MaxLength = 0;
			this.brimLocation.Name = "brimLocation";
			this.brimLocation.Padding = new System.Windows.Forms.Padding(5);
			this.brimLocation.SelectedIndex = -1;
			this.brimLocation.SelectedItem = null;
			this.brimLocation.Size = new System.Drawing.Size(203, 34);
			this.brimLocation.Sorted = false;
			this.brimLocation.TabIndex = 110;
			this.brimLocation.Tag = "brim_location";
			this.brimLocation.TransparentImage = null;
			this.brimLocation.UseFocusFrame = true;
			this.brimLocation.Visible = false;
			this.brimLocation.SelectedIndexChanged += new System.EventHandler(this.brimLocation_SelectedIndexChanged);
			// 
			// brimLocationLabel
			// 
			this.brimLocationLabel.AutoSize = true;
			this.brimLocationLabel.BackColor = System.Drawing.Color.Transparent;
			this.brimLocationLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.brimLocationLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.brimLocationLabel.Location = new System.Drawing.Point(13, 155);
			this.brimLocationLabel.Name = "brimLocationLabel";
			this.brimLocationLabel.Size = new System.Drawing.Size(70, 16);
			this.brimLocationLabel.TabIndex = 111;
			this.brimLocationLabel.Text = "Тип адгезии";
			this.brimLocationLabel.Visible = false;
			// 
			// brimOutsideOnly
			// 
			this.brimOutsideOnly.AutoSize = true;
			this.brimOutsideOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.brimOutsideOnly.FlatAppearance.BorderSize = 0;
			this.brimOutsideOnly.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.brimOutsideOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.brimOutsideOnly.IsMixedMode = false;
			this.brimOutsideOnly.Location = new System.Drawing.Point(15, 161);
			this.brimOutsideOnly.Name = "brimOutsideOnly";
			this.brimOutsideOnly.Size = new System.Drawing.Size(172, 22);
			this.brimOutsideOnly.TabIndex = 10;
			this.brimOutsideOnly.Tag = "brim_outside_only";
			this.brimOutsideOnly.Text = "Строить только наружу";
			this.brimOutsideOnly.UseVisualStyleBackColor = false;
			this.brimOutsideOnly.Visible = false;
			this.brimOutsideOnly.CheckedChanged += new System.EventHandler(this.extruder_AdhesionCheckedChanged);
			// 
			// raftZOverlapLabel
			// 
			this.raftZOverlapLabel.AutoSize = true;
			this.raftZOverlapLabel.BackColor = System.Drawing.Color.Transparent;
			this.raftZOverlapLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.raftZOverlapLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.raftZOverlapLabel.Location = new System.Drawing.Point(124, 155);
			this.raftZOverlapLabel.Name = "raftZOverlapLabel";
			this.raftZOverlapLabel.Size = new System.Drawing.Size(85, 16);
			this.raftZOverlapLabel.TabIndex = 12;
			this.raftZOverlapLabel.Text = "Z-компенсация";
			this.raftZOverlapLabel.Visible = false;
			// 
			// raftZOverlap
			// 
			this.raftZOverlap.BackColor = System.Drawing.Color.Transparent;
			this.raftZOverlap.DecimalPlaces = 2;
			this.raftZOverlap.ErrorState = false;
			this.raftZOverlap.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.raftZOverlap.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.raftZOverlap.FixedText = "мм";
			this.raftZOverlap.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.raftZOverlap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.raftZOverlap.IsMixedMode = false;
			this.raftZOverlap.IsValueBox = true;
			this.raftZOverlap.Location = new System.Drawing.Point(127, 171);
			this.raftZOverlap.Mask = "";
			this.raftZOverlap.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.raftZOverlap.MaximumSize = new System.Drawing.Size(0, 34);
			this.raftZOverlap.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.raftZOverlap.MinimumSize = new System.Drawing.Size(0, 34);
			this.raftZOverlap.Name = "raftZOverlap";
			this.raftZOverlap.Size = new System.Drawing.Size(91, 34);
			this.raftZOverlap.TabIndex = 14;
			this.raftZOverlap.Tag = "layer_0_z_overlap";
			this.raftZOverlap.TextString = "0.50";
			this.raftZOverlap.UseFocusFrame = true;
			this.raftZOverlap.Value = new decimal(new int[] {
            50,
            0,
            0,
            131072});
			this.raftZOverlap.Visible = false;
			this.raftZOverlap.ValueChanged += new System.EventHandler(this.extruder_AdhesionValueChanged);
			// 
			// adhesionEnable
			// 
			this.adhesionEnable.AutoSize = true;
			this.adhesionEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.adhesionEnable.Checked = true;
			this.adhesionEnable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.adhesionEnable.FlatAppearance.BorderSize = 0;
			this.adhesionEnable.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.adhesionEnable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.adhesionEnable.IsMixedMode = false;
			this.adhesionEnable.Location = new System.Drawing.Point(15, 1);
			this.adhesionEnable.Name = "adhesionEnable";
			this.adhesionEnable.Size = new System.Drawing.Size(163, 22);
			this.adhesionEnable.TabIndex = 0;
			this.adhesionEnable.Tag = "adhesion_type";
			this.adhesionEnable.Text = "Адгезия к платформе";
			this.adhesionEnable.UseVisualStyleBackColor = false;
			this.adhesionEnable.CheckedChanged += new System.EventHandler(this.adhesionEnable_CheckedChanged);
			// 
			// raftMarginLabel
			// 
			this.raftMarginLabel.AutoSize = true;
			this.raftMarginLabel.BackColor = System.Drawing.Color.Transparent;
			this.raftMarginLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.raftMarginLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.raftMarginLabel.Location = new System.Drawing.Point(124, 94);
			this.raftMarginLabel.Name = "raftMarginLabel";
			this.raftMarginLabel.Size = new System.Drawing.Size(86, 16);
			this.raftMarginLabel.TabIndex = 5;
			this.raftMarginLabel.Text = "XY-расширение";
			this.raftMarginLabel.Visible = false;
			// 
			// raftMargin
			// 
			this.raftMargin.BackColor = System.Drawing.Color.Transparent;
			this.raftMargin.DecimalPlaces = 2;
			this.raftMargin.ErrorState = false;
			this.raftMargin.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.raftMargin.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.raftMargin.FixedText = "мм";
			this.raftMargin.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.raftMargin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.raftMargin.IsMixedMode = false;
			this.raftMargin.IsValueBox = true;
			this.raftMargin.Location = new System.Drawing.Point(127, 110);
			this.raftMargin.Mask = "";
			this.raftMargin.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
			this.raftMargin.MaximumSize = new System.Drawing.Size(0, 34);
			this.raftMargin.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.raftMargin.MinimumSize = new System.Drawing.Size(0, 34);
			this.raftMargin.Name = "raftMargin";
			this.raftMargin.Size = new System.Drawing.Size(91, 34);
			this.raftMargin.TabIndex = 10;
			this.raftMargin.Tag = "raft_margin";
			this.raftMargin.TextString = "0.00";
			this.raftMargin.UseFocusFrame = true;
			this.raftMargin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.raftMargin.Visible = false;
			this.raftMargin.ValueChanged += new System.EventHandler(this.extruder_AdhesionValueChanged);
			this.raftMargin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.adhesion_KeyUp);
			// 
			// raftAirgapLabel
			// 
			this.raftAirgapLabel.AutoSize = true;
			this.raftAirgapLabel.BackColor = System.Drawing.Color.Transparent;
			this.raftAirgapLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.raftAirgapLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.raftAirgapLabel.Location = new System.Drawing.Point(12, 155);
			this.raftAirgapLabel.Name = "raftAirgapLabel";
			this.raftAirgapLabel.Size = new System.Drawing.Size(46, 16);
			this.raftAirgapLabel.TabIndex = 11;
			this.raftAirgapLabel.Text = "Z-зазор";
			this.raftAirgapLabel.Visible = false;
			// 
			// raftAirgap
			// 
			this.raftAirgap.BackColor = System.Drawing.Color.Transparent;
			this.raftAirgap.DecimalPlaces = 2;
			this.raftAirgap.ErrorState = false;
			this.raftAirgap.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.raftAirgap.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.raftAirgap.FixedText = "мм";
			this.raftAirgap.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.raftAirgap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.raftAirgap.IsMixedMode = false;
			this.raftAirgap.IsValueBox = true;
			this.raftAirgap.Location = new System.Drawing.Point(15, 171);
			this.raftAirgap.Mask = "";
			this.raftAirgap.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.raftAirgap.MaximumSize = new System.Drawing.Size(0, 34);
			this.raftAirgap.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.raftAirgap.MinimumSize = new System.Drawing.Size(0, 34);
			this.raftAirgap.Name = "raftAirgap";
			this.raftAirgap.Size = new System.Drawing.Size(91, 34);
			this.raftAirgap.TabIndex = 13;
			this.raftAirgap.Tag = "raft_airgap";
			this.raftAirgap.TextString = "0.50";
			this.raftAirgap.UseFocusFrame = true;
			this.raftAirgap.Value = new decimal(new int[] {
            50,
            0,
            0,
            131072});
			this.raftAirgap.Visible = false;
			this.raftAirgap.ValueChanged += new System.EventHandler(this.extruder_AdhesionValueChanged);
			// 
			// skirtGapLabel
			// 
			this.skirtGapLabel.AutoSize = true;
			this.skirtGapLabel.BackColor = System.Drawing.Color.Transparent;
			this.skirtGapLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.skirtGapLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.skirtGapLabel.Location = new System.Drawing.Point(124, 94);
			this.skirtGapLabel.Name = "skirtGapLabel";
			this.skirtGapLabel.Size = new System.Drawing.Size(97, 16);
			this.skirtGapLabel.TabIndex = 8;
			this.skirtGapLabel.Text = "Отступ от модели";
			this.skirtGapLabel.Visible = false;
			// 
			// skirtGap
			// 
			this.skirtGap.BackColor = System.Drawing.Color.Transparent;
			this.skirtGap.DecimalPlaces = 0;
			this.skirtGap.ErrorState = false;
			this.skirtGap.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.skirtGap.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.skirtGap.FixedText = "мм";
			this.skirtGap.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.skirtGap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.skirtGap.IsMixedMode = false;
			this.skirtGap.IsValueBox = true;
			this.skirtGap.Location = new System.Drawing.Point(127, 110);
			this.skirtGap.Mask = "";
			this.skirtGap.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
			this.skirtGap.MaximumSize = new System.Drawing.Size(0, 34);
			this.skirtGap.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.skirtGap.MinimumSize = new System.Drawing.Size(0, 34);
			this.skirtGap.Name = "skirtGap";
			this.skirtGap.Size = new System.Drawing.Size(91, 34);
			this.skirtGap.TabIndex = 10;
			this.skirtGap.Tag = "skirt_gap";
			this.skirtGap.TextString = "0";
			this.skirtGap.UseFocusFrame = true;
			this.skirtGap.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.skirtGap.Visible = false;
			this.skirtGap.ValueChanged += new System.EventHandler(this.extruder_AdhesionValueChanged);
			this.skirtGap.KeyUp += new System.Windows.Forms.KeyEventHandler(this.adhesion_KeyUp);
			// 
			// brimWidthLabel
			// 
			this.brimWidthLabel.AutoSize = true;
			this.brimWidthLabel.BackColor = System.Drawing.Color.Transparent;
			this.brimWidthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.brimWidthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.brimWidthLabel.Location = new System.Drawing.Point(124, 94);
			this.brimWidthLabel.Name = "brimWidthLabel";
			this.brimWidthLabel.Size = new System.Drawing.Size(97, 16);
			this.brimWidthLabel.TabIndex = 109;
			this.brimWidthLabel.Text = "Ширина усиления";
			this.brimWidthLabel.Visible = false;
			// 
			// brimWidth
			// 
			this.brimWidth.BackColor = System.Drawing.Color.Transparent;
			this.brimWidth.DecimalPlaces = 2;
			this.brimWidth.ErrorState = false;
			this.brimWidth.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.brimWidth.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.brimWidth.FixedText = "мм";
			this.brimWidth.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.brimWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.brimWidth.IsMixedMode = false;
			this.brimWidth.IsValueBox = true;
			this.brimWidth.Location = new System.Drawing.Point(127, 110);
			this.brimWidth.Mask = "";
			this.brimWidth.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
			this.brimWidth.MaximumSize = new System.Drawing.Size(0, 34);
			this.brimWidth.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.brimWidth.MinimumSize = new System.Drawing.Size(0, 34);
			this.brimWidth.Name = "brimWidth";
			this.brimWidth.Size = new System.Drawing.Size(91, 34);
			this.brimWidth.TabIndex = 10;
			this.brimWidth.Tag = "brim_width";
			this.brimWidth.TextString = "0.50";
			this.brimWidth.UseFocusFrame = true;
			this.brimWidth.Value = new decimal(new int[] {
            50,
            0,
            0,
            131072});
			this.brimWidth.Visible = false;
			this.brimWidth.ValueChanged += new System.EventHandler(this.extruder_AdhesionValueChanged);
			this.brimWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.adhesion_KeyUp);
			// 
			// adhesionExtruderNozzle
			// 
			this.adhesionExtruderNozzle.BackColor = System.Drawing.Color.Transparent;
			this.adhesionExtruderNozzle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("adhesionExtruderNozzle.BackgroundImage")));
			this.adhesionExtruderNozzle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.adhesionExtruderNozzle.Location = new System.Drawing.Point(183, 3);
			this.adhesionExtruderNozzle.MaximumSize = new System.Drawing.Size(35, 18);
			this.adhesionExtruderNozzle.MinimumSize = new System.Drawing.Size(35, 18);
			this.adhesionExtruderNozzle.Name = "adhesionExtruderNozzle";
			this.adhesionExtruderNozzle.Size = new System.Drawing.Size(35, 18);
			this.adhesionExtruderNozzle.State = global::TaskBuilder.view.utils.NozzleSelectorState.nssFirst;
			this.adhesionExtruderNozzle.TabIndex = 1;
			this.adhesionExtruderNozzle.Tag = "adhesion_extruder_nr";
			this.adhesionExtruderNozzle.ValueChanged += new System.EventHandler(this.global_NSValueChanged);
			// 
			// raftSurfaceLineWidthLabel
			// 
			this.raftSurfaceLineWidthLabel.AutoSize = true;
			this.raftSurfaceLineWidthLabel.BackColor = System.Drawing.Color.Transparent;
			this.raftSurfaceLineWidthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.raftSurfaceLineWidthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.raftSurfaceLineWidthLabel.Location = new System.Drawing.Point(12, 94);
			this.raftSurfaceLineWidthLabel.Name = "raftSurfaceLineWidthLabel";
			this.raftSurfaceLineWidthLabel.Size = new System.Drawing.Size(81, 16);
			this.raftSurfaceLineWidthLabel.TabIndex = 7;
			this.raftSurfaceLineWidthLabel.Text = "Ширина линии";
			this.raftSurfaceLineWidthLabel.Visible = false;
			// 
			// raftSurfaceLineWidth
			// 
			this.raftSurfaceLineWidth.BackColor = System.Drawing.Color.Transparent;
			this.raftSurfaceLineWidth.DecimalPlaces = 2;
			this.raftSurfaceLineWidth.ErrorState = false;
			this.raftSurfaceLineWidth.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.raftSurfaceLineWidth.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.raftSurfaceLineWidth.FixedText = "мм";
			this.raftSurfaceLineWidth.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.raftSurfaceLineWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.raftSurfaceLineWidth.IsMixedMode = false;
			this.raftSurfaceLineWidth.IsValueBox = true;
			this.raftSurfaceLineWidth.Location = new System.Drawing.Point(15, 110);
			this.raftSurfaceLineWidth.Mask = "";
			this.raftSurfaceLineWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.raftSurfaceLineWidth.MaximumSize = new System.Drawing.Size(0, 34);
			this.raftSurfaceLineWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.raftSurfaceLineWidth.MinimumSize = new System.Drawing.Size(0, 34);
			this.raftSurfaceLineWidth.Name = "raftSurfaceLineWidth";
			this.raftSurfaceLineWidth.Size = new System.Drawing.Size(91, 34);
			this.raftSurfaceLineWidth.TabIndex = 9;
			this.raftSurfaceLineWidth.Tag = "raft_surface_line_width";
			this.raftSurfaceLineWidth.TextString = "0.50";
			this.raftSurfaceLineWidth.UseFocusFrame = true;
			this.raftSurfaceLineWidth.Value = new decimal(new int[] {
            50,
            0,
            0,
            131072});
			this.raftSurfaceLineWidth.Visible = false;
			this.raftSurfaceLineWidth.ValueChanged += new System.EventHandler(this.extruder_AdhesionValueChanged);
			// 
			// skirtBrimLineWidthLabel
			// 
			this.skirtBrimLineWidthLabel.AutoSize = true;
			this.skirtBrimLineWidthLabel.BackColor = System.Drawing.Color.Transparent;
			this.skirtBrimLineWidthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.skirtBrimLineWidthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.skirtBrimLineWidthLabel.Location = new System.Drawing.Point(12, 94);
			this.skirtBrimLineWidthLabel.Name = "skirtBrimLineWidthLabel";
			this.skirtBrimLineWidthLabel.Size = new System.Drawing.Size(81, 16);
			this.skirtBrimLineWidthLabel.TabIndex = 6;
			this.skirtBrimLineWidthLabel.Text = "Ширина линии";
			this.skirtBrimLineWidthLabel.Visible = false;
			// 
			// skirtBrimLineWidth
			// 
			this.skirtBrimLineWidth.BackColor = System.Drawing.Color.Transparent;
			this.skirtBrimLineWidth.DecimalPlaces = 2;
			this.skirtBrimLineWidth.ErrorState = false;
			this.skirtBrimLineWidth.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.skirtBrimLineWidth.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.skirtBrimLineWidth.FixedText = "мм";
			this.skirtBrimLineWidth.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.skirtBrimLineWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.skirtBrimLineWidth.IsMixedMode = false;
			this.skirtBrimLineWidth.IsValueBox = true;
			this.skirtBrimLineWidth.Location = new System.Drawing.Point(15, 110);
			this.skirtBrimLineWidth.Mask = "";
			this.skirtBrimLineWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.skirtBrimLineWidth.MaximumSize = new System.Drawing.Size(0, 34);
			this.skirtBrimLineWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.skirtBrimLineWidth.MinimumSize = new System.Drawing.Size(0, 34);
			this.skirtBrimLineWidth.Name = "skirtBrimLineWidth";
			this.skirtBrimLineWidth.Size = new System.Drawing.Size(91, 34);
			this.skirtBrimLineWidth.TabIndex = 9;
			this.skirtBrimLineWidth.Tag = "skirt_brim_line_width";
			this.skirtBrimLineWidth.TextString = "0.50";
			this.skirtBrimLineWidth.UseFocusFrame = true;
			this.skirtBrimLineWidth.Value = new decimal(new int[] {
            50,
            0,
            0,
            131072});
			this.skirtBrimLineWidth.Visible = false;
			this.skirtBrimLineWidth.ValueChanged += new System.EventHandler(this.extruder_AdhesionValueChanged);
			// 
			// adhesionType
			// 
			this.adhesionType.BackColor = System.Drawing.Color.Transparent;
			this.adhesionType.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.adhesionType.DropDownHeight = 200;
			this.adhesionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.adhesionType.DropDownWidth = 203;
			this.adhesionType.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.adhesionType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.adhesionType.IsDroppedDown = false;
			this.adhesionType.IsMixedMode = false;
			this.adhesionType.ItemsArray = new string[0];
			this.adhesionType.Location = new System.Drawing.Point(15, 49);
			this.adhesionType.MaxDropDownItems = 8;
			this.adhesionType.MaxLength = 0;
			this.adhesionType.Name = "adhesionType";
			this.adhesionType.Padding = new System.Windows.Forms.Padding(5);
			this.adhesionType.SelectedIndex = -1;
			this.adhesionType.SelectedItem = null;
			this.adhesionType.Size = new System.Drawing.Size(203, 34);
			this.adhesionType.Sorted = false;
			this.adhesionType.TabIndex = 3;
			this.adhesionType.Tag = "adhesion_type";
			this.adhesionType.TransparentImage = null;
			this.adhesionType.UseFocusFrame = true;
			this.adhesionType.SelectedIndexChanged += new System.EventHandler(this.adhesionType_SelectedIndexChanged);
			// 
			// adhesionTypeLabel
			// 
			this.adhesionTypeLabel.AutoSize = true;
			this.adhesionTypeLabel.BackColor = System.Drawing.Color.Transparent;
			this.adhesionTypeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.adhesionTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.adhesionTypeLabel.Location = new System.Drawing.Point(12, 33);
			this.adhesionTypeLabel.Name = "adhesionTypeLabel";
			this.adhesionTypeLabel.Size = new System.Drawing.Size(70, 16);
			this.adhesionTypeLabel.TabIndex = 2;
			this.adhesionTypeLabel.Text = "Тип адгезии";
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox4.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
			this.pictureBox4.Location = new System.Drawing.Point(0, 26);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(233, 1);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox4.TabIndex = 53;
			this.pictureBox4.TabStop = false;
			// 
			// background3
			// 
			this.background3.BackColor = System.Drawing.Color.Transparent;
			this.background3.Location = new System.Drawing.Point(240, 0);
			this.background3.Name = "background3";
			this.background3.Size = new System.Drawing.Size(233, 320);
			this.background3.TabIndex = 3;
			// 
			// background3.WorkingArea
			// 
			this.background3.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.background3.WorkingArea.Controls.Add(this.wallPrintingOrderLabel);
			this.background3.WorkingArea.Controls.Add(this.wallPrintingOrder);
			this.background3.WorkingArea.Controls.Add(this.topBottomPattern);
			this.background3.WorkingArea.Controls.Add(this.topBottomWidth);
			this.background3.WorkingArea.Controls.Add(this.bottomLayersCount);
			this.background3.WorkingArea.Controls.Add(this.topLayersCount);
			this.background3.WorkingArea.Controls.Add(this.perimWidth);
			this.background3.WorkingArea.Controls.Add(this.perimsCount);
			this.background3.WorkingArea.Controls.Add(this.topBottomPatternLabel);
			this.background3.WorkingArea.Controls.Add(this.bottomLayersCountLabel);
			this.background3.WorkingArea.Controls.Add(this.topLayersCountLabel);
			this.background3.WorkingArea.Controls.Add(this.topBottomWidthLabel);
			this.background3.WorkingArea.Controls.Add(this.perimWidthLabel);
			this.background3.WorkingArea.Controls.Add(this.perimsCountLabel);
			this.background3.WorkingArea.Controls.Add(this.pictureBox8);
			this.background3.WorkingArea.Controls.Add(this.shellCaptionLabel);
			this.background3.WorkingArea.Controls.Add(this.pictureBox2);
			this.background3.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.background3.WorkingArea.DoubleBuffer = true;
			this.background3.WorkingArea.IsMyBackgroundDraw = false;
			this.background3.WorkingArea.LeftBottomImage = null;
			this.background3.WorkingArea.Location = new System.Drawing.Point(0, 5);
			this.background3.WorkingArea.Name = "WorkingArea";
			this.background3.WorkingArea.RightBottomImage = null;
			this.background3.WorkingArea.Size = new System.Drawing.Size(233, 310);
			this.background3.WorkingArea.TabIndex = 2;
			// 
			// wallPrintingOrderLabel
			// 
			this.wallPrintingOrderLabel.AutoSize = true;
			this.wallPrintingOrderLabel.BackColor = System.Drawing.Color.Transparent;
			this.wallPrintingOrderLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.wallPrintingOrderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.wallPrintingOrderLabel.Location = new System.Drawing.Point(12, 107);
			this.wallPrintingOrderLabel.Name = "wallPrintingOrderLabel";
			this.wallPrintingOrderLabel.Size = new System.Drawing.Size(153, 16);
			this.wallPrintingOrderLabel.TabIndex = 76;
			this.wallPrintingOrderLabel.Text = "Порядок печати параметров";
			// 
			// wallPrintingOrder
			// 
			this.wallPrintingOrder.BackColor = System.Drawing.Color.Transparent;
			this.wallPrintingOrder.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.wallPrintingOrder.DropDownHeight = 200;
			this.wallPrintingOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.wallPrintingOrder.DropDownWidth = 203;
			this.wallPrintingOrder.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.wallPrintingOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.wallPrintingOrder.IsDroppedDown = false;
			this.wallPrintingOrder.IsMixedMode = false;
			this.wallPrintingOrder.ItemsArray = new string[0];
			this.wallPrintingOrder.Location = new System.Drawing.Point(15, 123);
			this.wallPrintingOrder.MaxDropDownItems = 8;
			this.wallPrintingOrder.MaxLength = 0;
			this.wallPrintingOrder.Name = "wallPrintingOrder";
			this.wallPrintingOrder.Padding = new System.Windows.Forms.Padding(5);
			this.wallPrintingOrder.SelectedIndex = -1;
			this.wallPrintingOrder.SelectedItem = null;
			this.wallPrintingOrder.Size = new System.Drawing.Size(203, 34);
			this.wallPrintingOrder.Sorted = false;
			this.wallPrintingOrder.TabIndex = 77;
			this.wallPrintingOrder.Tag = "inset_direction";
			this.wallPrintingOrder.TransparentImage = null;
			this.wallPrintingOrder.UseFocusFrame = true;
			this.wallPrintingOrder.SelectedIndexChanged += new System.EventHandler(this.wallPrintingOrder_SelectedIndexChanged);
			// 
			// topBottomPattern
			// 
			this.topBottomPattern.BackColor = System.Drawing.Color.Transparent;
			this.topBottomPattern.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.topBottomPattern.DropDownHeight = 200;
			this.topBottomPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.topBottomPattern.DropDownWidth = 91;
			this.topBottomPattern.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.topBottomPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.topBottomPattern.IsDroppedDown = false;
			this.topBottomPattern.IsMixedMode = false;
			this.topBottomPattern.ItemsArray = new string[0];
			this.topBottomPattern.Location = new System.Drawing.Point(127, 266);
			this.topBottomPattern.MaxDropDownItems = 8;
			this.topBottomPattern.MaxLength = 0;
			this.topBottomPattern.Name = "topBottomPattern";
			this.topBottomPattern.Padding = new System.Windows.Forms.Padding(5);
			this.topBottomPattern.SelectedIndex = -1;
			this.topBottomPattern.SelectedItem = null;
			this.topBottomPattern.Size = new System.Drawing.Size(91, 34);
			this.topBottomPattern.Sorted = false;
			this.topBottomPattern.TabIndex = 13;
			this.topBottomPattern.Tag = "surface_pattern";
			this.topBottomPattern.TransparentImage = null;
			this.topBottomPattern.UseFocusFrame = true;
			this.topBottomPattern.SelectedIndexChanged += new System.EventHandler(this.local_SelectedIndexChanged);
			// 
			// topBottomWidth
			// 
			this.topBottomWidth.BackColor = System.Drawing.Color.Transparent;
			this.topBottomWidth.DecimalPlaces = 2;
			this.topBottomWidth.ErrorState = false;
			this.topBottomWidth.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.topBottomWidth.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.topBottomWidth.FixedText = "мм";
			this.topBottomWidth.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.topBottomWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.topBottomWidth.IsMixedMode = false;
			this.topBottomWidth.IsValueBox = true;
			this.topBottomWidth.Location = new System.Drawing.Point(127, 197);
			this.topBottomWidth.Mask = "";
			this.topBottomWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.topBottomWidth.MaximumSize = new System.Drawing.Size(0, 34);
			this.topBottomWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.topBottomWidth.MinimumSize = new System.Drawing.Size(0, 34);
			this.topBottomWidth.Name = "topBottomWidth";
			this.topBottomWidth.Size = new System.Drawing.Size(91, 34);
			this.topBottomWidth.TabIndex = 9;
			this.topBottomWidth.Tag = "surface_line_width";
			this.topBottomWidth.TextString = "0.50";
			this.topBottomWidth.UseFocusFrame = true;
			this.topBottomWidth.Value = new decimal(new int[] {
            50,
            0,
            0,
            131072});
			this.topBottomWidth.ValueChanged += new System.EventHandler(this.local_ValueChanged);
			// 
			// bottomLayersCount
			// 
			this.bottomLayersCount.BackColor = System.Drawing.Color.Transparent;
			this.bottomLayersCount.DecimalPlaces = 0;
			this.bottomLayersCount.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.bottomLayersCount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.bottomLayersCount.IsMixedMode = false;
			this.bottomLayersCount.Location = new System.Drawing.Point(15, 266);
			this.bottomLayersCount.Margin = new System.Windows.Forms.Padding(0);
			this.bottomLayersCount.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.bottomLayersCount.MaximumSize = new System.Drawing.Size(0, 34);
			this.bottomLayersCount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.bottomLayersCount.MinimumSize = new System.Drawing.Size(0, 34);
			this.bottomLayersCount.Name = "bottomLayersCount";
			this.bottomLayersCount.Size = new System.Drawing.Size(91, 34);
			this.bottomLayersCount.TabIndex = 12;
			this.bottomLayersCount.Tag = "bottom_layers";
			this.bottomLayersCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.bottomLayersCount.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.bottomLayersCount.ValueChanged += new System.EventHandler(this.local_ValueChanged);
			// 
			// topLayersCount
			// 
			this.topLayersCount.BackColor = System.Drawing.Color.Transparent;
			this.topLayersCount.DecimalPlaces = 0;
			this.topLayersCount.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.topLayersCount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.topLayersCount.IsMixedMode = false;
			this.topLayersCount.Location = new System.Drawing.Point(15, 197);
			this.topLayersCount.Margin = new System.Windows.Forms.Padding(0);
			this.topLayersCount.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.topLayersCount.MaximumSize = new System.Drawing.Size(0, 34);
			this.topLayersCount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.topLayersCount.MinimumSize = new System.Drawing.Size(0, 34);
			this.topLayersCount.Name = "topLayersCount";
			this.topLayersCount.Size = new System.Drawing.Size(91, 34);
			this.topLayersCount.TabIndex = 8;
			this.topLayersCount.Tag = "top_layers";
			this.topLayersCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.topLayersCount.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.topLayersCount.ValueChanged += new System.EventHandler(this.local_ValueChanged);
			// 
			// perimWidth
			// 
			this.perimWidth.BackColor = System.Drawing.Color.Transparent;
			this.perimWidth.DecimalPlaces = 2;
			this.perimWidth.ErrorState = false;
			this.perimWidth.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.perimWidth.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.perimWidth.FixedText = "мм";
			this.perimWidth.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.perimWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.perimWidth.IsMixedMode = false;
			this.perimWidth.IsValueBox = true;
			this.perimWidth.Location = new System.Drawing.Point(127, 62);
			this.perimWidth.Mask = "";
			this.perimWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.perimWidth.MaximumSize = new System.Drawing.Size(0, 34);
			this.perimWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.perimWidth.MinimumSize = new System.Drawing.Size(0, 34);
			this.perimWidth.Name = "perimWidth";
			this.perimWidth.Size = new System.Drawing.Size(91, 34);
			this.perimWidth.TabIndex = 4;
			this.perimWidth.Tag = "wall_line_width";
			this.perimWidth.TextString = "0.36";
			this.perimWidth.UseFocusFrame = true;
			this.perimWidth.Value = new decimal(new int[] {
            36,
            0,
            0,
            131072});
			this.perimWidth.ValueChanged += new System.EventHandler(this.local_ValueChanged);
			// 
			// perimsCount
			// 
			this.perimsCount.BackColor = System.Drawing.Color.Transparent;
			this.perimsCount.DecimalPlaces = 1;
			this.perimsCount.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.perimsCount.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.perimsCount.IsMixedMode = false;
			this.perimsCount.Location = new System.Drawing.Point(15, 62);
			this.perimsCount.Margin = new System.Windows.Forms.Padding(0);
			this.perimsCount.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.perimsCount.MaximumSize = new System.Drawing.Size(0, 34);
			this.perimsCount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.perimsCount.MinimumSize = new System.Drawing.Size(0, 34);
			this.perimsCount.Name = "perimsCount";
			this.perimsCount.Size = new System.Drawing.Size(91, 34);
			this.perimsCount.TabIndex = 3;
			this.perimsCount.Tag = "wall_line_count";
			this.perimsCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.perimsCount.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
			this.perimsCount.ValueChanged += new System.EventHandler(this.perimsCount_ValueChanged);
			// 
			// topBottomPatternLabel
			// 
			this.topBottomPatternLabel.BackColor = System.Drawing.Color.Transparent;
			this.topBottomPatternLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.topBottomPatternLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.topBottomPatternLabel.Location = new System.Drawing.Point(124, 235);
			this.topBottomPatternLabel.Name = "topBottomPatternLabel";
			this.topBottomPatternLabel.Size = new System.Drawing.Size(97, 32);
			this.topBottomPatternLabel.TabIndex = 11;
			this.topBottomPatternLabel.Text = "Рисунок заливки";
			// 
			// bottomLayersCountLabel
			// 
			this.bottomLayersCountLabel.BackColor = System.Drawing.Color.Transparent;
			this.bottomLayersCountLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.bottomLayersCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.bottomLayersCountLabel.Location = new System.Drawing.Point(12, 235);
			this.bottomLayersCountLabel.Name = "bottomLayersCountLabel";
			this.bottomLayersCountLabel.Size = new System.Drawing.Size(97, 32);
			this.bottomLayersCountLabel.TabIndex = 10;
			this.bottomLayersCountLabel.Text = "Количество нижних слоёв";
			// 
			// topLayersCountLabel
			// 
			this.topLayersCountLabel.BackColor = System.Drawing.Color.Transparent;
			this.topLayersCountLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.topLayersCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.topLayersCountLabel.Location = new System.Drawing.Point(12, 166);
			this.topLayersCountLabel.Name = "topLayersCountLabel";
			this.topLayersCountLabel.Size = new System.Drawing.Size(97, 32);
			this.topLayersCountLabel.TabIndex = 6;
			this.topLayersCountLabel.Text = "Количество верхних слоёв";
			// 
			// topBottomWidthLabel
			// 
			this.topBottomWidthLabel.BackColor = System.Drawing.Color.Transparent;
			this.topBottomWidthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.topBottomWidthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.topBottomWidthLabel.Location = new System.Drawing.Point(124, 166);
			this.topBottomWidthLabel.Name = "topBottomWidthLabel";
			this.topBottomWidthLabel.Size = new System.Drawing.Size(97, 32);
			this.topBottomWidthLabel.TabIndex = 7;
			this.topBottomWidthLabel.Text = "Ширина линии верх/нижн слоёв";
			// 
			// perimWidthLabel
			// 
			this.perimWidthLabel.BackColor = System.Drawing.Color.Transparent;
			this.perimWidthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.perimWidthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.perimWidthLabel.Location = new System.Drawing.Point(124, 31);
			this.perimWidthLabel.Name = "perimWidthLabel";
			this.perimWidthLabel.Size = new System.Drawing.Size(97, 32);
			this.perimWidthLabel.TabIndex = 2;
			this.perimWidthLabel.Text = "Ширина линии периметров";
			// 
			// perimsCountLabel
			// 
			this.perimsCountLabel.BackColor = System.Drawing.Color.Transparent;
			this.perimsCountLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.perimsCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.perimsCountLabel.Location = new System.Drawing.Point(12, 31);
			this.perimsCountLabel.Name = "perimsCountLabel";
			this.perimsCountLabel.Size = new System.Drawing.Size(97, 32);
			this.perimsCountLabel.TabIndex = 1;
			this.perimsCountLabel.Text = "Количество периметров";
			// 
			// pictureBox8
			// 
			this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox8.Image = global::TaskBuilder.Properties.Resources.ShellIcon;
			this.pictureBox8.Location = new System.Drawing.Point(15, 2);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(17, 17);
			this.pictureBox8.TabIndex = 75;
			this.pictureBox8.TabStop = false;
			// 
			// shellCaptionLabel
			// 
			this.shellCaptionLabel.AutoSize = true;
			this.shellCaptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.shellCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.shellCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.shellCaptionLabel.Location = new System.Drawing.Point(41, 1);
			this.shellCaptionLabel.Name = "shellCaptionLabel";
			this.shellCaptionLabel.Size = new System.Drawing.Size(139, 18);
			this.shellCaptionLabel.TabIndex = 0;
			this.shellCaptionLabel.Text = "Внешняя поверхность";
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
			this.pictureBox2.Location = new System.Drawing.Point(0, 26);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(345, 1);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 54;
			this.pictureBox2.TabStop = false;
			// 
			// background4
			// 
			this.background4.BackColor = System.Drawing.Color.Transparent;
			this.background4.Location = new System.Drawing.Point(0, 355);
			this.background4.Name = "background4";
			this.background4.Size = new System.Drawing.Size(233, 190);
			this.background4.TabIndex = 2;
			// 
			// background4.WorkingArea
			// 
			this.background4.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.background4.WorkingArea.Controls.Add(this.seamAlignment);
			this.background4.WorkingArea.Controls.Add(this.seamAlignmentLabel);
			this.background4.WorkingArea.Controls.Add(this.seamType);
			this.background4.WorkingArea.Controls.Add(this.seamTypeLabel);
			this.background4.WorkingArea.Controls.Add(this.pictureBox9);
			this.background4.WorkingArea.Controls.Add(this.seamCaptionLabel);
			this.background4.WorkingArea.Controls.Add(this.pictureBox3);
			this.background4.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.background4.WorkingArea.DoubleBuffer = true;
			this.background4.WorkingArea.IsMyBackgroundDraw = false;
			this.background4.WorkingArea.LeftBottomImage = null;
			this.background4.WorkingArea.Location = new System.Drawing.Point(0, 5);
			this.background4.WorkingArea.Name = "WorkingArea";
			this.background4.WorkingArea.RightBottomImage = null;
			this.background4.WorkingArea.Size = new System.Drawing.Size(233, 180);
			this.background4.WorkingArea.TabIndex = 2;
			// 
			// seamAlignment
			// 
			this.seamAlignment.BackColor = System.Drawing.Color.Transparent;
			this.seamAlignment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("seamAlignment.BackgroundImage")));
			this.seamAlignment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.seamAlignment.IsMixedMode = false;
			this.seamAlignment.Location = new System.Drawing.Point(124, 100);
			this.seamAlignment.Name = "seamAlignment";
			this.seamAlignment.Position = ((System.Drawing.PointF)(resources.GetObject("seamAlignment.Position")));
			this.seamAlignment.Selected = false;
			this.seamAlignment.ShowToolTip = false;
			this.seamAlignment.Size = new System.Drawing.Size(50, 50);
			this.seamAlignment.TabIndex = 5;
			this.seamAlignment.Tag = "z_seam_bb_center_angle";
			this.seamAlignment.ToolTipHint = "";
			this.seamAlignment.Value = 0D;
			this.seamAlignment.ValueChanged += new System.EventHandler(this.local_RSCValueChanged);
			// 
			// seamAlignmentLabel
			// 
			this.seamAlignmentLabel.BackColor = System.Drawing.Color.Transparent;
			this.seamAlignmentLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.seamAlignmentLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.seamAlignmentLabel.Location = new System.Drawing.Point(12, 99);
			this.seamAlignmentLabel.Name = "seamAlignmentLabel";
			this.seamAlignmentLabel.Size = new System.Drawing.Size(97, 54);
			this.seamAlignmentLabel.TabIndex = 4;
			this.seamAlignmentLabel.Text = "Положение на модели (вид сверху)";
			// 
			// seamType
			// 
			this.seamType.BackColor = System.Drawing.Color.Transparent;
			this.seamType.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.seamType.DropDownHeight = 200;
			this.seamType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.seamType.DropDownWidth = 203;
			this.seamType.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.seamType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.seamType.IsDroppedDown = false;
			this.seamType.IsMixedMode = false;
			this.seamType.ItemsArray = new string[0];
			this.seamType.Location = new System.Drawing.Point(15, 48);
			this.seamType.MaxDropDownItems = 8;
			this.seamType.MaxLength = 0;
			this.seamType.Name = "seamType";
			this.seamType.Padding = new System.Windows.Forms.Padding(5);
			this.seamType.SelectedIndex = -1;
			this.seamType.SelectedItem = null;
			this.seamType.Size = new System.Drawing.Size(203, 34);
			this.seamType.Sorted = false;
			this.seamType.TabIndex = 2;
			this.seamType.Tag = "z_seam_type";
			this.seamType.TransparentImage = null;
			this.seamType.UseFocusFrame = true;
			this.seamType.SelectedIndexChanged += new System.EventHandler(this.seamType_SelectedIndexChanged);
			// 
			// seamTypeLabel
			// 
			this.seamTypeLabel.AutoSize = true;
			this.seamTypeLabel.BackColor = System.Drawing.Color.Transparent;
			this.seamTypeLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.seamTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.seamTypeLabel.Location = new System.Drawing.Point(12, 32);
			this.seamTypeLabel.Name = "seamTypeLabel";
			this.seamTypeLabel.Size = new System.Drawing.Size(50, 16);
			this.seamTypeLabel.TabIndex = 1;
			this.seamTypeLabel.Text = "Тип шва";
			// 
			// pictureBox9
			// 
			this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox9.Image = global::TaskBuilder.Properties.Resources.SeamIcon;
			this.pictureBox9.Location = new System.Drawing.Point(15, 2);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(17, 17);
			this.pictureBox9.TabIndex = 75;
			this.pictureBox9.TabStop = false;
			// 
			// seamCaptionLabel
			// 
			this.seamCaptionLabel.AutoSize = true;
			this.seamCaptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.seamCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.seamCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.seamCaptionLabel.Location = new System.Drawing.Point(41, 1);
			this.seamCaptionLabel.Name = "seamCaptionLabel";
			this.seamCaptionLabel.Size = new System.Drawing.Size(99, 18);
			this.seamCaptionLabel.TabIndex = 0;
			this.seamCaptionLabel.Text = "Настройки шва";
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
			this.pictureBox3.Location = new System.Drawing.Point(0, 26);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(233, 1);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 54;
			this.pictureBox3.TabStop = false;
			// 
			// background2
			// 
			this.background2.BackColor = System.Drawing.Color.Transparent;
			this.background2.Location = new System.Drawing.Point(0, 110);
			this.background2.Name = "background2";
			this.background2.Size = new System.Drawing.Size(233, 238);
			this.background2.TabIndex = 1;
			// 
			// background2.WorkingArea
			// 
			this.background2.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.background2.WorkingArea.Controls.Add(this.infillPattern);
			this.background2.WorkingArea.Controls.Add(this.infillLayersFreq);
			this.background2.WorkingArea.Controls.Add(this.perimOverlap);
			this.background2.WorkingArea.Controls.Add(this.infillDensity);
			this.background2.WorkingArea.Controls.Add(this.infillWidth);
			this.background2.WorkingArea.Controls.Add(this.infillLayersFreqLabel);
			this.background2.WorkingArea.Controls.Add(this.perimOverlapLabel);
			this.background2.WorkingArea.Controls.Add(this.infillPatternLabel);
			this.background2.WorkingArea.Controls.Add(this.infillDensityLabel);
			this.background2.WorkingArea.Controls.Add(this.infillWidthLabel);
			this.background2.WorkingArea.Controls.Add(this.pictureBox6);
			this.background2.WorkingArea.Controls.Add(this.infillCaptionLabel);
			this.background2.WorkingArea.Controls.Add(this.pictureBox1);
			this.background2.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.background2.WorkingArea.DoubleBuffer = true;
			this.background2.WorkingArea.IsMyBackgroundDraw = false;
			this.background2.WorkingArea.LeftBottomImage = null;
			this.background2.WorkingArea.Location = new System.Drawing.Point(0, 5);
			this.background2.WorkingArea.Name = "WorkingArea";
			this.background2.WorkingArea.RightBottomImage = null;
			this.background2.WorkingArea.Size = new System.Drawing.Size(233, 228);
			this.background2.WorkingArea.TabIndex = 2;
			// 
			// infillPattern
			// 
			this.infillPattern.BackColor = System.Drawing.Color.Transparent;
			this.infillPattern.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.infillPattern.DropDownHeight = 200;
			this.infillPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.infillPattern.DropDownWidth = 203;
			this.infillPattern.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.infillPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.infillPattern.IsDroppedDown = false;
			this.infillPattern.IsMixedMode = false;
			this.infillPattern.ItemsArray = new string[0];
			this.infillPattern.Location = new System.Drawing.Point(15, 110);
			this.infillPattern.MaxDropDownItems = 8;
			this.infillPattern.MaxLength = 0;
			this.infillPattern.Name = "infillPattern";
			this.infillPattern.Padding = new System.Windows.Forms.Padding(5);
			this.infillPattern.SelectedIndex = -1;
			this.infillPattern.SelectedItem = null;
			this.infillPattern.Size = new System.Drawing.Size(203, 34);
			this.infillPattern.Sorted = false;
			this.infillPattern.TabIndex = 6;
			this.infillPattern.Tag = "infill_pattern";
			this.infillPattern.TransparentImage = null;
			this.infillPattern.UseFocusFrame = true;
			this.infillPattern.SelectedIndexChanged += new System.EventHandler(this.infillPattern_SelectedIndexChanged);
			// 
			// infillLayersFreq
			// 
			this.infillLayersFreq.BackColor = System.Drawing.Color.Transparent;
			this.infillLayersFreq.DecimalPlaces = 0;
			this.infillLayersFreq.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.infillLayersFreq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.infillLayersFreq.IsMixedMode = false;
			this.infillLayersFreq.Location = new System.Drawing.Point(15, 184);
			this.infillLayersFreq.Margin = new System.Windows.Forms.Padding(0);
			this.infillLayersFreq.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.infillLayersFreq.MaximumSize = new System.Drawing.Size(0, 34);
			this.infillLayersFreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.infillLayersFreq.MinimumSize = new System.Drawing.Size(0, 34);
			this.infillLayersFreq.Name = "infillLayersFreq";
			this.infillLayersFreq.Size = new System.Drawing.Size(91, 34);
			this.infillLayersFreq.TabIndex = 9;
			this.infillLayersFreq.Tag = "infill_sparse_thickness";
			this.infillLayersFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.infillLayersFreq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.infillLayersFreq.ValueChanged += new System.EventHandler(this.infillLayersFreq_ValueChanged);
			// 
			// perimOverlap
			// 
			this.perimOverlap.BackColor = System.Drawing.Color.Transparent;
			this.perimOverlap.DecimalPlaces = 0;
			this.perimOverlap.ErrorState = false;
			this.perimOverlap.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.perimOverlap.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.perimOverlap.FixedText = "%";
			this.perimOverlap.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.perimOverlap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.perimOverlap.IsMixedMode = false;
			this.perimOverlap.IsValueBox = true;
			this.perimOverlap.Location = new System.Drawing.Point(127, 184);
			this.perimOverlap.Mask = "";
			this.perimOverlap.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.perimOverlap.MaximumSize = new System.Drawing.Size(0, 34);
			this.perimOverlap.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.perimOverlap.MinimumSize = new System.Drawing.Size(0, 34);
			this.perimOverlap.Name = "perimOverlap";
			this.perimOverlap.Size = new System.Drawing.Size(91, 34);
			this.perimOverlap.TabIndex = 10;
			this.perimOverlap.Tag = "infill_overlap";
			this.perimOverlap.TextString = "0";
			this.perimOverlap.UseFocusFrame = true;
			this.perimOverlap.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.perimOverlap.ValueChanged += new System.EventHandler(this.perimOverlap_ValueChanged);
			// 
			// infillDensity
			// 
			this.infillDensity.BackColor = System.Drawing.Color.Transparent;
			this.infillDensity.DecimalPlaces = 0;
			this.infillDensity.ErrorState = false;
			this.infillDensity.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.infillDensity.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.infillDensity.FixedText = "%";
			this.infillDensity.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.infillDensity.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.infillDensity.IsMixedMode = false;
			this.infillDensity.IsValueBox = true;
			this.infillDensity.Location = new System.Drawing.Point(127, 49);
			this.infillDensity.Mask = "";
			this.infillDensity.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.infillDensity.MaximumSize = new System.Drawing.Size(0, 34);
			this.infillDensity.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.infillDensity.MinimumSize = new System.Drawing.Size(0, 34);
			this.infillDensity.Name = "infillDensity";
			this.infillDensity.Size = new System.Drawing.Size(91, 34);
			this.infillDensity.TabIndex = 4;
			this.infillDensity.Tag = "infill_sparse_density";
			this.infillDensity.TextString = "20";
			this.infillDensity.UseFocusFrame = true;
			this.infillDensity.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.infillDensity.ValueChanged += new System.EventHandler(this.infillDensity_ValueChanged);
			// 
			// infillWidth
			// 
			this.infillWidth.BackColor = System.Drawing.Color.Transparent;
			this.infillWidth.DecimalPlaces = 2;
			this.infillWidth.ErrorState = false;
			this.infillWidth.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.infillWidth.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.infillWidth.FixedText = "мм";
			this.infillWidth.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.infillWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.infillWidth.IsMixedMode = false;
			this.infillWidth.IsValueBox = true;
			this.infillWidth.Location = new System.Drawing.Point(15, 49);
			this.infillWidth.Mask = "";
			this.infillWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.infillWidth.MaximumSize = new System.Drawing.Size(0, 34);
			this.infillWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.infillWidth.MinimumSize = new System.Drawing.Size(0, 34);
			this.infillWidth.Name = "infillWidth";
			this.infillWidth.Size = new System.Drawing.Size(91, 34);
			this.infillWidth.TabIndex = 3;
			this.infillWidth.Tag = "infill_line_width";
			this.infillWidth.TextString = "0.45";
			this.infillWidth.UseFocusFrame = true;
			this.infillWidth.Value = new decimal(new int[] {
            45,
            0,
            0,
            131072});
			this.infillWidth.ValueChanged += new System.EventHandler(this.local_ValueChanged);
			// 
			// infillLayersFreqLabel
			// 
			this.infillLayersFreqLabel.AutoSize = true;
			this.infillLayersFreqLabel.BackColor = System.Drawing.Color.Transparent;
			this.infillLayersFreqLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.infillLayersFreqLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.infillLayersFreqLabel.Location = new System.Drawing.Point(12, 168);
			this.infillLayersFreqLabel.Name = "infillLayersFreqLabel";
			this.infillLayersFreqLabel.Size = new System.Drawing.Size(92, 16);
			this.infillLayersFreqLabel.TabIndex = 7;
			this.infillLayersFreqLabel.Text = "Кратность слоёв";
			// 
			// perimOverlapLabel
			// 
			this.perimOverlapLabel.BackColor = System.Drawing.Color.Transparent;
			this.perimOverlapLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.perimOverlapLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.perimOverlapLabel.Location = new System.Drawing.Point(124, 153);
			this.perimOverlapLabel.Name = "perimOverlapLabel";
			this.perimOverlapLabel.Size = new System.Drawing.Size(97, 32);
			this.perimOverlapLabel.TabIndex = 8;
			this.perimOverlapLabel.Text = "Пересечение с периметрами";
			// 
			// infillPatternLabel
			// 
			this.infillPatternLabel.AutoSize = true;
			this.infillPatternLabel.BackColor = System.Drawing.Color.Transparent;
			this.infillPatternLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.infillPatternLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.infillPatternLabel.Location = new System.Drawing.Point(12, 94);
			this.infillPatternLabel.Name = "infillPatternLabel";
			this.infillPatternLabel.Size = new System.Drawing.Size(110, 16);
			this.infillPatternLabel.TabIndex = 5;
			this.infillPatternLabel.Text = "Рисунок заполнения";
			// 
			// infillDensityLabel
			// 
			this.infillDensityLabel.AutoSize = true;
			this.infillDensityLabel.BackColor = System.Drawing.Color.Transparent;
			this.infillDensityLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.infillDensityLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.infillDensityLabel.Location = new System.Drawing.Point(124, 33);
			this.infillDensityLabel.Name = "infillDensityLabel";
			this.infillDensityLabel.Size = new System.Drawing.Size(60, 16);
			this.infillDensityLabel.TabIndex = 2;
			this.infillDensityLabel.Text = "Плотность";
			// 
			// infillWidthLabel
			// 
			this.infillWidthLabel.AutoSize = true;
			this.infillWidthLabel.BackColor = System.Drawing.Color.Transparent;
			this.infillWidthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.infillWidthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.infillWidthLabel.Location = new System.Drawing.Point(12, 33);
			this.infillWidthLabel.Name = "infillWidthLabel";
			this.infillWidthLabel.Size = new System.Drawing.Size(81, 16);
			this.infillWidthLabel.TabIndex = 1;
			this.infillWidthLabel.Text = "Ширина линии";
			// 
			// pictureBox6
			// 
			this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox6.Image = global::TaskBuilder.Properties.Resources.InfillIcon;
			this.pictureBox6.Location = new System.Drawing.Point(15, 2);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(17, 17);
			this.pictureBox6.TabIndex = 73;
			this.pictureBox6.TabStop = false;
			// 
			// infillCaptionLabel
			// 
			this.infillCaptionLabel.AutoSize = true;
			this.infillCaptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.infillCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.infillCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.infillCaptionLabel.Location = new System.Drawing.Point(41, 1);
			this.infillCaptionLabel.Name = "infillCaptionLabel";
			this.infillCaptionLabel.Size = new System.Drawing.Size(149, 18);
			this.infillCaptionLabel.TabIndex = 0;
			this.infillCaptionLabel.Text = "Внутреннее заполнение";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
			this.pictureBox1.Location = new System.Drawing.Point(0, 26);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(233, 1);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 54;
			this.pictureBox1.TabStop = false;
			// 
			// background1
			// 
			this.background1.BackColor = System.Drawing.Color.Transparent;
			this.background1.Location = new System.Drawing.Point(0, 0);
			this.background1.Name = "background1";
			this.background1.Size = new System.Drawing.Size(233, 103);
			this.background1.TabIndex = 0;
			// 
			// background1.WorkingArea
			// 
			this.background1.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.background1.WorkingArea.Controls.Add(this.pictureBox5);
			this.background1.WorkingArea.Controls.Add(this.resolutionCaptionLabel);
			this.background1.WorkingArea.Controls.Add(this.firstLayerHeightLabel);
			this.background1.WorkingArea.Controls.Add(this.layerHeightLabel);
			this.background1.WorkingArea.Controls.Add(this.firstLayerHeight);
			this.background1.WorkingArea.Controls.Add(this.layerHeight);
			this.background1.WorkingArea.Controls.Add(this.pictureBox7);
			this.background1.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.background1.WorkingArea.DoubleBuffer = true;
			this.background1.WorkingArea.IsMyBackgroundDraw = false;
			this.background1.WorkingArea.LeftBottomImage = null;
			this.background1.WorkingArea.Location = new System.Drawing.Point(0, 5);
			this.background1.WorkingArea.Name = "WorkingArea";
			this.background1.WorkingArea.RightBottomImage = null;
			this.background1.WorkingArea.Size = new System.Drawing.Size(233, 93);
			this.background1.WorkingArea.TabIndex = 2;
			// 
			// pictureBox5
			// 
			this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox5.Image = global::TaskBuilder.Properties.Resources.ResolutionIcon;
			this.pictureBox5.Location = new System.Drawing.Point(15, 2);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(17, 17);
			this.pictureBox5.TabIndex = 71;
			this.pictureBox5.TabStop = false;
			// 
			// resolutionCaptionLabel
			// 
			this.resolutionCaptionLabel.AutoSize = true;
			this.resolutionCaptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.resolutionCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.resolutionCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.resolutionCaptionLabel.Location = new System.Drawing.Point(41, 1);
			this.resolutionCaptionLabel.Name = "resolutionCaptionLabel";
			this.resolutionCaptionLabel.Size = new System.Drawing.Size(125, 18);
			this.resolutionCaptionLabel.TabIndex = 0;
			this.resolutionCaptionLabel.Text = "Разрешение печати";
			// 
			// firstLayerHeightLabel
			// 
			this.firstLayerHeightLabel.AutoSize = true;
			this.firstLayerHeightLabel.BackColor = System.Drawing.Color.Transparent;
			this.firstLayerHeightLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.firstLayerHeightLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.firstLayerHeightLabel.Location = new System.Drawing.Point(124, 33);
			this.firstLayerHeightLabel.Name = "firstLayerHeightLabel";
			this.firstLayerHeightLabel.Size = new System.Drawing.Size(73, 16);
			this.firstLayerHeightLabel.TabIndex = 2;
			this.firstLayerHeightLabel.Text = "Первый слой";
			// 
			// layerHeightLabel
			// 
			this.layerHeightLabel.AutoSize = true;
			this.layerHeightLabel.BackColor = System.Drawing.Color.Transparent;
			this.layerHeightLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.layerHeightLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.layerHeightLabel.Location = new System.Drawing.Point(12, 33);
			this.layerHeightLabel.Name = "layerHeightLabel";
			this.layerHeightLabel.Size = new System.Drawing.Size(70, 16);
			this.layerHeightLabel.TabIndex = 1;
			this.layerHeightLabel.Text = "Высота слоя";
			// 
			// firstLayerHeight
			// 
			this.firstLayerHeight.BackColor = System.Drawing.Color.Transparent;
			this.firstLayerHeight.DecimalPlaces = 2;
			this.firstLayerHeight.ErrorState = false;
			this.firstLayerHeight.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.firstLayerHeight.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.firstLayerHeight.FixedText = "мм";
			this.firstLayerHeight.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.firstLayerHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.firstLayerHeight.IsMixedMode = false;
			this.firstLayerHeight.IsValueBox = true;
			this.firstLayerHeight.Location = new System.Drawing.Point(127, 49);
			this.firstLayerHeight.Mask = "";
			this.firstLayerHeight.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.firstLayerHeight.MaximumSize = new System.Drawing.Size(0, 34);
			this.firstLayerHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.firstLayerHeight.MinimumSize = new System.Drawing.Size(0, 34);
			this.firstLayerHeight.Name = "firstLayerHeight";
			this.firstLayerHeight.Size = new System.Drawing.Size(91, 34);
			this.firstLayerHeight.TabIndex = 4;
			this.firstLayerHeight.Tag = "layer_height_0";
			this.firstLayerHeight.TextString = "0.20";
			this.firstLayerHeight.UseFocusFrame = true;
			this.firstLayerHeight.Value = new decimal(new int[] {
            20,
            0,
            0,
            131072});
			this.firstLayerHeight.ValueChanged += new System.EventHandler(this.global_ValueChanged);
			// 
			// layerHeight
			// 
			this.layerHeight.BackColor = System.Drawing.Color.Transparent;
			this.layerHeight.DecimalPlaces = 2;
			this.layerHeight.ErrorState = false;
			this.layerHeight.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			this.layerHeight.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.layerHeight.FixedText = "мм";
			this.layerHeight.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.layerHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.layerHeight.IsMixedMode = false;
			this.layerHeight.IsValueBox = true;
			this.layerHeight.Location = new System.Drawing.Point(15, 49);
			this.layerHeight.Mask = "";
			this.layerHeight.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.layerHeight.MaximumSize = new System.Drawing.Size(0, 34);
			this.layerHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.layerHeight.MinimumSize = new System.Drawing.Size(0, 34);
			this.layerHeight.Name = "layerHeight";
			this.layerHeight.Size = new System.Drawing.Size(91, 34);
			this.layerHeight.TabIndex = 3;
			this.layerHeight.Tag = "layer_height";
			this.layerHeight.TextString = "0.20";
			this.layerHeight.UseFocusFrame = true;
			this.layerHeight.Value = new decimal(new int[] {
            20,
            0,
            0,
            131072});
			this.layerHeight.ValueChanged += new System.EventHandler(this.global_ValueChanged);
			// 
			// pictureBox7
			// 
			this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox7.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
			this.pictureBox7.Location = new System.Drawing.Point(0, 26);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(233, 1);
			this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox7.TabIndex = 53;
			this.pictureBox7.TabStop = false;
			// 
			// VelraNixSemiProTab
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.supportBackground);
			this.Controls.Add(this.background5);
			this.Controls.Add(this.background3);
			this.Controls.Add(this.background4);
			this.Controls.Add(this.background2);
			this.Controls.Add(this.background1);
			this.DoubleBuffered = true;
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "VelraNixSemiProTab";
			this.Size = new System.Drawing.Size(825, 547);
			this.supportBackground.WorkingArea.ResumeLayout(false);
			this.supportBackground.WorkingArea.PerformLayout();
			this.supportBackground.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
			this.background5.WorkingArea.ResumeLayout(false);
			this.background5.WorkingArea.PerformLayout();
			this.background5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.background3.WorkingArea.ResumeLayout(false);
			this.background3.WorkingArea.PerformLayout();
			this.background3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.background4.WorkingArea.ResumeLayout(false);
			this.background4.WorkingArea.PerformLayout();
			this.background4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.background2.WorkingArea.ResumeLayout(false);
			this.background2.WorkingArea.PerformLayout();
			this.background2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.background1.WorkingArea.ResumeLayout(false);
			this.background1.WorkingArea.PerformLayout();
			this.background1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
			this.ResumeLayout(false);

        }
    }
}
