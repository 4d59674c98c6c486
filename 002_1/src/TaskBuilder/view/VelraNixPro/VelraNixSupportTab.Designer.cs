namespace TaskBuilder.view.VelraNixPro {
    partial class VelraNixSupportTab {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VelraNixSupportTab));
            this.supportToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.optiBackground = new TaskBuilder.view.utils.Background();
            this.supportInitialLayerLineDistance = new TaskBuilder.view.utils.CustomCheckBox();
            this.supportInitialLayerPattern = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.supportInfillAngle = new TaskBuilder.view.utils.MyTextBox();
            this.minimumSupportArea = new TaskBuilder.view.utils.MyTextBox();
            this.supportInitialLayerPatternLabel = new System.Windows.Forms.Label();
            this.supportInfillAngleLabel = new System.Windows.Forms.Label();
            this.minimumSupportAreaLabel = new System.Windows.Forms.Label();
            this.supportType = new TaskBuilder.view.utils.CustomCheckBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.optimizationCaptionLabel = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.offsetsBackground = new TaskBuilder.view.utils.Background();
            this.add_support_XY_DistanceLabel = new System.Windows.Forms.Label();
            this.add_support_XY_Distance = new TaskBuilder.view.utils.MyTextBox();
            this.supportBottomDistance = new TaskBuilder.view.utils.MyTextBox();
            this.supportBottomDistanceLabel = new System.Windows.Forms.Label();
            this.supportTopDistance = new TaskBuilder.view.utils.MyTextBox();
            this.supportTopDistanceLabel = new System.Windows.Forms.Label();
            this.supportOffsetLabel = new System.Windows.Forms.Label();
            this.support_XY_Overrides_ZLabel = new System.Windows.Forms.Label();
            this.supportOffset = new TaskBuilder.view.utils.MyTextBox();
            this.support_XY_Overrides_Z = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.support_XY_DistanceLabel = new System.Windows.Forms.Label();
            this.support_XY_Distance = new TaskBuilder.view.utils.MyTextBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.xyzGapCaptionLabel = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.mainBackground = new TaskBuilder.view.utils.Background();
            this.supportStructure = new TaskBuilder.view.utils.CustomCheckBox();
            this.supportInfillFreq = new TaskBuilder.view.utils.MyNumericUpDown();
            this.supportInfillFreqLabel = new System.Windows.Forms.Label();
            this.supportWallCount = new TaskBuilder.view.utils.MyNumericUpDown();
            this.supportWallCountLabel = new System.Windows.Forms.Label();
            this.supportTypeSelectionLabel = new System.Windows.Forms.Label();
            this.supportTypeSelection = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.supportExtruderNozzle = new TaskBuilder.view.utils.NozzleSelector();
            this.supportPatternLabel = new System.Windows.Forms.Label();
            this.supportInfillRate = new TaskBuilder.view.utils.MyTextBox();
            this.supportLineWidth = new TaskBuilder.view.utils.MyTextBox();
            this.supportPattern = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.supportEnable = new TaskBuilder.view.utils.CustomCheckBox();
            this.supportInfillRateLabel = new System.Windows.Forms.Label();
            this.supportLineWidthLabel = new System.Windows.Forms.Label();
            this.supportAngleLabel = new System.Windows.Forms.Label();
            this.supportAngle = new TaskBuilder.view.utils.MyTextBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.optiBackground.WorkingArea.SuspendLayout();
            this.optiBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.offsetsBackground.WorkingArea.SuspendLayout();
            this.offsetsBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.mainBackground.WorkingArea.SuspendLayout();
            this.mainBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.SuspendLayout();
            // 
            // optiBackground
            // 
            this.optiBackground.BackColor = System.Drawing.Color.Transparent;
            this.optiBackground.Location = new System.Drawing.Point(480, 0);
            this.optiBackground.Name = "optiBackground";
            this.optiBackground.Size = new System.Drawing.Size(345, 192);
            this.optiBackground.TabIndex = 2;
            // 
            // optiBackground.WorkingArea
            // 
            this.optiBackground.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.optiBackground.WorkingArea.Controls.Add(this.supportInitialLayerLineDistance);
            this.optiBackground.WorkingArea.Controls.Add(this.supportInitialLayerPattern);
            this.optiBackground.WorkingArea.Controls.Add(this.supportInfillAngle);
            this.optiBackground.WorkingArea.Controls.Add(this.minimumSupportArea);
            this.optiBackground.WorkingArea.Controls.Add(this.supportInitialLayerPatternLabel);
            this.optiBackground.WorkingArea.Controls.Add(this.supportInfillAngleLabel);
            this.optiBackground.WorkingArea.Controls.Add(this.minimumSupportAreaLabel);
            this.optiBackground.WorkingArea.Controls.Add(this.supportType);
            this.optiBackground.WorkingArea.Controls.Add(this.pictureBox9);
            this.optiBackground.WorkingArea.Controls.Add(this.optimizationCaptionLabel);
            this.optiBackground.WorkingArea.Controls.Add(this.pictureBox3);
            this.optiBackground.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optiBackground.WorkingArea.DoubleBuffer = true;
            this.optiBackground.WorkingArea.IsMyBackgroundDraw = false;
            this.optiBackground.WorkingArea.LeftBottomImage = null;
            this.optiBackground.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.optiBackground.WorkingArea.Name = "WorkingArea";
            this.optiBackground.WorkingArea.RightBottomImage = null;
            this.optiBackground.WorkingArea.Size = new System.Drawing.Size(345, 182);
            this.optiBackground.WorkingArea.TabIndex = 2;
            // 
            // supportInitialLayerLineDistance
            // 
            this.supportInitialLayerLineDistance.AutoSize = true;
            this.supportInitialLayerLineDistance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.supportInitialLayerLineDistance.Checked = true;
            this.supportInitialLayerLineDistance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.supportInitialLayerLineDistance.FlatAppearance.BorderSize = 0;
            this.supportInitialLayerLineDistance.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportInitialLayerLineDistance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportInitialLayerLineDistance.IsMixedMode = false;
            this.supportInitialLayerLineDistance.Location = new System.Drawing.Point(15, 148);
            this.supportInitialLayerLineDistance.Name = "supportInitialLayerLineDistance";
            this.supportInitialLayerLineDistance.Size = new System.Drawing.Size(219, 22);
            this.supportInitialLayerLineDistance.TabIndex = 76;
            this.supportInitialLayerLineDistance.Tag = "support_initial_layer_line_distance";
            this.supportInitialLayerLineDistance.Text = "Плотное основание поддержки";
            this.supportInitialLayerLineDistance.UseVisualStyleBackColor = false;
            this.supportInitialLayerLineDistance.CheckedChanged += new System.EventHandler(this.supportInitialLayerLineDistance_CheckedChanged);
            // 
            // supportInitialLayerPattern
            // 
            this.supportInitialLayerPattern.BackColor = System.Drawing.Color.Transparent;
            this.supportInitialLayerPattern.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.supportInitialLayerPattern.DropDownHeight = 200;
            this.supportInitialLayerPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.supportInitialLayerPattern.DropDownWidth = 91;
            this.supportInitialLayerPattern.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportInitialLayerPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportInitialLayerPattern.IsDroppedDown = false;
            this.supportInitialLayerPattern.IsMixedMode = false;
            this.supportInitialLayerPattern.ItemsArray = new string[0];
            this.supportInitialLayerPattern.Location = new System.Drawing.Point(239, 62);
            this.supportInitialLayerPattern.MaxDropDownItems = 8;
            this.supportInitialLayerPattern.MaxLength = 0;
            this.supportInitialLayerPattern.Name = "supportInitialLayerPattern";
            this.supportInitialLayerPattern.Padding = new System.Windows.Forms.Padding(5);
            this.supportInitialLayerPattern.SelectedIndex = -1;
            this.supportInitialLayerPattern.SelectedItem = null;
            this.supportInitialLayerPattern.ShowItemToolTip = false;
            this.supportInitialLayerPattern.Size = new System.Drawing.Size(91, 34);
            this.supportInitialLayerPattern.Sorted = false;
            this.supportInitialLayerPattern.TabIndex = 6;
            this.supportInitialLayerPattern.Tag = "support_initial_layer_pattern";
            this.supportInitialLayerPattern.TransparentImage = null;
            this.supportInitialLayerPattern.UseFocusFrame = true;
            this.supportInitialLayerPattern.SelectedIndexChanged += new System.EventHandler(this.extruder_SelectedIndexChanged);
            // 
            // supportInfillAngle
            // 
            this.supportInfillAngle.BackColor = System.Drawing.Color.Transparent;
            this.supportInfillAngle.DecimalPlaces = 0;
            this.supportInfillAngle.ErrorState = false;
            this.supportInfillAngle.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportInfillAngle.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportInfillAngle.FixedText = "°";
            this.supportInfillAngle.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportInfillAngle.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.supportInfillAngle.IsMixedMode = false;
            this.supportInfillAngle.IsValueBox = true;
            this.supportInfillAngle.Location = new System.Drawing.Point(127, 62);
            this.supportInfillAngle.Mask = "";
            this.supportInfillAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.supportInfillAngle.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportInfillAngle.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supportInfillAngle.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportInfillAngle.Name = "supportInfillAngle";
            this.supportInfillAngle.Size = new System.Drawing.Size(91, 34);
            this.supportInfillAngle.TabIndex = 5;
            this.supportInfillAngle.Tag = "support_roof_angles";
            this.supportInfillAngle.TextString = "90";
            this.supportInfillAngle.UseFocusFrame = true;
            this.supportInfillAngle.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.supportInfillAngle.ValueChanged += new System.EventHandler(this.supportInfillAngle_ValueChanged);
            // 
            // minimumSupportArea
            // 
            this.minimumSupportArea.BackColor = System.Drawing.Color.Transparent;
            this.minimumSupportArea.DecimalPlaces = 2;
            this.minimumSupportArea.ErrorState = false;
            this.minimumSupportArea.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.minimumSupportArea.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.minimumSupportArea.FixedText = "мм";
            this.minimumSupportArea.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.minimumSupportArea.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.minimumSupportArea.IsMixedMode = false;
            this.minimumSupportArea.IsValueBox = true;
            this.minimumSupportArea.Location = new System.Drawing.Point(15, 62);
            this.minimumSupportArea.Mask = "";
            this.minimumSupportArea.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.minimumSupportArea.MaximumSize = new System.Drawing.Size(0, 34);
            this.minimumSupportArea.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.minimumSupportArea.MinimumSize = new System.Drawing.Size(0, 34);
            this.minimumSupportArea.Name = "minimumSupportArea";
            this.minimumSupportArea.Size = new System.Drawing.Size(91, 34);
            this.minimumSupportArea.TabIndex = 4;
            this.minimumSupportArea.Tag = "minimum_support_area";
            this.minimumSupportArea.TextString = "0.50";
            this.minimumSupportArea.UseFocusFrame = true;
            this.minimumSupportArea.Value = new decimal(new int[] {
            50,
            0,
            0,
            131072});
            this.minimumSupportArea.ValueChanged += new System.EventHandler(this.local_ValueChanged);
            // 
            // supportInitialLayerPatternLabel
            // 
            this.supportInitialLayerPatternLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportInitialLayerPatternLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportInitialLayerPatternLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportInitialLayerPatternLabel.Location = new System.Drawing.Point(236, 31);
            this.supportInitialLayerPatternLabel.Name = "supportInitialLayerPatternLabel";
            this.supportInitialLayerPatternLabel.Size = new System.Drawing.Size(82, 32);
            this.supportInitialLayerPatternLabel.TabIndex = 3;
            this.supportInitialLayerPatternLabel.Text = "Рисунок для первого слоя";
            // 
            // supportInfillAngleLabel
            // 
            this.supportInfillAngleLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportInfillAngleLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportInfillAngleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportInfillAngleLabel.Location = new System.Drawing.Point(124, 31);
            this.supportInfillAngleLabel.Name = "supportInfillAngleLabel";
            this.supportInfillAngleLabel.Size = new System.Drawing.Size(102, 32);
            this.supportInfillAngleLabel.TabIndex = 2;
            this.supportInfillAngleLabel.Text = "Угол заполнения \r\nинтерф. слоёв";
            // 
            // minimumSupportAreaLabel
            // 
            this.minimumSupportAreaLabel.BackColor = System.Drawing.Color.Transparent;
            this.minimumSupportAreaLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.minimumSupportAreaLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.minimumSupportAreaLabel.Location = new System.Drawing.Point(12, 31);
            this.minimumSupportAreaLabel.Name = "minimumSupportAreaLabel";
            this.minimumSupportAreaLabel.Size = new System.Drawing.Size(82, 32);
            this.minimumSupportAreaLabel.TabIndex = 1;
            this.minimumSupportAreaLabel.Text = "Минимальная площадь";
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
            this.supportType.Location = new System.Drawing.Point(15, 116);
            this.supportType.Name = "supportType";
            this.supportType.Size = new System.Drawing.Size(286, 22);
            this.supportType.TabIndex = 7;
            this.supportType.Tag = "support_type";
            this.supportType.Text = "Строить поддержку только от платформы";
            this.supportType.UseVisualStyleBackColor = false;
            this.supportType.CheckedChanged += new System.EventHandler(this.global_CheckedChanged);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Image = global::TaskBuilder.Properties.Resources.OptimizationIcon;
            this.pictureBox9.Location = new System.Drawing.Point(15, 2);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(17, 17);
            this.pictureBox9.TabIndex = 75;
            this.pictureBox9.TabStop = false;
            // 
            // optimizationCaptionLabel
            // 
            this.optimizationCaptionLabel.AutoSize = true;
            this.optimizationCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.optimizationCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.optimizationCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.optimizationCaptionLabel.Location = new System.Drawing.Point(41, 1);
            this.optimizationCaptionLabel.Name = "optimizationCaptionLabel";
            this.optimizationCaptionLabel.Size = new System.Drawing.Size(87, 18);
            this.optimizationCaptionLabel.TabIndex = 0;
            this.optimizationCaptionLabel.Text = "Оптимизация";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox3.Location = new System.Drawing.Point(0, 26);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(345, 1);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 54;
            this.pictureBox3.TabStop = false;
            // 
            // offsetsBackground
            // 
            this.offsetsBackground.BackColor = System.Drawing.Color.Transparent;
            this.offsetsBackground.Location = new System.Drawing.Point(240, 0);
            this.offsetsBackground.Name = "offsetsBackground";
            this.offsetsBackground.Size = new System.Drawing.Size(233, 292);
            this.offsetsBackground.TabIndex = 1;
            // 
            // offsetsBackground.WorkingArea
            // 
            this.offsetsBackground.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.offsetsBackground.WorkingArea.Controls.Add(this.add_support_XY_DistanceLabel);
            this.offsetsBackground.WorkingArea.Controls.Add(this.add_support_XY_Distance);
            this.offsetsBackground.WorkingArea.Controls.Add(this.supportBottomDistance);
            this.offsetsBackground.WorkingArea.Controls.Add(this.supportBottomDistanceLabel);
            this.offsetsBackground.WorkingArea.Controls.Add(this.supportTopDistance);
            this.offsetsBackground.WorkingArea.Controls.Add(this.supportTopDistanceLabel);
            this.offsetsBackground.WorkingArea.Controls.Add(this.supportOffsetLabel);
            this.offsetsBackground.WorkingArea.Controls.Add(this.support_XY_Overrides_ZLabel);
            this.offsetsBackground.WorkingArea.Controls.Add(this.supportOffset);
            this.offsetsBackground.WorkingArea.Controls.Add(this.support_XY_Overrides_Z);
            this.offsetsBackground.WorkingArea.Controls.Add(this.support_XY_DistanceLabel);
            this.offsetsBackground.WorkingArea.Controls.Add(this.support_XY_Distance);
            this.offsetsBackground.WorkingArea.Controls.Add(this.pictureBox8);
            this.offsetsBackground.WorkingArea.Controls.Add(this.xyzGapCaptionLabel);
            this.offsetsBackground.WorkingArea.Controls.Add(this.pictureBox2);
            this.offsetsBackground.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.offsetsBackground.WorkingArea.DoubleBuffer = true;
            this.offsetsBackground.WorkingArea.IsMyBackgroundDraw = false;
            this.offsetsBackground.WorkingArea.LeftBottomImage = null;
            this.offsetsBackground.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.offsetsBackground.WorkingArea.Name = "WorkingArea";
            this.offsetsBackground.WorkingArea.RightBottomImage = null;
            this.offsetsBackground.WorkingArea.Size = new System.Drawing.Size(233, 282);
            this.offsetsBackground.WorkingArea.TabIndex = 2;
            // 
            // add_support_XY_DistanceLabel
            // 
            this.add_support_XY_DistanceLabel.AutoSize = true;
            this.add_support_XY_DistanceLabel.BackColor = System.Drawing.Color.Transparent;
            this.add_support_XY_DistanceLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.add_support_XY_DistanceLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.add_support_XY_DistanceLabel.Location = new System.Drawing.Point(124, 94);
            this.add_support_XY_DistanceLabel.Name = "add_support_XY_DistanceLabel";
            this.add_support_XY_DistanceLabel.Size = new System.Drawing.Size(80, 16);
            this.add_support_XY_DistanceLabel.TabIndex = 6;
            this.add_support_XY_DistanceLabel.Text = "Доп. XY-зазор";
            // 
            // add_support_XY_Distance
            // 
            this.add_support_XY_Distance.BackColor = System.Drawing.Color.Transparent;
            this.add_support_XY_Distance.DecimalPlaces = 2;
            this.add_support_XY_Distance.ErrorState = false;
            this.add_support_XY_Distance.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.add_support_XY_Distance.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.add_support_XY_Distance.FixedText = "мм";
            this.add_support_XY_Distance.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.add_support_XY_Distance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.add_support_XY_Distance.IsMixedMode = false;
            this.add_support_XY_Distance.IsValueBox = true;
            this.add_support_XY_Distance.Location = new System.Drawing.Point(127, 110);
            this.add_support_XY_Distance.Mask = "";
            this.add_support_XY_Distance.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.add_support_XY_Distance.MaximumSize = new System.Drawing.Size(0, 34);
            this.add_support_XY_Distance.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.add_support_XY_Distance.MinimumSize = new System.Drawing.Size(0, 34);
            this.add_support_XY_Distance.Name = "add_support_XY_Distance";
            this.add_support_XY_Distance.Size = new System.Drawing.Size(91, 34);
            this.add_support_XY_Distance.TabIndex = 8;
            this.add_support_XY_Distance.Tag = "support_infill_inner_offset";
            this.add_support_XY_Distance.TextString = "0.00";
            this.add_support_XY_Distance.UseFocusFrame = true;
            this.add_support_XY_Distance.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.add_support_XY_Distance.ValueChanged += new System.EventHandler(this.extruder_ValueChanged);
            // 
            // supportBottomDistance
            // 
            this.supportBottomDistance.BackColor = System.Drawing.Color.Transparent;
            this.supportBottomDistance.DecimalPlaces = 2;
            this.supportBottomDistance.ErrorState = false;
            this.supportBottomDistance.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportBottomDistance.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomDistance.FixedText = "мм";
            this.supportBottomDistance.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomDistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.supportBottomDistance.IsMixedMode = false;
            this.supportBottomDistance.IsValueBox = true;
            this.supportBottomDistance.Location = new System.Drawing.Point(127, 49);
            this.supportBottomDistance.Mask = "";
            this.supportBottomDistance.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.supportBottomDistance.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportBottomDistance.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supportBottomDistance.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportBottomDistance.Name = "supportBottomDistance";
            this.supportBottomDistance.Size = new System.Drawing.Size(91, 34);
            this.supportBottomDistance.TabIndex = 4;
            this.supportBottomDistance.Tag = "support_z_bottom_offset";
            this.supportBottomDistance.TextString = "0.12";
            this.supportBottomDistance.UseFocusFrame = true;
            this.supportBottomDistance.Value = new decimal(new int[] {
            12,
            0,
            0,
            131072});
            this.supportBottomDistance.ValueChanged += new System.EventHandler(this.supportBottomDistance_ValueChanged);
            // 
            // supportBottomDistanceLabel
            // 
            this.supportBottomDistanceLabel.AutoSize = true;
            this.supportBottomDistanceLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportBottomDistanceLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomDistanceLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportBottomDistanceLabel.Location = new System.Drawing.Point(124, 33);
            this.supportBottomDistanceLabel.Name = "supportBottomDistanceLabel";
            this.supportBottomDistanceLabel.Size = new System.Drawing.Size(76, 16);
            this.supportBottomDistanceLabel.TabIndex = 2;
            this.supportBottomDistanceLabel.Text = "Z-зазор снизу";
            // 
            // supportTopDistance
            // 
            this.supportTopDistance.BackColor = System.Drawing.Color.Transparent;
            this.supportTopDistance.DecimalPlaces = 2;
            this.supportTopDistance.ErrorState = false;
            this.supportTopDistance.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportTopDistance.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportTopDistance.FixedText = "мм";
            this.supportTopDistance.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportTopDistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.supportTopDistance.IsMixedMode = false;
            this.supportTopDistance.IsValueBox = true;
            this.supportTopDistance.Location = new System.Drawing.Point(15, 49);
            this.supportTopDistance.Mask = "";
            this.supportTopDistance.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.supportTopDistance.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportTopDistance.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supportTopDistance.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportTopDistance.Name = "supportTopDistance";
            this.supportTopDistance.Size = new System.Drawing.Size(91, 34);
            this.supportTopDistance.TabIndex = 3;
            this.supportTopDistance.Tag = "support_z_roof_offset";
            this.supportTopDistance.TextString = "0.12";
            this.supportTopDistance.UseFocusFrame = true;
            this.supportTopDistance.Value = new decimal(new int[] {
            12,
            0,
            0,
            131072});
            this.supportTopDistance.ValueChanged += new System.EventHandler(this.supportTopDistance_ValueChanged);
            // 
            // supportTopDistanceLabel
            // 
            this.supportTopDistanceLabel.AutoSize = true;
            this.supportTopDistanceLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportTopDistanceLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportTopDistanceLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportTopDistanceLabel.Location = new System.Drawing.Point(12, 33);
            this.supportTopDistanceLabel.Name = "supportTopDistanceLabel";
            this.supportTopDistanceLabel.Size = new System.Drawing.Size(83, 16);
            this.supportTopDistanceLabel.TabIndex = 1;
            this.supportTopDistanceLabel.Text = "Z-зазор сверху";
            // 
            // supportOffsetLabel
            // 
            this.supportOffsetLabel.AutoSize = true;
            this.supportOffsetLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportOffsetLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportOffsetLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportOffsetLabel.Location = new System.Drawing.Point(12, 216);
            this.supportOffsetLabel.Name = "supportOffsetLabel";
            this.supportOffsetLabel.Size = new System.Drawing.Size(86, 16);
            this.supportOffsetLabel.TabIndex = 11;
            this.supportOffsetLabel.Text = "XY-расширение";
            // 
            // support_XY_Overrides_ZLabel
            // 
            this.support_XY_Overrides_ZLabel.AutoSize = true;
            this.support_XY_Overrides_ZLabel.BackColor = System.Drawing.Color.Transparent;
            this.support_XY_Overrides_ZLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.support_XY_Overrides_ZLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.support_XY_Overrides_ZLabel.Location = new System.Drawing.Point(12, 155);
            this.support_XY_Overrides_ZLabel.Name = "support_XY_Overrides_ZLabel";
            this.support_XY_Overrides_ZLabel.Size = new System.Drawing.Size(61, 16);
            this.support_XY_Overrides_ZLabel.TabIndex = 9;
            this.support_XY_Overrides_ZLabel.Text = "Приоритет";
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
            this.supportOffset.Location = new System.Drawing.Point(15, 232);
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
            this.supportOffset.TabIndex = 12;
            this.supportOffset.Tag = "support_offset";
            this.supportOffset.TextString = "2.50";
            this.supportOffset.UseFocusFrame = true;
            this.supportOffset.Value = new decimal(new int[] {
            250,
            0,
            0,
            131072});
            this.supportOffset.ValueChanged += new System.EventHandler(this.extruder_ValueChanged);
            this.supportOffset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.support_KeyUp);
            // 
            // support_XY_Overrides_Z
            // 
            this.support_XY_Overrides_Z.BackColor = System.Drawing.Color.Transparent;
            this.support_XY_Overrides_Z.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.support_XY_Overrides_Z.DropDownHeight = 200;
            this.support_XY_Overrides_Z.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.support_XY_Overrides_Z.DropDownWidth = 203;
            this.support_XY_Overrides_Z.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.support_XY_Overrides_Z.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.support_XY_Overrides_Z.IsDroppedDown = false;
            this.support_XY_Overrides_Z.IsMixedMode = false;
            this.support_XY_Overrides_Z.ItemsArray = new string[0];
            this.support_XY_Overrides_Z.Location = new System.Drawing.Point(15, 171);
            this.support_XY_Overrides_Z.MaxDropDownItems = 8;
            this.support_XY_Overrides_Z.MaxLength = 0;
            this.support_XY_Overrides_Z.Name = "support_XY_Overrides_Z";
            this.support_XY_Overrides_Z.Padding = new System.Windows.Forms.Padding(5);
            this.support_XY_Overrides_Z.SelectedIndex = -1;
            this.support_XY_Overrides_Z.SelectedItem = null;
            this.support_XY_Overrides_Z.ShowItemToolTip = false;
            this.support_XY_Overrides_Z.Size = new System.Drawing.Size(203, 34);
            this.support_XY_Overrides_Z.Sorted = false;
            this.support_XY_Overrides_Z.TabIndex = 10;
            this.support_XY_Overrides_Z.Tag = "support_xy_overrides_z";
            this.support_XY_Overrides_Z.TransparentImage = null;
            this.support_XY_Overrides_Z.UseFocusFrame = true;
            this.support_XY_Overrides_Z.SelectedIndexChanged += new System.EventHandler(this.local_SelectedIndexChanged);
            // 
            // support_XY_DistanceLabel
            // 
            this.support_XY_DistanceLabel.AutoSize = true;
            this.support_XY_DistanceLabel.BackColor = System.Drawing.Color.Transparent;
            this.support_XY_DistanceLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.support_XY_DistanceLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.support_XY_DistanceLabel.Location = new System.Drawing.Point(12, 94);
            this.support_XY_DistanceLabel.Name = "support_XY_DistanceLabel";
            this.support_XY_DistanceLabel.Size = new System.Drawing.Size(53, 16);
            this.support_XY_DistanceLabel.TabIndex = 5;
            this.support_XY_DistanceLabel.Text = "XY-зазор";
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
            this.support_XY_Distance.Location = new System.Drawing.Point(15, 110);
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
            this.support_XY_Distance.TabIndex = 7;
            this.support_XY_Distance.Tag = "support_xy_distance";
            this.support_XY_Distance.TextString = "0.50";
            this.support_XY_Distance.UseFocusFrame = true;
            this.support_XY_Distance.Value = new decimal(new int[] {
            50,
            0,
            0,
            131072});
            this.support_XY_Distance.ValueChanged += new System.EventHandler(this.local_ValueChanged);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = global::TaskBuilder.Properties.Resources.ModelOffsetsIcon;
            this.pictureBox8.Location = new System.Drawing.Point(15, 2);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(17, 17);
            this.pictureBox8.TabIndex = 75;
            this.pictureBox8.TabStop = false;
            // 
            // xyzGapCaptionLabel
            // 
            this.xyzGapCaptionLabel.AutoSize = true;
            this.xyzGapCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.xyzGapCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xyzGapCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.xyzGapCaptionLabel.Location = new System.Drawing.Point(41, 1);
            this.xyzGapCaptionLabel.Name = "xyzGapCaptionLabel";
            this.xyzGapCaptionLabel.Size = new System.Drawing.Size(123, 18);
            this.xyzGapCaptionLabel.TabIndex = 0;
            this.xyzGapCaptionLabel.Text = "Отступы от модели";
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
            // mainBackground
            // 
            this.mainBackground.BackColor = System.Drawing.Color.Transparent;
            this.mainBackground.Location = new System.Drawing.Point(0, 0);
            this.mainBackground.Name = "mainBackground";
            this.mainBackground.Size = new System.Drawing.Size(233, 410);
            this.mainBackground.TabIndex = 0;
            // 
            // mainBackground.WorkingArea
            // 
            this.mainBackground.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.mainBackground.WorkingArea.Controls.Add(this.supportStructure);
            this.mainBackground.WorkingArea.Controls.Add(this.supportInfillFreq);
            this.mainBackground.WorkingArea.Controls.Add(this.supportInfillFreqLabel);
            this.mainBackground.WorkingArea.Controls.Add(this.supportWallCount);
            this.mainBackground.WorkingArea.Controls.Add(this.supportWallCountLabel);
            this.mainBackground.WorkingArea.Controls.Add(this.supportTypeSelectionLabel);
            this.mainBackground.WorkingArea.Controls.Add(this.supportTypeSelection);
            this.mainBackground.WorkingArea.Controls.Add(this.supportExtruderNozzle);
            this.mainBackground.WorkingArea.Controls.Add(this.supportPatternLabel);
            this.mainBackground.WorkingArea.Controls.Add(this.supportInfillRate);
            this.mainBackground.WorkingArea.Controls.Add(this.supportLineWidth);
            this.mainBackground.WorkingArea.Controls.Add(this.supportPattern);
            this.mainBackground.WorkingArea.Controls.Add(this.supportEnable);
            this.mainBackground.WorkingArea.Controls.Add(this.supportInfillRateLabel);
            this.mainBackground.WorkingArea.Controls.Add(this.supportLineWidthLabel);
            this.mainBackground.WorkingArea.Controls.Add(this.supportAngleLabel);
            this.mainBackground.WorkingArea.Controls.Add(this.supportAngle);
            this.mainBackground.WorkingArea.Controls.Add(this.pictureBox7);
            this.mainBackground.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainBackground.WorkingArea.DoubleBuffer = true;
            this.mainBackground.WorkingArea.IsMyBackgroundDraw = false;
            this.mainBackground.WorkingArea.LeftBottomImage = null;
            this.mainBackground.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.mainBackground.WorkingArea.Name = "WorkingArea";
            this.mainBackground.WorkingArea.RightBottomImage = null;
            this.mainBackground.WorkingArea.Size = new System.Drawing.Size(233, 400);
            this.mainBackground.WorkingArea.TabIndex = 2;
            // 
            // supportStructure
            // 
            this.supportStructure.AutoSize = true;
            this.supportStructure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.supportStructure.FlatAppearance.BorderSize = 0;
            this.supportStructure.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportStructure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportStructure.IsMixedMode = false;
            this.supportStructure.Location = new System.Drawing.Point(13, 342);
            this.supportStructure.Name = "supportStructure";
            this.supportStructure.Size = new System.Drawing.Size(184, 22);
            this.supportStructure.TabIndex = 58;
            this.supportStructure.Tag = "support_structure";
            this.supportStructure.Text = "Древовидная поддержка";
            this.supportStructure.UseVisualStyleBackColor = false;
            this.supportStructure.CheckedChanged += new System.EventHandler(this.supportStructure_CheckedChanged);
            // 
            // supportInfillFreq
            // 
            this.supportInfillFreq.BackColor = System.Drawing.Color.Transparent;
            this.supportInfillFreq.DecimalPlaces = 0;
            this.supportInfillFreq.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportInfillFreq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.supportInfillFreq.IsMixedMode = false;
            this.supportInfillFreq.Location = new System.Drawing.Point(15, 293);
            this.supportInfillFreq.Margin = new System.Windows.Forms.Padding(0);
            this.supportInfillFreq.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.supportInfillFreq.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportInfillFreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.supportInfillFreq.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportInfillFreq.Name = "supportInfillFreq";
            this.supportInfillFreq.Size = new System.Drawing.Size(91, 34);
            this.supportInfillFreq.TabIndex = 57;
            this.supportInfillFreq.Tag = "support_infill_sparse_thickness";
            this.supportInfillFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.supportInfillFreq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.supportInfillFreq.ValueChanged += new System.EventHandler(this.supportInfillFreq_ValueChanged);
            // 
            // supportInfillFreqLabel
            // 
            this.supportInfillFreqLabel.AutoSize = true;
            this.supportInfillFreqLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportInfillFreqLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportInfillFreqLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportInfillFreqLabel.Location = new System.Drawing.Point(12, 277);
            this.supportInfillFreqLabel.Name = "supportInfillFreqLabel";
            this.supportInfillFreqLabel.Size = new System.Drawing.Size(66, 16);
            this.supportInfillFreqLabel.TabIndex = 56;
            this.supportInfillFreqLabel.Text = "Периметры";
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
            this.supportWallCount.Location = new System.Drawing.Point(127, 232);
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
            this.supportWallCount.TabIndex = 55;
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
            this.supportWallCountLabel.Location = new System.Drawing.Point(124, 216);
            this.supportWallCountLabel.Name = "supportWallCountLabel";
            this.supportWallCountLabel.Size = new System.Drawing.Size(66, 16);
            this.supportWallCountLabel.TabIndex = 54;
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
            this.supportTypeSelectionLabel.TabIndex = 2;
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
            this.supportTypeSelection.ShowItemToolTip = false;
            this.supportTypeSelection.Size = new System.Drawing.Size(203, 34);
            this.supportTypeSelection.Sorted = false;
            this.supportTypeSelection.TabIndex = 3;
            this.supportTypeSelection.Tag = "support_type_selection";
            this.supportTypeSelection.TransparentImage = null;
            this.supportTypeSelection.UseFocusFrame = true;
            this.supportTypeSelection.SelectedIndexChanged += new System.EventHandler(this.supportTypeSelection_SelectedIndexChanged);
            // 
            // supportExtruderNozzle
            // 
            this.supportExtruderNozzle.BackColor = System.Drawing.Color.Transparent;
            this.supportExtruderNozzle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("supportExtruderNozzle.BackgroundImage")));
            this.supportExtruderNozzle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.supportExtruderNozzle.Location = new System.Drawing.Point(183, 3);
            this.supportExtruderNozzle.MaximumSize = new System.Drawing.Size(35, 18);
            this.supportExtruderNozzle.MinimumSize = new System.Drawing.Size(35, 18);
            this.supportExtruderNozzle.Name = "supportExtruderNozzle";
            this.supportExtruderNozzle.Size = new System.Drawing.Size(35, 18);
            this.supportExtruderNozzle.State = TaskBuilder.view.utils.NozzleSelectorState.nssFirst;
            this.supportExtruderNozzle.TabIndex = 1;
            this.supportExtruderNozzle.Tag = "support_extruder_nr";
            this.supportExtruderNozzle.ValueChanged += new System.EventHandler(this.global_NSValueChanged);
            // 
            // supportPatternLabel
            // 
            this.supportPatternLabel.AutoSize = true;
            this.supportPatternLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportPatternLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportPatternLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportPatternLabel.Location = new System.Drawing.Point(12, 155);
            this.supportPatternLabel.Name = "supportPatternLabel";
            this.supportPatternLabel.Size = new System.Drawing.Size(110, 16);
            this.supportPatternLabel.TabIndex = 8;
            this.supportPatternLabel.Text = "Рисунок заполнения";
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
            this.supportInfillRate.Location = new System.Drawing.Point(127, 110);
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
            this.supportInfillRate.TabIndex = 7;
            this.supportInfillRate.Tag = "support_infill_rate";
            this.supportInfillRate.TextString = "80";
            this.supportInfillRate.UseFocusFrame = true;
            this.supportInfillRate.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.supportInfillRate.ValueChanged += new System.EventHandler(this.extruder_ValueChanged);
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
            this.supportLineWidth.Location = new System.Drawing.Point(15, 110);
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
            this.supportLineWidth.TabIndex = 6;
            this.supportLineWidth.Tag = "support_line_width";
            this.supportLineWidth.TextString = "0.45";
            this.supportLineWidth.UseFocusFrame = true;
            this.supportLineWidth.Value = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.supportLineWidth.ValueChanged += new System.EventHandler(this.extruder_ValueChanged);
            // 
            // supportPattern
            // 
            this.supportPattern.BackColor = System.Drawing.Color.Transparent;
            this.supportPattern.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.supportPattern.DropDownHeight = 200;
            this.supportPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.supportPattern.DropDownWidth = 203;
            this.supportPattern.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportPattern.IsDroppedDown = false;
            this.supportPattern.IsMixedMode = false;
            this.supportPattern.ItemsArray = new string[0];
            this.supportPattern.Location = new System.Drawing.Point(15, 171);
            this.supportPattern.MaxDropDownItems = 8;
            this.supportPattern.MaxLength = 0;
            this.supportPattern.Name = "supportPattern";
            this.supportPattern.Padding = new System.Windows.Forms.Padding(5);
            this.supportPattern.SelectedIndex = -1;
            this.supportPattern.SelectedItem = null;
            this.supportPattern.ShowItemToolTip = false;
            this.supportPattern.Size = new System.Drawing.Size(203, 34);
            this.supportPattern.Sorted = false;
            this.supportPattern.TabIndex = 9;
            this.supportPattern.Tag = "support_pattern";
            this.supportPattern.TransparentImage = null;
            this.supportPattern.UseFocusFrame = true;
            this.supportPattern.SelectedIndexChanged += new System.EventHandler(this.extruder_SelectedIndexChanged);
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
            this.supportInfillRateLabel.Location = new System.Drawing.Point(124, 94);
            this.supportInfillRateLabel.Name = "supportInfillRateLabel";
            this.supportInfillRateLabel.Size = new System.Drawing.Size(60, 16);
            this.supportInfillRateLabel.TabIndex = 5;
            this.supportInfillRateLabel.Text = "Плотность";
            // 
            // supportLineWidthLabel
            // 
            this.supportLineWidthLabel.AutoSize = true;
            this.supportLineWidthLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportLineWidthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportLineWidthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportLineWidthLabel.Location = new System.Drawing.Point(12, 94);
            this.supportLineWidthLabel.Name = "supportLineWidthLabel";
            this.supportLineWidthLabel.Size = new System.Drawing.Size(81, 16);
            this.supportLineWidthLabel.TabIndex = 4;
            this.supportLineWidthLabel.Text = "Ширина линии";
            // 
            // supportAngleLabel
            // 
            this.supportAngleLabel.AutoSize = true;
            this.supportAngleLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportAngleLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportAngleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportAngleLabel.Location = new System.Drawing.Point(12, 216);
            this.supportAngleLabel.Name = "supportAngleLabel";
            this.supportAngleLabel.Size = new System.Drawing.Size(87, 16);
            this.supportAngleLabel.TabIndex = 10;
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
            this.supportAngle.Location = new System.Drawing.Point(15, 232);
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
            this.supportAngle.TabIndex = 11;
            this.supportAngle.Tag = "support_angle";
            this.supportAngle.TextString = "45";
            this.supportAngle.UseFocusFrame = true;
            this.supportAngle.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.supportAngle.ValueChanged += new System.EventHandler(this.local_ValueChanged);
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
            // VelraNixSupportTab
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.optiBackground);
            this.Controls.Add(this.offsetsBackground);
            this.Controls.Add(this.mainBackground);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "VelraNixSupportTab";
            this.Size = new System.Drawing.Size(825, 470);
            this.optiBackground.WorkingArea.ResumeLayout(false);
            this.optiBackground.WorkingArea.PerformLayout();
            this.optiBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.offsetsBackground.WorkingArea.ResumeLayout(false);
            this.offsetsBackground.WorkingArea.PerformLayout();
            this.offsetsBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.mainBackground.WorkingArea.ResumeLayout(false);
            this.mainBackground.WorkingArea.PerformLayout();
            this.mainBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
