namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixOtherTab : System.Windows.Forms.UserControl
    {

#region Код, автоматически созданный конструктором форм компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VelraNixOtherTab));
            this.otherToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ironingPanel = new TaskBuilder.view.utils.Background();
            this.ironingEnable = new TaskBuilder.view.utils.CustomCheckBox();
            this.ironingPattern = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.ironingLineSpacing = new TaskBuilder.view.utils.MyTextBox();
            this.ironingLineSpacingLabel = new System.Windows.Forms.Label();
            this.ironingFlowLabel = new System.Windows.Forms.Label();
            this.ironingFlow = new TaskBuilder.view.utils.MyTextBox();
            this.ironingInset = new TaskBuilder.view.utils.MyTextBox();
            this.ironingPatternLabel = new System.Windows.Forms.Label();
            this.ironingInsetLabel = new System.Windows.Forms.Label();
            this.ironingOnlyHighestLayer = new TaskBuilder.view.utils.CustomCheckBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.generationAndPrintPanel = new TaskBuilder.view.utils.Background();
            this.fillGaps = new TaskBuilder.view.utils.CustomCheckBox();
            this.thinWallOptimization = new TaskBuilder.view.utils.CustomCheckBox();
            this.adaptiveLayerHeightEnabled = new TaskBuilder.view.utils.CustomCheckBox();
            this.adaptiveLayerHeightThreshold = new TaskBuilder.view.utils.MyTextBox();
            this.adaptiveLayerHeightThresholdLabel = new System.Windows.Forms.Label();
            this.adaptiveLayerHeightVariationStep = new TaskBuilder.view.utils.MyTextBox();
            this.adaptiveLayerHeightVariation = new TaskBuilder.view.utils.MyTextBox();
            this.adaptiveLayerHeightVariationStepLabel = new System.Windows.Forms.Label();
            this.adaptiveLayerHeightVariationLabel = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.magicPrintOrder = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.slicingTolerance = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.printAndGenerationLabel = new System.Windows.Forms.Label();
            this.magicPrintOrderLabel = new System.Windows.Forms.Label();
            this.slicingToleranceLabel = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.background1 = new TaskBuilder.view.utils.Background();
            this.smoothContours = new TaskBuilder.view.utils.CustomCheckBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.moldEnabled = new TaskBuilder.view.utils.CustomCheckBox();
            this.draftShieldEnabled = new TaskBuilder.view.utils.CustomCheckBox();
            this.magicSpiralize = new TaskBuilder.view.utils.CustomCheckBox();
            this.draftShieldHeight = new TaskBuilder.view.utils.MyTextBox();
            this.draftShieldDist = new TaskBuilder.view.utils.MyTextBox();
            this.draftShieldHeightLabel = new System.Windows.Forms.Label();
            this.draftShieldDistLabel = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.specialModesLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.background4 = new TaskBuilder.view.utils.Background();
            this.brimLocation = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.brimLocationLabel = new System.Windows.Forms.Label();
            this.brimOutsideOnly = new TaskBuilder.view.utils.CustomCheckBox();
            this.raftZOverlapLabel = new System.Windows.Forms.Label();
            this.raftZOverlap = new TaskBuilder.view.utils.MyTextBox();
            this.adhesionEnable = new TaskBuilder.view.utils.CustomCheckBox();
            this.raftMarginLabel = new System.Windows.Forms.Label();
            this.raftMargin = new TaskBuilder.view.utils.MyTextBox();
            this.raftAirgapLabel = new System.Windows.Forms.Label();
            this.raftAirgap = new TaskBuilder.view.utils.MyTextBox();
            this.skirtGapLabel = new System.Windows.Forms.Label();
            this.skirtGap = new TaskBuilder.view.utils.MyTextBox();
            this.brimWidthLabel = new System.Windows.Forms.Label();
            this.brimWidth = new TaskBuilder.view.utils.MyTextBox();
            this.adhesionExtruderNozzle = new TaskBuilder.view.utils.NozzleSelector();
            this.raftSurfaceLineWidthLabel = new System.Windows.Forms.Label();
            this.raftSurfaceLineWidth = new TaskBuilder.view.utils.MyTextBox();
            this.skirtBrimLineWidthLabel = new System.Windows.Forms.Label();
            this.skirtBrimLineWidth = new TaskBuilder.view.utils.MyTextBox();
            this.adhesionType = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.adhesionTypeLabel = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.background2 = new TaskBuilder.view.utils.Background();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.myTextBox5 = new TaskBuilder.view.utils.MyTextBox();
            this.myTextBox2 = new TaskBuilder.view.utils.MyTextBox();
            this.myTextBox1 = new TaskBuilder.view.utils.MyTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.myTextBox4 = new TaskBuilder.view.utils.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.background3 = new TaskBuilder.view.utils.Background();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.myTextBox9 = new TaskBuilder.view.utils.MyTextBox();
            this.myTextBox13 = new TaskBuilder.view.utils.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.background5 = new TaskBuilder.view.utils.Background();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.myTextBox7 = new TaskBuilder.view.utils.MyTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ironingPanel.WorkingArea.SuspendLayout();
            this.ironingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.generationAndPrintPanel.WorkingArea.SuspendLayout();
            this.generationAndPrintPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.background1.WorkingArea.SuspendLayout();
            this.background1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.background4.WorkingArea.SuspendLayout();
            this.background4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.background2.WorkingArea.SuspendLayout();
            this.background2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.background3.WorkingArea.SuspendLayout();
            this.background3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.background5.WorkingArea.SuspendLayout();
            this.background5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.SuspendLayout();
            // 
            // ironingPanel
            // 
            this.ironingPanel.BackColor = System.Drawing.Color.Transparent;
            this.ironingPanel.Location = new System.Drawing.Point(0, 251);
            this.ironingPanel.Name = "ironingPanel";
            this.ironingPanel.Size = new System.Drawing.Size(233, 205);
            this.ironingPanel.TabIndex = 1;
            // 
            // ironingPanel.WorkingArea
            // 
            this.ironingPanel.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.ironingPanel.WorkingArea.Controls.Add(this.ironingEnable);
            this.ironingPanel.WorkingArea.Controls.Add(this.ironingPattern);
            this.ironingPanel.WorkingArea.Controls.Add(this.ironingLineSpacing);
            this.ironingPanel.WorkingArea.Controls.Add(this.ironingLineSpacingLabel);
            this.ironingPanel.WorkingArea.Controls.Add(this.ironingFlowLabel);
            this.ironingPanel.WorkingArea.Controls.Add(this.ironingFlow);
            this.ironingPanel.WorkingArea.Controls.Add(this.ironingInset);
            this.ironingPanel.WorkingArea.Controls.Add(this.ironingPatternLabel);
            this.ironingPanel.WorkingArea.Controls.Add(this.ironingInsetLabel);
            this.ironingPanel.WorkingArea.Controls.Add(this.ironingOnlyHighestLayer);
            this.ironingPanel.WorkingArea.Controls.Add(this.pictureBox9);
            this.ironingPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ironingPanel.WorkingArea.DoubleBuffer = true;
            this.ironingPanel.WorkingArea.IsMyBackgroundDraw = false;
            this.ironingPanel.WorkingArea.LeftBottomImage = null;
            this.ironingPanel.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.ironingPanel.WorkingArea.Name = "WorkingArea";
            this.ironingPanel.WorkingArea.RightBottomImage = null;
            this.ironingPanel.WorkingArea.Size = new System.Drawing.Size(233, 195);
            this.ironingPanel.WorkingArea.TabIndex = 2;
            // 
            // ironingEnable
            // 
            this.ironingEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ironingEnable.AutoSize = true;
            this.ironingEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.ironingEnable.FlatAppearance.BorderSize = 0;
            this.ironingEnable.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ironingEnable.IsMixedMode = false;
            this.ironingEnable.Location = new System.Drawing.Point(15, 1);
            this.ironingEnable.Name = "ironingEnable";
            this.ironingEnable.Size = new System.Drawing.Size(112, 22);
            this.ironingEnable.TabIndex = 0;
            this.ironingEnable.Tag = "ironing_enabled";
            this.ironingEnable.Text = "Сглаживание";
            this.ironingEnable.UseVisualStyleBackColor = false;
            this.ironingEnable.CheckedChanged += new System.EventHandler(this.ironingEnable_CheckedChanged);
            // 
            // ironingPattern
            // 
            this.ironingPattern.BackColor = System.Drawing.Color.Transparent;
            this.ironingPattern.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.ironingPattern.DropDownHeight = 200;
            this.ironingPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ironingPattern.DropDownWidth = 91;
            this.ironingPattern.Enabled = false;
            this.ironingPattern.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ironingPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.ironingPattern.IsDroppedDown = false;
            this.ironingPattern.IsMixedMode = false;
            this.ironingPattern.ItemsArray = new string[0];
            this.ironingPattern.Location = new System.Drawing.Point(127, 49);
            this.ironingPattern.MaxDropDownItems = 8;
            this.ironingPattern.MaxLength = 0;
            this.ironingPattern.Name = "ironingPattern";
            this.ironingPattern.Padding = new System.Windows.Forms.Padding(5);
            this.ironingPattern.SelectedIndex = -1;
            this.ironingPattern.SelectedItem = null;
            this.ironingPattern.Size = new System.Drawing.Size(91, 34);
            this.ironingPattern.Sorted = false;
            this.ironingPattern.TabIndex = 4;
            this.ironingPattern.Tag = "ironing_pattern";
            this.ironingPattern.TransparentImage = null;
            this.ironingPattern.UseFocusFrame = true;
            this.ironingPattern.SelectedIndexChanged += new System.EventHandler(this.local_SelectedIndexChanged);
            // 
            // ironingLineSpacing
            // 
            this.ironingLineSpacing.BackColor = System.Drawing.Color.Transparent;
            this.ironingLineSpacing.DecimalPlaces = 2;
            this.ironingLineSpacing.Enabled = false;
            this.ironingLineSpacing.ErrorState = false;
            this.ironingLineSpacing.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.ironingLineSpacing.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ironingLineSpacing.FixedText = "мм";
            this.ironingLineSpacing.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ironingLineSpacing.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.ironingLineSpacing.IsMixedMode = false;
            this.ironingLineSpacing.IsValueBox = true;
            this.ironingLineSpacing.Location = new System.Drawing.Point(127, 110);
            this.ironingLineSpacing.Mask = "";
            this.ironingLineSpacing.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.ironingLineSpacing.MaximumSize = new System.Drawing.Size(0, 34);
            this.ironingLineSpacing.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.ironingLineSpacing.MinimumSize = new System.Drawing.Size(0, 34);
            this.ironingLineSpacing.Name = "ironingLineSpacing";
            this.ironingLineSpacing.Size = new System.Drawing.Size(91, 34);
            this.ironingLineSpacing.TabIndex = 8;
            this.ironingLineSpacing.Tag = "ironing_line_spacing";
            this.ironingLineSpacing.TextString = "0.10";
            this.ironingLineSpacing.UseFocusFrame = true;
            this.ironingLineSpacing.Value = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.ironingLineSpacing.ValueChanged += new System.EventHandler(this.local_ValueChanged);
            // 
            // ironingLineSpacingLabel
            // 
            this.ironingLineSpacingLabel.AutoSize = true;
            this.ironingLineSpacingLabel.BackColor = System.Drawing.Color.Transparent;
            this.ironingLineSpacingLabel.Enabled = false;
            this.ironingLineSpacingLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ironingLineSpacingLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.ironingLineSpacingLabel.Location = new System.Drawing.Point(124, 94);
            this.ironingLineSpacingLabel.Name = "ironingLineSpacingLabel";
            this.ironingLineSpacingLabel.Size = new System.Drawing.Size(99, 16);
            this.ironingLineSpacingLabel.TabIndex = 6;
            this.ironingLineSpacingLabel.Text = "Регулярный зазор";
            // 
            // ironingFlowLabel
            // 
            this.ironingFlowLabel.AutoSize = true;
            this.ironingFlowLabel.BackColor = System.Drawing.Color.Transparent;
            this.ironingFlowLabel.Enabled = false;
            this.ironingFlowLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ironingFlowLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.ironingFlowLabel.Location = new System.Drawing.Point(12, 94);
            this.ironingFlowLabel.Name = "ironingFlowLabel";
            this.ironingFlowLabel.Size = new System.Drawing.Size(87, 16);
            this.ironingFlowLabel.TabIndex = 5;
            this.ironingFlowLabel.Text = "Коэфф. подачи";
            // 
            // ironingFlow
            // 
            this.ironingFlow.BackColor = System.Drawing.Color.Transparent;
            this.ironingFlow.DecimalPlaces = 0;
            this.ironingFlow.Enabled = false;
            this.ironingFlow.ErrorState = false;
            this.ironingFlow.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.ironingFlow.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ironingFlow.FixedText = "%";
            this.ironingFlow.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ironingFlow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ironingFlow.IsMixedMode = false;
            this.ironingFlow.IsValueBox = true;
            this.ironingFlow.Location = new System.Drawing.Point(15, 110);
            this.ironingFlow.Mask = "";
            this.ironingFlow.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ironingFlow.MaximumSize = new System.Drawing.Size(0, 34);
            this.ironingFlow.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ironingFlow.MinimumSize = new System.Drawing.Size(0, 34);
            this.ironingFlow.Name = "ironingFlow";
            this.ironingFlow.Size = new System.Drawing.Size(91, 34);
            this.ironingFlow.TabIndex = 7;
            this.ironingFlow.Tag = "ironing_flow";
            this.ironingFlow.TextString = "10";
            this.ironingFlow.UseFocusFrame = true;
            this.ironingFlow.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ironingFlow.ValueChanged += new System.EventHandler(this.local_ValueChanged);
            // 
            // ironingInset
            // 
            this.ironingInset.BackColor = System.Drawing.Color.Transparent;
            this.ironingInset.DecimalPlaces = 2;
            this.ironingInset.Enabled = false;
            this.ironingInset.ErrorState = false;
            this.ironingInset.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.ironingInset.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ironingInset.FixedText = "мм";
            this.ironingInset.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ironingInset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.ironingInset.IsMixedMode = false;
            this.ironingInset.IsValueBox = true;
            this.ironingInset.Location = new System.Drawing.Point(15, 49);
            this.ironingInset.Mask = "";
            this.ironingInset.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.ironingInset.MaximumSize = new System.Drawing.Size(0, 34);
            this.ironingInset.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ironingInset.MinimumSize = new System.Drawing.Size(0, 34);
            this.ironingInset.Name = "ironingInset";
            this.ironingInset.Size = new System.Drawing.Size(91, 34);
            this.ironingInset.TabIndex = 3;
            this.ironingInset.Tag = "ironing_inset";
            this.ironingInset.TextString = "0.18";
            this.ironingInset.UseFocusFrame = true;
            this.ironingInset.Value = new decimal(new int[] {
            18,
            0,
            0,
            131072});
            this.ironingInset.ValueChanged += new System.EventHandler(this.local_ValueChanged);
            // 
            // ironingPatternLabel
            // 
            this.ironingPatternLabel.AutoSize = true;
            this.ironingPatternLabel.BackColor = System.Drawing.Color.Transparent;
            this.ironingPatternLabel.Enabled = false;
            this.ironingPatternLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ironingPatternLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.ironingPatternLabel.Location = new System.Drawing.Point(124, 33);
            this.ironingPatternLabel.Name = "ironingPatternLabel";
            this.ironingPatternLabel.Size = new System.Drawing.Size(48, 16);
            this.ironingPatternLabel.TabIndex = 2;
            this.ironingPatternLabel.Text = "Рисунок";
            // 
            // ironingInsetLabel
            // 
            this.ironingInsetLabel.AutoSize = true;
            this.ironingInsetLabel.BackColor = System.Drawing.Color.Transparent;
            this.ironingInsetLabel.Enabled = false;
            this.ironingInsetLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ironingInsetLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.ironingInsetLabel.Location = new System.Drawing.Point(12, 33);
            this.ironingInsetLabel.Name = "ironingInsetLabel";
            this.ironingInsetLabel.Size = new System.Drawing.Size(83, 16);
            this.ironingInsetLabel.TabIndex = 1;
            this.ironingInsetLabel.Text = "Отступ от края";
            // 
            // ironingOnlyHighestLayer
            // 
            this.ironingOnlyHighestLayer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ironingOnlyHighestLayer.AutoSize = true;
            this.ironingOnlyHighestLayer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.ironingOnlyHighestLayer.Enabled = false;
            this.ironingOnlyHighestLayer.FlatAppearance.BorderSize = 0;
            this.ironingOnlyHighestLayer.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ironingOnlyHighestLayer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.ironingOnlyHighestLayer.IsMixedMode = false;
            this.ironingOnlyHighestLayer.Location = new System.Drawing.Point(15, 160);
            this.ironingOnlyHighestLayer.Name = "ironingOnlyHighestLayer";
            this.ironingOnlyHighestLayer.Size = new System.Drawing.Size(191, 22);
            this.ironingOnlyHighestLayer.TabIndex = 9;
            this.ironingOnlyHighestLayer.Tag = "ironing_only_highest_layer";
            this.ironingOnlyHighestLayer.Text = "Только для верхнего слоя";
            this.ironingOnlyHighestLayer.UseVisualStyleBackColor = false;
            this.ironingOnlyHighestLayer.CheckedChanged += new System.EventHandler(this.local_CheckedChanged);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox9.Location = new System.Drawing.Point(0, 26);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(233, 1);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 54;
            this.pictureBox9.TabStop = false;
            // 
            // generationAndPrintPanel
            // 
            this.generationAndPrintPanel.BackColor = System.Drawing.Color.Transparent;
            this.generationAndPrintPanel.Location = new System.Drawing.Point(480, 0);
            this.generationAndPrintPanel.Name = "generationAndPrintPanel";
            this.generationAndPrintPanel.Size = new System.Drawing.Size(345, 278);
            this.generationAndPrintPanel.TabIndex = 3;
            // 
            // generationAndPrintPanel.WorkingArea
            // 
            this.generationAndPrintPanel.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.fillGaps);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.thinWallOptimization);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.adaptiveLayerHeightEnabled);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.adaptiveLayerHeightThreshold);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.adaptiveLayerHeightThresholdLabel);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.adaptiveLayerHeightVariationStep);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.adaptiveLayerHeightVariation);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.adaptiveLayerHeightVariationStepLabel);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.adaptiveLayerHeightVariationLabel);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.pictureBox6);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.magicPrintOrder);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.slicingTolerance);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.pictureBox5);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.printAndGenerationLabel);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.magicPrintOrderLabel);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.slicingToleranceLabel);
            this.generationAndPrintPanel.WorkingArea.Controls.Add(this.pictureBox2);
            this.generationAndPrintPanel.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generationAndPrintPanel.WorkingArea.DoubleBuffer = true;
            this.generationAndPrintPanel.WorkingArea.IsMyBackgroundDraw = false;
            this.generationAndPrintPanel.WorkingArea.LeftBottomImage = null;
            this.generationAndPrintPanel.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.generationAndPrintPanel.WorkingArea.Name = "WorkingArea";
            this.generationAndPrintPanel.WorkingArea.RightBottomImage = null;
            this.generationAndPrintPanel.WorkingArea.Size = new System.Drawing.Size(345, 268);
            this.generationAndPrintPanel.WorkingArea.TabIndex = 2;
            // 
            // fillGaps
            // 
            this.fillGaps.AutoSize = true;
            this.fillGaps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.fillGaps.FlatAppearance.BorderSize = 0;
            this.fillGaps.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.fillGaps.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.fillGaps.IsMixedMode = false;
            this.fillGaps.Location = new System.Drawing.Point(15, 189);
            this.fillGaps.Name = "fillGaps";
            this.fillGaps.Size = new System.Drawing.Size(257, 22);
            this.fillGaps.TabIndex = 6;
            this.fillGaps.Tag = "fill_perimeter_gaps";
            this.fillGaps.Text = "Заполнять щели между периметрами";
            this.fillGaps.UseVisualStyleBackColor = false;
            this.fillGaps.CheckedChanged += new System.EventHandler(this.fillGaps_CheckedChanged);
            // 
            // thinWallOptimization
            // 
            this.thinWallOptimization.AutoSize = true;
            this.thinWallOptimization.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.thinWallOptimization.FlatAppearance.BorderSize = 0;
            this.thinWallOptimization.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.thinWallOptimization.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.thinWallOptimization.IsMixedMode = false;
            this.thinWallOptimization.Location = new System.Drawing.Point(15, 157);
            this.thinWallOptimization.Name = "thinWallOptimization";
            this.thinWallOptimization.Size = new System.Drawing.Size(226, 22);
            this.thinWallOptimization.TabIndex = 5;
            this.thinWallOptimization.Tag = "travel_compensate_overlapping_walls_enabled";
            this.thinWallOptimization.Text = "Оптимизация для тонких стенок";
            this.thinWallOptimization.UseVisualStyleBackColor = false;
            this.thinWallOptimization.CheckedChanged += new System.EventHandler(this.thinWallOptimization_CheckedChanged);
            // 
            // adaptiveLayerHeightEnabled
            // 
            this.adaptiveLayerHeightEnabled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.adaptiveLayerHeightEnabled.AutoSize = true;
            this.adaptiveLayerHeightEnabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.adaptiveLayerHeightEnabled.FlatAppearance.BorderSize = 0;
            this.adaptiveLayerHeightEnabled.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.adaptiveLayerHeightEnabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.adaptiveLayerHeightEnabled.IsMixedMode = false;
            this.adaptiveLayerHeightEnabled.Location = new System.Drawing.Point(15, 180);
            this.adaptiveLayerHeightEnabled.Name = "adaptiveLayerHeightEnabled";
            this.adaptiveLayerHeightEnabled.Size = new System.Drawing.Size(175, 22);
            this.adaptiveLayerHeightEnabled.TabIndex = 7;
            this.adaptiveLayerHeightEnabled.Tag = "adaptive_layer_height_enabled";
            this.adaptiveLayerHeightEnabled.Text = "Адаптация высоты слоя";
            this.adaptiveLayerHeightEnabled.UseVisualStyleBackColor = false;
            this.adaptiveLayerHeightEnabled.CheckedChanged += new System.EventHandler(this.adaptiveLayerHeightEnabled_CheckedChanged);
            // 
            // adaptiveLayerHeightThreshold
            // 
            this.adaptiveLayerHeightThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.adaptiveLayerHeightThreshold.BackColor = System.Drawing.Color.Transparent;
            this.adaptiveLayerHeightThreshold.DecimalPlaces = 2;
            this.adaptiveLayerHeightThreshold.Enabled = false;
            this.adaptiveLayerHeightThreshold.ErrorState = false;
            this.adaptiveLayerHeightThreshold.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.adaptiveLayerHeightThreshold.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.adaptiveLayerHeightThreshold.FixedText = "мм";
            this.adaptiveLayerHeightThreshold.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.adaptiveLayerHeightThreshold.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.adaptiveLayerHeightThreshold.IsMixedMode = false;
            this.adaptiveLayerHeightThreshold.IsValueBox = true;
            this.adaptiveLayerHeightThreshold.Location = new System.Drawing.Point(239, 224);
            this.adaptiveLayerHeightThreshold.Mask = "";
            this.adaptiveLayerHeightThreshold.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.adaptiveLayerHeightThreshold.MaximumSize = new System.Drawing.Size(0, 34);
            this.adaptiveLayerHeightThreshold.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.adaptiveLayerHeightThreshold.MinimumSize = new System.Drawing.Size(0, 34);
            this.adaptiveLayerHeightThreshold.Name = "adaptiveLayerHeightThreshold";
            this.adaptiveLayerHeightThreshold.Size = new System.Drawing.Size(91, 34);
            this.adaptiveLayerHeightThreshold.TabIndex = 13;
            this.adaptiveLayerHeightThreshold.Tag = "adaptive_layer_height_threshold";
            this.adaptiveLayerHeightThreshold.TextString = "0.20";
            this.adaptiveLayerHeightThreshold.UseFocusFrame = true;
            this.adaptiveLayerHeightThreshold.Value = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.adaptiveLayerHeightThreshold.ValueChanged += new System.EventHandler(this.global_ValueChanged);
            // 
            // adaptiveLayerHeightThresholdLabel
            // 
            this.adaptiveLayerHeightThresholdLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.adaptiveLayerHeightThresholdLabel.AutoSize = true;
            this.adaptiveLayerHeightThresholdLabel.BackColor = System.Drawing.Color.Transparent;
            this.adaptiveLayerHeightThresholdLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.adaptiveLayerHeightThresholdLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.adaptiveLayerHeightThresholdLabel.Location = new System.Drawing.Point(236, 208);
            this.adaptiveLayerHeightThresholdLabel.Name = "adaptiveLayerHeightThresholdLabel";
            this.adaptiveLayerHeightThresholdLabel.Size = new System.Drawing.Size(94, 16);
            this.adaptiveLayerHeightThresholdLabel.TabIndex = 10;
            this.adaptiveLayerHeightThresholdLabel.Text = "Порог адаптации";
            // 
            // adaptiveLayerHeightVariationStep
            // 
            this.adaptiveLayerHeightVariationStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.adaptiveLayerHeightVariationStep.BackColor = System.Drawing.Color.Transparent;
            this.adaptiveLayerHeightVariationStep.DecimalPlaces = 2;
            this.adaptiveLayerHeightVariationStep.Enabled = false;
            this.adaptiveLayerHeightVariationStep.ErrorState = false;
            this.adaptiveLayerHeightVariationStep.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.adaptiveLayerHeightVariationStep.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.adaptiveLayerHeightVariationStep.FixedText = "мм";
            this.adaptiveLayerHeightVariationStep.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.adaptiveLayerHeightVariationStep.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.adaptiveLayerHeightVariationStep.IsMixedMode = false;
            this.adaptiveLayerHeightVariationStep.IsValueBox = true;
            this.adaptiveLayerHeightVariationStep.Location = new System.Drawing.Point(127, 224);
            this.adaptiveLayerHeightVariationStep.Mask = "";
            this.adaptiveLayerHeightVariationStep.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.adaptiveLayerHeightVariationStep.MaximumSize = new System.Drawing.Size(0, 34);
            this.adaptiveLayerHeightVariationStep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.adaptiveLayerHeightVariationStep.MinimumSize = new System.Drawing.Size(0, 34);
            this.adaptiveLayerHeightVariationStep.Name = "adaptiveLayerHeightVariationStep";
            this.adaptiveLayerHeightVariationStep.Size = new System.Drawing.Size(91, 34);
            this.adaptiveLayerHeightVariationStep.TabIndex = 12;
            this.adaptiveLayerHeightVariationStep.Tag = "adaptive_layer_height_variation_step";
            this.adaptiveLayerHeightVariationStep.TextString = "0.10";
            this.adaptiveLayerHeightVariationStep.UseFocusFrame = true;
            this.adaptiveLayerHeightVariationStep.Value = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.adaptiveLayerHeightVariationStep.ValueChanged += new System.EventHandler(this.global_ValueChanged);
            // 
            // adaptiveLayerHeightVariation
            // 
            this.adaptiveLayerHeightVariation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.adaptiveLayerHeightVariation.BackColor = System.Drawing.Color.Transparent;
            this.adaptiveLayerHeightVariation.DecimalPlaces = 2;
            this.adaptiveLayerHeightVariation.Enabled = false;
            this.adaptiveLayerHeightVariation.ErrorState = false;
            this.adaptiveLayerHeightVariation.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.adaptiveLayerHeightVariation.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.adaptiveLayerHeightVariation.FixedText = "мм";
            this.adaptiveLayerHeightVariation.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.adaptiveLayerHeightVariation.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.adaptiveLayerHeightVariation.IsMixedMode = false;
            this.adaptiveLayerHeightVariation.IsValueBox = true;
            this.adaptiveLayerHeightVariation.Location = new System.Drawing.Point(15, 224);
            this.adaptiveLayerHeightVariation.Mask = "";
            this.adaptiveLayerHeightVariation.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.adaptiveLayerHeightVariation.MaximumSize = new System.Drawing.Size(0, 34);
            this.adaptiveLayerHeightVariation.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.adaptiveLayerHeightVariation.MinimumSize = new System.Drawing.Size(0, 34);
            this.adaptiveLayerHeightVariation.Name = "adaptiveLayerHeightVariation";
            this.adaptiveLayerHeightVariation.Size = new System.Drawing.Size(91, 34);
            this.adaptiveLayerHeightVariation.TabIndex = 11;
            this.adaptiveLayerHeightVariation.Tag = "adaptive_layer_height_variation";
            this.adaptiveLayerHeightVariation.TextString = "0.20";
            this.adaptiveLayerHeightVariation.UseFocusFrame = true;
            this.adaptiveLayerHeightVariation.Value = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.adaptiveLayerHeightVariation.ValueChanged += new System.EventHandler(this.global_ValueChanged);
            // 
            // adaptiveLayerHeightVariationStepLabel
            // 
            this.adaptiveLayerHeightVariationStepLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.adaptiveLayerHeightVariationStepLabel.AutoSize = true;
            this.adaptiveLayerHeightVariationStepLabel.BackColor = System.Drawing.Color.Transparent;
            this.adaptiveLayerHeightVariationStepLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.adaptiveLayerHeightVariationStepLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.adaptiveLayerHeightVariationStepLabel.Location = new System.Drawing.Point(124, 208);
            this.adaptiveLayerHeightVariationStepLabel.Name = "adaptiveLayerHeightVariationStepLabel";
            this.adaptiveLayerHeightVariationStepLabel.Size = new System.Drawing.Size(80, 16);
            this.adaptiveLayerHeightVariationStepLabel.TabIndex = 9;
            this.adaptiveLayerHeightVariationStepLabel.Text = "Шаг вариации";
            // 
            // adaptiveLayerHeightVariationLabel
            // 
            this.adaptiveLayerHeightVariationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.adaptiveLayerHeightVariationLabel.AutoSize = true;
            this.adaptiveLayerHeightVariationLabel.BackColor = System.Drawing.Color.Transparent;
            this.adaptiveLayerHeightVariationLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.adaptiveLayerHeightVariationLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.adaptiveLayerHeightVariationLabel.Location = new System.Drawing.Point(12, 208);
            this.adaptiveLayerHeightVariationLabel.Name = "adaptiveLayerHeightVariationLabel";
            this.adaptiveLayerHeightVariationLabel.Size = new System.Drawing.Size(97, 16);
            this.adaptiveLayerHeightVariationLabel.TabIndex = 8;
            this.adaptiveLayerHeightVariationLabel.Text = "Вариация высоты";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox6.Location = new System.Drawing.Point(0, 167);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(345, 1);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 107;
            this.pictureBox6.TabStop = false;
            // 
            // magicPrintOrder
            // 
            this.magicPrintOrder.BackColor = System.Drawing.Color.Transparent;
            this.magicPrintOrder.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.magicPrintOrder.DropDownHeight = 200;
            this.magicPrintOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.magicPrintOrder.DropDownWidth = 203;
            this.magicPrintOrder.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.magicPrintOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.magicPrintOrder.IsDroppedDown = false;
            this.magicPrintOrder.IsMixedMode = false;
            this.magicPrintOrder.ItemsArray = new string[0];
            this.magicPrintOrder.Location = new System.Drawing.Point(15, 110);
            this.magicPrintOrder.MaxDropDownItems = 8;
            this.magicPrintOrder.MaxLength = 0;
            this.magicPrintOrder.Name = "magicPrintOrder";
            this.magicPrintOrder.Padding = new System.Windows.Forms.Padding(5);
            this.magicPrintOrder.SelectedIndex = -1;
            this.magicPrintOrder.SelectedItem = null;
            this.magicPrintOrder.Size = new System.Drawing.Size(203, 34);
            this.magicPrintOrder.Sorted = false;
            this.magicPrintOrder.TabIndex = 4;
            this.magicPrintOrder.Tag = "magic_print_order";
            this.magicPrintOrder.TransparentImage = null;
            this.magicPrintOrder.UseFocusFrame = true;
            this.magicPrintOrder.SelectedIndexChanged += new System.EventHandler(this.global_SelectedIndexChanged);
            // 
            // slicingTolerance
            // 
            this.slicingTolerance.BackColor = System.Drawing.Color.Transparent;
            this.slicingTolerance.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.slicingTolerance.DropDownHeight = 200;
            this.slicingTolerance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.slicingTolerance.DropDownWidth = 203;
            this.slicingTolerance.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.slicingTolerance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.slicingTolerance.IsDroppedDown = false;
            this.slicingTolerance.IsMixedMode = false;
            this.slicingTolerance.ItemsArray = new string[0];
            this.slicingTolerance.Location = new System.Drawing.Point(15, 49);
            this.slicingTolerance.MaxDropDownItems = 8;
            this.slicingTolerance.MaxLength = 0;
            this.slicingTolerance.Name = "slicingTolerance";
            this.slicingTolerance.Padding = new System.Windows.Forms.Padding(5);
            this.slicingTolerance.SelectedIndex = -1;
            this.slicingTolerance.SelectedItem = null;
            this.slicingTolerance.Size = new System.Drawing.Size(203, 34);
            this.slicingTolerance.Sorted = false;
            this.slicingTolerance.TabIndex = 2;
            this.slicingTolerance.Tag = "slicing_tolerance";
            this.slicingTolerance.TransparentImage = null;
            this.slicingTolerance.UseFocusFrame = true;
            this.slicingTolerance.SelectedIndexChanged += new System.EventHandler(this.local_SelectedIndexChanged);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::TaskBuilder.Properties.Resources.MakeAndPrintIcon;
            this.pictureBox5.Location = new System.Drawing.Point(15, 2);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(17, 17);
            this.pictureBox5.TabIndex = 104;
            this.pictureBox5.TabStop = false;
            // 
            // printAndGenerationLabel
            // 
            this.printAndGenerationLabel.AutoSize = true;
            this.printAndGenerationLabel.BackColor = System.Drawing.Color.Transparent;
            this.printAndGenerationLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.printAndGenerationLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.printAndGenerationLabel.Location = new System.Drawing.Point(41, 1);
            this.printAndGenerationLabel.Name = "printAndGenerationLabel";
            this.printAndGenerationLabel.Size = new System.Drawing.Size(127, 18);
            this.printAndGenerationLabel.TabIndex = 0;
            this.printAndGenerationLabel.Text = "Генерация и печать";
            // 
            // magicPrintOrderLabel
            // 
            this.magicPrintOrderLabel.AutoSize = true;
            this.magicPrintOrderLabel.BackColor = System.Drawing.Color.Transparent;
            this.magicPrintOrderLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.magicPrintOrderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.magicPrintOrderLabel.Location = new System.Drawing.Point(12, 94);
            this.magicPrintOrderLabel.Name = "magicPrintOrderLabel";
            this.magicPrintOrderLabel.Size = new System.Drawing.Size(89, 16);
            this.magicPrintOrderLabel.TabIndex = 3;
            this.magicPrintOrderLabel.Text = "Порядок печати";
            // 
            // slicingToleranceLabel
            // 
            this.slicingToleranceLabel.AutoSize = true;
            this.slicingToleranceLabel.BackColor = System.Drawing.Color.Transparent;
            this.slicingToleranceLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.slicingToleranceLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.slicingToleranceLabel.Location = new System.Drawing.Point(12, 33);
            this.slicingToleranceLabel.Name = "slicingToleranceLabel";
            this.slicingToleranceLabel.Size = new System.Drawing.Size(118, 16);
            this.slicingToleranceLabel.TabIndex = 1;
            this.slicingToleranceLabel.Text = "Тип нарезки моделей";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox2.Location = new System.Drawing.Point(0, 26);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(345, 1);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 53;
            this.pictureBox2.TabStop = false;
            // 
            // background1
            // 
            this.background1.BackColor = System.Drawing.Color.Transparent;
            this.background1.Location = new System.Drawing.Point(240, 0);
            this.background1.Name = "background1";
            this.background1.Size = new System.Drawing.Size(233, 278);
            this.background1.TabIndex = 2;
            // 
            // background1.WorkingArea
            // 
            this.background1.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.background1.WorkingArea.Controls.Add(this.smoothContours);
            this.background1.WorkingArea.Controls.Add(this.pictureBox8);
            this.background1.WorkingArea.Controls.Add(this.moldEnabled);
            this.background1.WorkingArea.Controls.Add(this.draftShieldEnabled);
            this.background1.WorkingArea.Controls.Add(this.magicSpiralize);
            this.background1.WorkingArea.Controls.Add(this.draftShieldHeight);
            this.background1.WorkingArea.Controls.Add(this.draftShieldDist);
            this.background1.WorkingArea.Controls.Add(this.draftShieldHeightLabel);
            this.background1.WorkingArea.Controls.Add(this.draftShieldDistLabel);
            this.background1.WorkingArea.Controls.Add(this.pictureBox7);
            this.background1.WorkingArea.Controls.Add(this.pictureBox4);
            this.background1.WorkingArea.Controls.Add(this.specialModesLabel);
            this.background1.WorkingArea.Controls.Add(this.pictureBox1);
            this.background1.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.background1.WorkingArea.DoubleBuffer = true;
            this.background1.WorkingArea.IsMyBackgroundDraw = false;
            this.background1.WorkingArea.LeftBottomImage = null;
            this.background1.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.background1.WorkingArea.Name = "WorkingArea";
            this.background1.WorkingArea.RightBottomImage = null;
            this.background1.WorkingArea.Size = new System.Drawing.Size(233, 268);
            this.background1.WorkingArea.TabIndex = 2;
            // 
            // smoothContours
            // 
            this.smoothContours.AutoSize = true;
            this.smoothContours.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.smoothContours.FlatAppearance.BorderSize = 0;
            this.smoothContours.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.smoothContours.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.smoothContours.IsMixedMode = false;
            this.smoothContours.Location = new System.Drawing.Point(15, 73);
            this.smoothContours.Name = "smoothContours";
            this.smoothContours.Size = new System.Drawing.Size(180, 22);
            this.smoothContours.TabIndex = 2;
            this.smoothContours.Tag = "smooth_spiralized_contours";
            this.smoothContours.Text = "Сглаживание переходов";
            this.smoothContours.UseVisualStyleBackColor = false;
            this.smoothContours.CheckedChanged += new System.EventHandler(this.global_CheckedChanged);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox8.Location = new System.Drawing.Point(0, 152);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(233, 1);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 106;
            this.pictureBox8.TabStop = false;
            // 
            // moldEnabled
            // 
            this.moldEnabled.AutoSize = true;
            this.moldEnabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.moldEnabled.FlatAppearance.BorderSize = 0;
            this.moldEnabled.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.moldEnabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.moldEnabled.IsMixedMode = false;
            this.moldEnabled.Location = new System.Drawing.Point(15, 120);
            this.moldEnabled.Name = "moldEnabled";
            this.moldEnabled.Size = new System.Drawing.Size(157, 22);
            this.moldEnabled.TabIndex = 3;
            this.moldEnabled.Tag = "mold_enabled";
            this.moldEnabled.Text = "Реверсивная модель";
            this.moldEnabled.UseVisualStyleBackColor = false;
            this.moldEnabled.CheckedChanged += new System.EventHandler(this.local_CheckedChanged);
            // 
            // draftShieldEnabled
            // 
            this.draftShieldEnabled.AutoSize = true;
            this.draftShieldEnabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.draftShieldEnabled.FlatAppearance.BorderSize = 0;
            this.draftShieldEnabled.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.draftShieldEnabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.draftShieldEnabled.IsMixedMode = false;
            this.draftShieldEnabled.Location = new System.Drawing.Point(15, 167);
            this.draftShieldEnabled.Name = "draftShieldEnabled";
            this.draftShieldEnabled.Size = new System.Drawing.Size(119, 22);
            this.draftShieldEnabled.TabIndex = 4;
            this.draftShieldEnabled.Tag = "draft_shield_enabled";
            this.draftShieldEnabled.Text = "Защитный щит";
            this.draftShieldEnabled.UseVisualStyleBackColor = false;
            this.draftShieldEnabled.CheckedChanged += new System.EventHandler(this.draftShieldEnabled_CheckedChanged);
            // 
            // magicSpiralize
            // 
            this.magicSpiralize.AutoSize = true;
            this.magicSpiralize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.magicSpiralize.FlatAppearance.BorderSize = 0;
            this.magicSpiralize.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.magicSpiralize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.magicSpiralize.IsMixedMode = false;
            this.magicSpiralize.Location = new System.Drawing.Point(15, 41);
            this.magicSpiralize.Name = "magicSpiralize";
            this.magicSpiralize.Size = new System.Drawing.Size(113, 22);
            this.magicSpiralize.TabIndex = 1;
            this.magicSpiralize.Tag = "magic_spiralize";
            this.magicSpiralize.Text = "Режим \"Ваза\"";
            this.magicSpiralize.UseVisualStyleBackColor = false;
            this.magicSpiralize.CheckedChanged += new System.EventHandler(this.magicSpiralize_CheckedChanged);
            // 
            // draftShieldHeight
            // 
            this.draftShieldHeight.BackColor = System.Drawing.Color.Transparent;
            this.draftShieldHeight.DecimalPlaces = 0;
            this.draftShieldHeight.Enabled = false;
            this.draftShieldHeight.ErrorState = false;
            this.draftShieldHeight.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.draftShieldHeight.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.draftShieldHeight.FixedText = "мм";
            this.draftShieldHeight.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.draftShieldHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.draftShieldHeight.IsMixedMode = false;
            this.draftShieldHeight.IsValueBox = true;
            this.draftShieldHeight.Location = new System.Drawing.Point(127, 224);
            this.draftShieldHeight.Mask = "";
            this.draftShieldHeight.Maximum = new decimal(new int[] {
            610,
            0,
            0,
            0});
            this.draftShieldHeight.MaximumSize = new System.Drawing.Size(0, 34);
            this.draftShieldHeight.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.draftShieldHeight.MinimumSize = new System.Drawing.Size(0, 34);
            this.draftShieldHeight.Name = "draftShieldHeight";
            this.draftShieldHeight.Size = new System.Drawing.Size(91, 34);
            this.draftShieldHeight.TabIndex = 8;
            this.draftShieldHeight.Tag = "draft_shield_height";
            this.draftShieldHeight.TextString = "150";
            this.draftShieldHeight.UseFocusFrame = true;
            this.draftShieldHeight.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.draftShieldHeight.ValueChanged += new System.EventHandler(this.global_ValueChanged);
            // 
            // draftShieldDist
            // 
            this.draftShieldDist.BackColor = System.Drawing.Color.Transparent;
            this.draftShieldDist.DecimalPlaces = 0;
            this.draftShieldDist.Enabled = false;
            this.draftShieldDist.ErrorState = false;
            this.draftShieldDist.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.draftShieldDist.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.draftShieldDist.FixedText = "мм";
            this.draftShieldDist.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.draftShieldDist.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.draftShieldDist.IsMixedMode = false;
            this.draftShieldDist.IsValueBox = true;
            this.draftShieldDist.Location = new System.Drawing.Point(15, 224);
            this.draftShieldDist.Mask = "";
            this.draftShieldDist.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.draftShieldDist.MaximumSize = new System.Drawing.Size(0, 34);
            this.draftShieldDist.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.draftShieldDist.MinimumSize = new System.Drawing.Size(0, 34);
            this.draftShieldDist.Name = "draftShieldDist";
            this.draftShieldDist.Size = new System.Drawing.Size(91, 34);
            this.draftShieldDist.TabIndex = 7;
            this.draftShieldDist.Tag = "draft_shield_dist";
            this.draftShieldDist.TextString = "10";
            this.draftShieldDist.UseFocusFrame = true;
            this.draftShieldDist.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.draftShieldDist.ValueChanged += new System.EventHandler(this.global_ValueChanged);
            // 
            // draftShieldHeightLabel
            // 
            this.draftShieldHeightLabel.BackColor = System.Drawing.Color.Transparent;
            this.draftShieldHeightLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.draftShieldHeightLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.draftShieldHeightLabel.Location = new System.Drawing.Point(124, 193);
            this.draftShieldHeightLabel.Name = "draftShieldHeightLabel";
            this.draftShieldHeightLabel.Size = new System.Drawing.Size(91, 32);
            this.draftShieldHeightLabel.TabIndex = 6;
            this.draftShieldHeightLabel.Text = "Высота защитного щита";
            // 
            // draftShieldDistLabel
            // 
            this.draftShieldDistLabel.BackColor = System.Drawing.Color.Transparent;
            this.draftShieldDistLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.draftShieldDistLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.draftShieldDistLabel.Location = new System.Drawing.Point(12, 193);
            this.draftShieldDistLabel.Name = "draftShieldDistLabel";
            this.draftShieldDistLabel.Size = new System.Drawing.Size(91, 32);
            this.draftShieldDistLabel.TabIndex = 5;
            this.draftShieldDistLabel.Text = "Расстояние от модели";
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox7.Location = new System.Drawing.Point(0, 105);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(233, 1);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 105;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::TaskBuilder.Properties.Resources.SpecialIcon;
            this.pictureBox4.Location = new System.Drawing.Point(15, 2);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(17, 17);
            this.pictureBox4.TabIndex = 104;
            this.pictureBox4.TabStop = false;
            // 
            // specialModesLabel
            // 
            this.specialModesLabel.AutoSize = true;
            this.specialModesLabel.BackColor = System.Drawing.Color.Transparent;
            this.specialModesLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.specialModesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.specialModesLabel.Location = new System.Drawing.Point(41, 1);
            this.specialModesLabel.Name = "specialModesLabel";
            this.specialModesLabel.Size = new System.Drawing.Size(106, 18);
            this.specialModesLabel.TabIndex = 0;
            this.specialModesLabel.Text = "Особые режимы";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox1.Location = new System.Drawing.Point(0, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(233, 1);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 53;
            this.pictureBox1.TabStop = false;
            // 
            // background4
            // 
            this.background4.BackColor = System.Drawing.Color.Transparent;
            this.background4.Location = new System.Drawing.Point(0, 0);
            this.background4.Name = "background4";
            this.background4.Size = new System.Drawing.Size(233, 244);
            this.background4.TabIndex = 0;
            // 
            // background4.WorkingArea
            // 
            this.background4.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.background4.WorkingArea.Controls.Add(this.brimLocation);
            this.background4.WorkingArea.Controls.Add(this.brimLocationLabel);
            this.background4.WorkingArea.Controls.Add(this.brimOutsideOnly);
            this.background4.WorkingArea.Controls.Add(this.raftZOverlapLabel);
            this.background4.WorkingArea.Controls.Add(this.raftZOverlap);
            this.background4.WorkingArea.Controls.Add(this.adhesionEnable);
            this.background4.WorkingArea.Controls.Add(this.raftMarginLabel);
            this.background4.WorkingArea.Controls.Add(this.raftMargin);
            this.background4.WorkingArea.Controls.Add(this.raftAirgapLabel);
            this.background4.WorkingArea.Controls.Add(this.raftAirgap);
            this.background4.WorkingArea.Controls.Add(this.skirtGapLabel);
            this.background4.WorkingArea.Controls.Add(this.skirtGap);
            this.background4.WorkingArea.Controls.Add(this.brimWidthLabel);
            this.background4.WorkingArea.Controls.Add(this.brimWidth);
            this.background4.WorkingArea.Controls.Add(this.adhesionExtruderNozzle);
            this.background4.WorkingArea.Controls.Add(this.raftSurfaceLineWidthLabel);
            this.background4.WorkingArea.Controls.Add(this.raftSurfaceLineWidth);
            this.background4.WorkingArea.Controls.Add(this.skirtBrimLineWidthLabel);
            this.background4.WorkingArea.Controls.Add(this.skirtBrimLineWidth);
            this.background4.WorkingArea.Controls.Add(this.adhesionType);
            this.background4.WorkingArea.Controls.Add(this.adhesionTypeLabel);
            this.background4.WorkingArea.Controls.Add(this.pictureBox3);
            this.background4.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.background4.WorkingArea.DoubleBuffer = true;
            this.background4.WorkingArea.IsMyBackgroundDraw = false;
            this.background4.WorkingArea.LeftBottomImage = null;
            this.background4.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.background4.WorkingArea.Name = "WorkingArea";
            this.background4.WorkingArea.RightBottomImage = null;
            this.background4.WorkingArea.Size = new System.Drawing.Size(233, 234);
            this.background4.WorkingArea.TabIndex = 2;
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
            this.brimLocation.Location = new System.Drawing.Point(15, 171);
            this.brimLocation.MaxDropDownItems = 8;
            this.brimLocation.MaxLength = 0;
            this.brimLocation.Name = "brimLocation";
            this.brimLocation.Padding = new System.Windows.Forms.Padding(5);
            this.brimLocation.SelectedIndex = -1;
            this.brimLocation.SelectedItem = null;
            this.brimLocation.Size = new System.Drawing.Size(203, 34);
            this.brimLocation.Sorted = false;
            this.brimLocation.TabIndex = 8;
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
            this.brimLocationLabel.Location = new System.Drawing.Point(12, 155);
            this.brimLocationLabel.Name = "brimLocationLabel";
            this.brimLocationLabel.Size = new System.Drawing.Size(70, 16);
            this.brimLocationLabel.TabIndex = 8;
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
            this.brimOutsideOnly.TabIndex = 8;
            this.brimOutsideOnly.Tag = "brim_outside_only";
            this.brimOutsideOnly.Text = "Строить только наружу";
            this.brimOutsideOnly.UseVisualStyleBackColor = false;
            this.brimOutsideOnly.Visible = false;
            this.brimOutsideOnly.CheckedChanged += new System.EventHandler(this.extruder_CheckedChanged);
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
            this.raftZOverlapLabel.TabIndex = 9;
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
            this.raftZOverlap.TabIndex = 11;
            this.raftZOverlap.Tag = "layer_0_z_overlap";
            this.raftZOverlap.TextString = "0.50";
            this.raftZOverlap.UseFocusFrame = true;
            this.raftZOverlap.Value = new decimal(new int[] {
            50,
            0,
            0,
            131072});
            this.raftZOverlap.Visible = false;
            this.raftZOverlap.ValueChanged += new System.EventHandler(this.extruder_ValueChanged);
            // 
            // adhesionEnable
            // 
            this.adhesionEnable.Anchor = System.Windows.Forms.AnchorStyles.None;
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
            this.raftMargin.TabIndex = 7;
            this.raftMargin.Tag = "raft_margin";
            this.raftMargin.TextString = "0.00";
            this.raftMargin.UseFocusFrame = true;
            this.raftMargin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.raftMargin.Visible = false;
            this.raftMargin.ValueChanged += new System.EventHandler(this.extruder_ValueChanged);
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
            this.raftAirgapLabel.TabIndex = 8;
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
            this.raftAirgap.TabIndex = 10;
            this.raftAirgap.Tag = "raft_airgap";
            this.raftAirgap.TextString = "0.50";
            this.raftAirgap.UseFocusFrame = true;
            this.raftAirgap.Value = new decimal(new int[] {
            50,
            0,
            0,
            131072});
            this.raftAirgap.Visible = false;
            this.raftAirgap.ValueChanged += new System.EventHandler(this.extruder_ValueChanged);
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
            this.skirtGapLabel.TabIndex = 111;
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
            this.skirtGap.TabIndex = 7;
            this.skirtGap.Tag = "skirt_gap";
            this.skirtGap.TextString = "0";
            this.skirtGap.UseFocusFrame = true;
            this.skirtGap.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.skirtGap.Visible = false;
            this.skirtGap.ValueChanged += new System.EventHandler(this.extruder_ValueChanged);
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
            this.brimWidth.TabIndex = 7;
            this.brimWidth.Tag = "brim_width";
            this.brimWidth.TextString = "0.50";
            this.brimWidth.UseFocusFrame = true;
            this.brimWidth.Value = new decimal(new int[] {
            50,
            0,
            0,
            131072});
            this.brimWidth.Visible = false;
            this.brimWidth.ValueChanged += new System.EventHandler(this.extruder_ValueChanged);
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
            this.adhesionExtruderNozzle.State = TaskBuilder.view.utils.NozzleSelectorState.nssFirst;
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
            this.raftSurfaceLineWidthLabel.TabIndex = 4;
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
            this.raftSurfaceLineWidth.TabIndex = 6;
            this.raftSurfaceLineWidth.Tag = "raft_surface_line_width";
            this.raftSurfaceLineWidth.TextString = "0.50";
            this.raftSurfaceLineWidth.UseFocusFrame = true;
            this.raftSurfaceLineWidth.Value = new decimal(new int[] {
            50,
            0,
            0,
            131072});
            this.raftSurfaceLineWidth.Visible = false;
            this.raftSurfaceLineWidth.ValueChanged += new System.EventHandler(this.extruder_ValueChanged);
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
            this.skirtBrimLineWidthLabel.TabIndex = 99;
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
            this.skirtBrimLineWidth.TabIndex = 6;
            this.skirtBrimLineWidth.Tag = "skirt_brim_line_width";
            this.skirtBrimLineWidth.TextString = "0.50";
            this.skirtBrimLineWidth.UseFocusFrame = true;
            this.skirtBrimLineWidth.Value = new decimal(new int[] {
            50,
            0,
            0,
            131072});
            this.skirtBrimLineWidth.Visible = false;
            this.skirtBrimLineWidth.ValueChanged += new System.EventHandler(this.extruder_ValueChanged);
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
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox3.Location = new System.Drawing.Point(0, 26);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(233, 1);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 53;
            this.pictureBox3.TabStop = false;
            // 
            // background2
            // 
            this.background2.BackColor = System.Drawing.Color.Transparent;
            this.background2.Location = new System.Drawing.Point(366, 284);
            this.background2.Name = "background2";
            this.background2.Size = new System.Drawing.Size(226, 172);
            this.background2.TabIndex = 4;
            this.background2.Visible = false;
            // 
            // background2.WorkingArea
            // 
            this.background2.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.background2.WorkingArea.Controls.Add(this.label10);
            this.background2.WorkingArea.Controls.Add(this.pictureBox11);
            this.background2.WorkingArea.Controls.Add(this.myTextBox5);
            this.background2.WorkingArea.Controls.Add(this.myTextBox2);
            this.background2.WorkingArea.Controls.Add(this.myTextBox1);
            this.background2.WorkingArea.Controls.Add(this.label6);
            this.background2.WorkingArea.Controls.Add(this.label3);
            this.background2.WorkingArea.Controls.Add(this.label1);
            this.background2.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.background2.WorkingArea.DoubleBuffer = true;
            this.background2.WorkingArea.IsMyBackgroundDraw = false;
            this.background2.WorkingArea.LeftBottomImage = null;
            this.background2.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.background2.WorkingArea.Name = "WorkingArea";
            this.background2.WorkingArea.RightBottomImage = null;
            this.background2.WorkingArea.Size = new System.Drawing.Size(226, 162);
            this.background2.WorkingArea.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.label10.Location = new System.Drawing.Point(86, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 18);
            this.label10.TabIndex = 56;
            this.label10.Text = "Модель";
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox11.Location = new System.Drawing.Point(0, 20);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(233, 1);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabIndex = 55;
            this.pictureBox11.TabStop = false;
            // 
            // myTextBox5
            // 
            this.myTextBox5.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox5.DecimalPlaces = 0;
            this.myTextBox5.ErrorState = false;
            this.myTextBox5.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.myTextBox5.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myTextBox5.FixedText = "";
            this.myTextBox5.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myTextBox5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.myTextBox5.IsMixedMode = false;
            this.myTextBox5.IsValueBox = true;
            this.myTextBox5.Location = new System.Drawing.Point(121, 61);
            this.myTextBox5.Mask = "";
            this.myTextBox5.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.myTextBox5.MaximumSize = new System.Drawing.Size(0, 34);
            this.myTextBox5.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.myTextBox5.MinimumSize = new System.Drawing.Size(0, 34);
            this.myTextBox5.Name = "myTextBox5";
            this.myTextBox5.Size = new System.Drawing.Size(91, 34);
            this.myTextBox5.TabIndex = 12;
            this.myTextBox5.Tag = "ironing_flow";
            this.myTextBox5.TextString = "7000";
            this.myTextBox5.UseFocusFrame = true;
            this.myTextBox5.Value = new decimal(new int[] {
            7000,
            0,
            0,
            0});
            this.myTextBox5.ValueChanged += new System.EventHandler(this.myTextBox5_ValueChanged);
            // 
            // myTextBox2
            // 
            this.myTextBox2.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox2.DecimalPlaces = 0;
            this.myTextBox2.ErrorState = false;
            this.myTextBox2.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.myTextBox2.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myTextBox2.FixedText = "";
            this.myTextBox2.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myTextBox2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.myTextBox2.IsMixedMode = false;
            this.myTextBox2.IsValueBox = true;
            this.myTextBox2.Location = new System.Drawing.Point(15, 123);
            this.myTextBox2.Mask = "";
            this.myTextBox2.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.myTextBox2.MaximumSize = new System.Drawing.Size(0, 34);
            this.myTextBox2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.myTextBox2.MinimumSize = new System.Drawing.Size(0, 34);
            this.myTextBox2.Name = "myTextBox2";
            this.myTextBox2.Size = new System.Drawing.Size(91, 34);
            this.myTextBox2.TabIndex = 9;
            this.myTextBox2.Tag = "ironing_flow";
            this.myTextBox2.TextString = "5000";
            this.myTextBox2.UseFocusFrame = true;
            this.myTextBox2.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.myTextBox2.ValueChanged += new System.EventHandler(this.myTextBox2_ValueChanged);
            // 
            // myTextBox1
            // 
            this.myTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox1.DecimalPlaces = 0;
            this.myTextBox1.ErrorState = false;
            this.myTextBox1.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.myTextBox1.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myTextBox1.FixedText = "";
            this.myTextBox1.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myTextBox1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.myTextBox1.IsMixedMode = false;
            this.myTextBox1.IsValueBox = true;
            this.myTextBox1.Location = new System.Drawing.Point(15, 61);
            this.myTextBox1.Mask = "";
            this.myTextBox1.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.myTextBox1.MaximumSize = new System.Drawing.Size(0, 34);
            this.myTextBox1.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.myTextBox1.MinimumSize = new System.Drawing.Size(0, 34);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new System.Drawing.Size(91, 34);
            this.myTextBox1.TabIndex = 8;
            this.myTextBox1.Tag = "ironing_flow";
            this.myTextBox1.TextString = "500";
            this.myTextBox1.UseFocusFrame = true;
            this.myTextBox1.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.myTextBox1.ValueChanged += new System.EventHandler(this.myTextBox1_ValueChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.label6.Location = new System.Drawing.Point(118, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 32);
            this.label6.TabIndex = 23;
            this.label6.Text = "Infill/ extra walls";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.label3.Location = new System.Drawing.Point(12, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 16);
            this.label3.TabIndex = 20;
            this.label3.Text = "Sub skin/walls";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 32);
            this.label1.TabIndex = 18;
            this.label1.Text = "Ext skin/walls/ seam/ironing";
            // 
            // myTextBox4
            // 
            this.myTextBox4.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox4.DecimalPlaces = 0;
            this.myTextBox4.ErrorState = false;
            this.myTextBox4.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.myTextBox4.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myTextBox4.FixedText = "";
            this.myTextBox4.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myTextBox4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.myTextBox4.IsMixedMode = false;
            this.myTextBox4.IsValueBox = true;
            this.myTextBox4.Location = new System.Drawing.Point(14, 61);
            this.myTextBox4.Mask = "";
            this.myTextBox4.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.myTextBox4.MaximumSize = new System.Drawing.Size(0, 34);
            this.myTextBox4.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.myTextBox4.MinimumSize = new System.Drawing.Size(0, 34);
            this.myTextBox4.Name = "myTextBox4";
            this.myTextBox4.Size = new System.Drawing.Size(91, 34);
            this.myTextBox4.TabIndex = 11;
            this.myTextBox4.Tag = "ironing_flow";
            this.myTextBox4.TextString = "500";
            this.myTextBox4.UseFocusFrame = true;
            this.myTextBox4.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.myTextBox4.ValueChanged += new System.EventHandler(this.myTextBox4_ValueChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.label5.Location = new System.Drawing.Point(12, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 32);
            this.label5.TabIndex = 22;
            this.label5.Text = "Interfaces/walls/ironing";
            // 
            // background3
            // 
            this.background3.BackColor = System.Drawing.Color.Transparent;
            this.background3.Location = new System.Drawing.Point(239, 284);
            this.background3.Name = "background3";
            this.background3.Size = new System.Drawing.Size(121, 172);
            this.background3.TabIndex = 29;
            this.background3.Visible = false;
            // 
            // background3.WorkingArea
            // 
            this.background3.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.background3.WorkingArea.Controls.Add(this.pictureBox10);
            this.background3.WorkingArea.Controls.Add(this.label7);
            this.background3.WorkingArea.Controls.Add(this.myTextBox9);
            this.background3.WorkingArea.Controls.Add(this.myTextBox13);
            this.background3.WorkingArea.Controls.Add(this.label8);
            this.background3.WorkingArea.Controls.Add(this.label13);
            this.background3.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.background3.WorkingArea.DoubleBuffer = true;
            this.background3.WorkingArea.IsMyBackgroundDraw = false;
            this.background3.WorkingArea.LeftBottomImage = null;
            this.background3.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.background3.WorkingArea.Name = "WorkingArea";
            this.background3.WorkingArea.RightBottomImage = null;
            this.background3.WorkingArea.Size = new System.Drawing.Size(121, 162);
            this.background3.WorkingArea.TabIndex = 2;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox10.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox10.Location = new System.Drawing.Point(0, 20);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(233, 1);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 54;
            this.pictureBox10.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.label7.Location = new System.Drawing.Point(15, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 18);
            this.label7.TabIndex = 29;
            this.label7.Text = "Перемещение";
            // 
            // myTextBox9
            // 
            this.myTextBox9.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox9.DecimalPlaces = 0;
            this.myTextBox9.ErrorState = false;
            this.myTextBox9.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.myTextBox9.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myTextBox9.FixedText = "";
            this.myTextBox9.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myTextBox9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.myTextBox9.IsMixedMode = false;
            this.myTextBox9.IsValueBox = true;
            this.myTextBox9.Location = new System.Drawing.Point(15, 61);
            this.myTextBox9.Mask = "";
            this.myTextBox9.Maximum = new decimal(new int[] {
            700,
            0,
            0,
            0});
            this.myTextBox9.MaximumSize = new System.Drawing.Size(0, 34);
            this.myTextBox9.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.myTextBox9.MinimumSize = new System.Drawing.Size(0, 34);
            this.myTextBox9.Name = "myTextBox9";
            this.myTextBox9.Size = new System.Drawing.Size(91, 34);
            this.myTextBox9.TabIndex = 17;
            this.myTextBox9.Tag = "ironing_flow";
            this.myTextBox9.TextString = "500";
            this.myTextBox9.UseFocusFrame = true;
            this.myTextBox9.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.myTextBox9.ValueChanged += new System.EventHandler(this.myTextBox9_ValueChanged);
            // 
            // myTextBox13
            // 
            this.myTextBox13.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox13.DecimalPlaces = 0;
            this.myTextBox13.ErrorState = false;
            this.myTextBox13.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.myTextBox13.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myTextBox13.FixedText = "";
            this.myTextBox13.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myTextBox13.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.myTextBox13.IsMixedMode = false;
            this.myTextBox13.IsValueBox = true;
            this.myTextBox13.Location = new System.Drawing.Point(15, 123);
            this.myTextBox13.Mask = "";
            this.myTextBox13.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.myTextBox13.MaximumSize = new System.Drawing.Size(0, 34);
            this.myTextBox13.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.myTextBox13.MinimumSize = new System.Drawing.Size(0, 34);
            this.myTextBox13.Name = "myTextBox13";
            this.myTextBox13.Size = new System.Drawing.Size(91, 34);
            this.myTextBox13.TabIndex = 13;
            this.myTextBox13.Tag = "ironing_flow";
            this.myTextBox13.TextString = "7000";
            this.myTextBox13.UseFocusFrame = true;
            this.myTextBox13.Value = new decimal(new int[] {
            7000,
            0,
            0,
            0});
            this.myTextBox13.ValueChanged += new System.EventHandler(this.myTextBox13_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.label8.Location = new System.Drawing.Point(12, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 16);
            this.label8.TabIndex = 28;
            this.label8.Text = "Тревелы скорость";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.label13.Location = new System.Drawing.Point(12, 107);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(108, 16);
            this.label13.TabIndex = 24;
            this.label13.Text = "Тревелы ускорение";
            // 
            // background5
            // 
            this.background5.BackColor = System.Drawing.Color.Transparent;
            this.background5.Location = new System.Drawing.Point(598, 284);
            this.background5.Name = "background5";
            this.background5.Size = new System.Drawing.Size(226, 172);
            this.background5.TabIndex = 30;
            this.background5.Visible = false;
            // 
            // background5.WorkingArea
            // 
            this.background5.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.background5.WorkingArea.Controls.Add(this.label11);
            this.background5.WorkingArea.Controls.Add(this.pictureBox12);
            this.background5.WorkingArea.Controls.Add(this.myTextBox7);
            this.background5.WorkingArea.Controls.Add(this.label9);
            this.background5.WorkingArea.Controls.Add(this.myTextBox4);
            this.background5.WorkingArea.Controls.Add(this.label5);
            this.background5.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.background5.WorkingArea.DoubleBuffer = true;
            this.background5.WorkingArea.IsMyBackgroundDraw = false;
            this.background5.WorkingArea.LeftBottomImage = null;
            this.background5.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.background5.WorkingArea.Name = "WorkingArea";
            this.background5.WorkingArea.RightBottomImage = null;
            this.background5.WorkingArea.Size = new System.Drawing.Size(226, 162);
            this.background5.WorkingArea.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.label11.Location = new System.Drawing.Point(75, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 18);
            this.label11.TabIndex = 56;
            this.label11.Text = "Поддержка";
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox12.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox12.Location = new System.Drawing.Point(0, 20);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(233, 1);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox12.TabIndex = 55;
            this.pictureBox12.TabStop = false;
            // 
            // myTextBox7
            // 
            this.myTextBox7.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox7.DecimalPlaces = 0;
            this.myTextBox7.ErrorState = false;
            this.myTextBox7.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.myTextBox7.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myTextBox7.FixedText = "";
            this.myTextBox7.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myTextBox7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.myTextBox7.IsMixedMode = false;
            this.myTextBox7.IsValueBox = true;
            this.myTextBox7.Location = new System.Drawing.Point(120, 61);
            this.myTextBox7.Mask = "";
            this.myTextBox7.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.myTextBox7.MaximumSize = new System.Drawing.Size(0, 34);
            this.myTextBox7.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.myTextBox7.MinimumSize = new System.Drawing.Size(0, 34);
            this.myTextBox7.Name = "myTextBox7";
            this.myTextBox7.Size = new System.Drawing.Size(91, 34);
            this.myTextBox7.TabIndex = 28;
            this.myTextBox7.Tag = "ironing_flow";
            this.myTextBox7.TextString = "7000";
            this.myTextBox7.UseFocusFrame = true;
            this.myTextBox7.Value = new decimal(new int[] {
            7000,
            0,
            0,
            0});
            this.myTextBox7.ValueChanged += new System.EventHandler(this.myTextBox7_ValueChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.label9.Location = new System.Drawing.Point(117, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 32);
            this.label9.TabIndex = 29;
            this.label9.Text = "Infill/\r\nextra walls";
            // 
            // VelraNixOtherTab
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ironingPanel);
            this.Controls.Add(this.generationAndPrintPanel);
            this.Controls.Add(this.background1);
            this.Controls.Add(this.background4);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "VelraNixOtherTab";
            this.Size = new System.Drawing.Size(825, 470);
            this.ironingPanel.WorkingArea.ResumeLayout(false);
            this.ironingPanel.WorkingArea.PerformLayout();
            this.ironingPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.generationAndPrintPanel.WorkingArea.ResumeLayout(false);
            this.generationAndPrintPanel.WorkingArea.PerformLayout();
            this.generationAndPrintPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.background1.WorkingArea.ResumeLayout(false);
            this.background1.WorkingArea.PerformLayout();
            this.background1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.background4.WorkingArea.ResumeLayout(false);
            this.background4.WorkingArea.PerformLayout();
            this.background4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.background2.WorkingArea.ResumeLayout(false);
            this.background2.WorkingArea.PerformLayout();
            this.background2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.background3.WorkingArea.ResumeLayout(false);
            this.background3.WorkingArea.PerformLayout();
            this.background3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.background5.WorkingArea.ResumeLayout(false);
            this.background5.WorkingArea.PerformLayout();
            this.background5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
