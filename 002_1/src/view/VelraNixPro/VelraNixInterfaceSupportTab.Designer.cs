namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixInterfaceSupportTab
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
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VelraNixInterfaceSupportTab));
            this.iSupportToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.imageBackground = new TaskBuilder.view.utils.Background();
            this.commonBackground = new TaskBuilder.view.utils.Background();
            this.supportBottomOffset = new TaskBuilder.view.utils.MyTextBox();
            this.supportRoofOffset = new TaskBuilder.view.utils.MyTextBox();
            this.supportRoofDensity = new TaskBuilder.view.utils.MyTextBox();
            this.supportBottomDensity = new TaskBuilder.view.utils.MyTextBox();
            this.supportBottomOffsetLabel = new System.Windows.Forms.Label();
            this.supportBottomDensityLabel = new System.Windows.Forms.Label();
            this.supportRoofOffsetLabel = new System.Windows.Forms.Label();
            this.supportRoofDensityLabel = new System.Windows.Forms.Label();
            this.aboveBottomBackground = new TaskBuilder.view.utils.Background();
            this.supportAboveBottomExtruderNozzle = new TaskBuilder.view.utils.NozzleSelector();
            this.supportAboveBottomPatternLabel = new System.Windows.Forms.Label();
            this.supportAboveBottomHeight = new TaskBuilder.view.utils.MyTextBox();
            this.supportAboveBottomLineWidth = new TaskBuilder.view.utils.MyTextBox();
            this.supportAboveBottomPattern = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.supportAboveBottomEnable = new TaskBuilder.view.utils.CustomCheckBox();
            this.supportAboveBottomHeightLabel = new System.Windows.Forms.Label();
            this.supportAboveBottomLineWidthLabel = new System.Windows.Forms.Label();
            this.supportAboveBottomWallCountLabel = new System.Windows.Forms.Label();
            this.supportAboveBottomWallCount = new TaskBuilder.view.utils.MyNumericUpDown();
            this.bottomBackground = new TaskBuilder.view.utils.Background();
            this.supportBottomExtruderNozzle = new TaskBuilder.view.utils.NozzleSelector();
            this.supportBottomPatternLabel = new System.Windows.Forms.Label();
            this.supportBottomHeight = new TaskBuilder.view.utils.MyTextBox();
            this.supportBottomLineWidth = new TaskBuilder.view.utils.MyTextBox();
            this.supportBottomPattern = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.supportBottomEnable = new TaskBuilder.view.utils.CustomCheckBox();
            this.supportBottomHeightLabel = new System.Windows.Forms.Label();
            this.supportBottomLineWidthLabel = new System.Windows.Forms.Label();
            this.supportBottomWallCountLabel = new System.Windows.Forms.Label();
            this.supportBottomWallCount = new TaskBuilder.view.utils.MyNumericUpDown();
            this.underTopBackground = new TaskBuilder.view.utils.Background();
            this.supportUnderRoofExtruderNozzle = new TaskBuilder.view.utils.NozzleSelector();
            this.supportUnderRoofPatternLabel = new System.Windows.Forms.Label();
            this.supportUnderRoofHeight = new TaskBuilder.view.utils.MyTextBox();
            this.supportUnderRoofLineWidth = new TaskBuilder.view.utils.MyTextBox();
            this.supportUnderRoofPattern = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.supportUnderRoofEnable = new TaskBuilder.view.utils.CustomCheckBox();
            this.supportUnderRoofHeightLabel = new System.Windows.Forms.Label();
            this.supportUnderRoofLineWidthLabel = new System.Windows.Forms.Label();
            this.supportUnderRoofWallCountLabel = new System.Windows.Forms.Label();
            this.supportUnderRoofWallCount = new TaskBuilder.view.utils.MyNumericUpDown();
            this.topBackground = new TaskBuilder.view.utils.Background();
            this.supportRoofExtruderNozzle = new TaskBuilder.view.utils.NozzleSelector();
            this.supportRoofPatternLabel = new System.Windows.Forms.Label();
            this.supportRoofHeight = new TaskBuilder.view.utils.MyTextBox();
            this.supportRoofLineWidth = new TaskBuilder.view.utils.MyTextBox();
            this.supportRoofPattern = new TaskBuilder.view.utils.CustomComboBoxBN();
            this.supportRoofEnable = new TaskBuilder.view.utils.CustomCheckBox();
            this.supportRoofHeightLabel = new System.Windows.Forms.Label();
            this.supportRoofLineWidthLabel = new System.Windows.Forms.Label();
            this.supportRoofWallCountLabel = new System.Windows.Forms.Label();
            this.supportRoofWallCount = new TaskBuilder.view.utils.MyNumericUpDown();
            this.commonCaptionLabel = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.commonIcon = new System.Windows.Forms.PictureBox();
            this.iSupportText = new System.Windows.Forms.Label();
            this.imageBackground.WorkingArea.SuspendLayout();
            this.imageBackground.SuspendLayout();
            this.commonBackground.WorkingArea.SuspendLayout();
            this.commonBackground.SuspendLayout();
            this.aboveBottomBackground.WorkingArea.SuspendLayout();
            this.aboveBottomBackground.SuspendLayout();
            this.bottomBackground.WorkingArea.SuspendLayout();
            this.bottomBackground.SuspendLayout();
            this.underTopBackground.WorkingArea.SuspendLayout();
            this.underTopBackground.SuspendLayout();
            this.topBackground.WorkingArea.SuspendLayout();
            this.topBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // imageBackground
            // 
            this.imageBackground.BackColor = System.Drawing.Color.Transparent;
            this.imageBackground.Location = new System.Drawing.Point(464, 192);
            this.imageBackground.Name = "imageBackground";
            this.imageBackground.Size = new System.Drawing.Size(360, 205);
            this.imageBackground.TabIndex = 5;
            // 
            // imageBackground.WorkingArea
            // 
            this.imageBackground.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.imageBackground.WorkingArea.Controls.Add(this.iSupportText);
            this.imageBackground.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageBackground.WorkingArea.DoubleBuffer = true;
            this.imageBackground.WorkingArea.IsMyBackgroundDraw = false;
            this.imageBackground.WorkingArea.LeftBottomImage = null;
            this.imageBackground.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.imageBackground.WorkingArea.Name = "WorkingArea";
            this.imageBackground.WorkingArea.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.imageBackground.WorkingArea.RightBottomImage = null;
            this.imageBackground.WorkingArea.Size = new System.Drawing.Size(360, 195);
            this.imageBackground.WorkingArea.TabIndex = 2;
            // 
            // commonBackground
            // 
            this.commonBackground.BackColor = System.Drawing.Color.Transparent;
            this.commonBackground.Location = new System.Drawing.Point(464, 0);
            this.commonBackground.Name = "commonBackground";
            this.commonBackground.Size = new System.Drawing.Size(360, 185);
            this.commonBackground.TabIndex = 4;
            // 
            // commonBackground.WorkingArea
            // 
            this.commonBackground.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.commonBackground.WorkingArea.Controls.Add(this.commonIcon);
            this.commonBackground.WorkingArea.Controls.Add(this.commonCaptionLabel);
            this.commonBackground.WorkingArea.Controls.Add(this.pictureBox5);
            this.commonBackground.WorkingArea.Controls.Add(this.supportBottomOffset);
            this.commonBackground.WorkingArea.Controls.Add(this.supportRoofOffset);
            this.commonBackground.WorkingArea.Controls.Add(this.supportRoofDensity);
            this.commonBackground.WorkingArea.Controls.Add(this.supportBottomDensity);
            this.commonBackground.WorkingArea.Controls.Add(this.supportBottomOffsetLabel);
            this.commonBackground.WorkingArea.Controls.Add(this.supportBottomDensityLabel);
            this.commonBackground.WorkingArea.Controls.Add(this.supportRoofOffsetLabel);
            this.commonBackground.WorkingArea.Controls.Add(this.supportRoofDensityLabel);
            this.commonBackground.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commonBackground.WorkingArea.DoubleBuffer = true;
            this.commonBackground.WorkingArea.IsMyBackgroundDraw = false;
            this.commonBackground.WorkingArea.LeftBottomImage = null;
            this.commonBackground.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.commonBackground.WorkingArea.Name = "WorkingArea";
            this.commonBackground.WorkingArea.RightBottomImage = null;
            this.commonBackground.WorkingArea.Size = new System.Drawing.Size(360, 175);
            this.commonBackground.WorkingArea.TabIndex = 2;
            // 
            // supportBottomOffset
            // 
            this.supportBottomOffset.BackColor = System.Drawing.Color.Transparent;
            this.supportBottomOffset.DecimalPlaces = 1;
            this.supportBottomOffset.ErrorState = false;
            this.supportBottomOffset.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportBottomOffset.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomOffset.FixedText = "мм";
            this.supportBottomOffset.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.supportBottomOffset.IsMixedMode = false;
            this.supportBottomOffset.IsValueBox = true;
            this.supportBottomOffset.Location = new System.Drawing.Point(127, 131);
            this.supportBottomOffset.Mask = "";
            this.supportBottomOffset.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.supportBottomOffset.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportBottomOffset.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supportBottomOffset.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportBottomOffset.Name = "supportBottomOffset";
            this.supportBottomOffset.Size = new System.Drawing.Size(91, 34);
            this.supportBottomOffset.TabIndex = 7;
            this.supportBottomOffset.Tag = "support_bottom_offset";
            this.supportBottomOffset.TextString = "2.0";
            this.supportBottomOffset.UseFocusFrame = true;
            this.supportBottomOffset.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.supportBottomOffset.ValueChanged += new System.EventHandler(this.extruderBottom_ValueChanged);
            this.supportBottomOffset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.support_KeyUp);
            // 
            // supportRoofOffset
            // 
            this.supportRoofOffset.BackColor = System.Drawing.Color.Transparent;
            this.supportRoofOffset.DecimalPlaces = 1;
            this.supportRoofOffset.ErrorState = false;
            this.supportRoofOffset.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportRoofOffset.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportRoofOffset.FixedText = "мм";
            this.supportRoofOffset.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportRoofOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.supportRoofOffset.IsMixedMode = false;
            this.supportRoofOffset.IsValueBox = true;
            this.supportRoofOffset.Location = new System.Drawing.Point(15, 131);
            this.supportRoofOffset.Mask = "";
            this.supportRoofOffset.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.supportRoofOffset.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportRoofOffset.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supportRoofOffset.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportRoofOffset.Name = "supportRoofOffset";
            this.supportRoofOffset.Size = new System.Drawing.Size(91, 34);
            this.supportRoofOffset.TabIndex = 6;
            this.supportRoofOffset.Tag = "support_roof_offset";
            this.supportRoofOffset.TextString = "2.0";
            this.supportRoofOffset.UseFocusFrame = true;
            this.supportRoofOffset.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.supportRoofOffset.ValueChanged += new System.EventHandler(this.extruderRoof_ValueChanged);
            this.supportRoofOffset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.support_KeyUp);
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
            this.supportRoofDensity.Location = new System.Drawing.Point(15, 62);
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
            this.supportRoofDensity.TabIndex = 2;
            this.supportRoofDensity.Tag = "support_roof_density";
            this.supportRoofDensity.TextString = "100";
            this.supportRoofDensity.UseFocusFrame = true;
            this.supportRoofDensity.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.supportRoofDensity.ValueChanged += new System.EventHandler(this.extruderRoof_ValueChanged);
            // 
            // supportBottomDensity
            // 
            this.supportBottomDensity.BackColor = System.Drawing.Color.Transparent;
            this.supportBottomDensity.DecimalPlaces = 0;
            this.supportBottomDensity.ErrorState = false;
            this.supportBottomDensity.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportBottomDensity.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomDensity.FixedText = "%";
            this.supportBottomDensity.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomDensity.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.supportBottomDensity.IsMixedMode = false;
            this.supportBottomDensity.IsValueBox = true;
            this.supportBottomDensity.Location = new System.Drawing.Point(127, 62);
            this.supportBottomDensity.Mask = "";
            this.supportBottomDensity.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.supportBottomDensity.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportBottomDensity.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supportBottomDensity.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportBottomDensity.Name = "supportBottomDensity";
            this.supportBottomDensity.Size = new System.Drawing.Size(91, 34);
            this.supportBottomDensity.TabIndex = 3;
            this.supportBottomDensity.Tag = "support_bottom_density";
            this.supportBottomDensity.TextString = "100";
            this.supportBottomDensity.UseFocusFrame = true;
            this.supportBottomDensity.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.supportBottomDensity.ValueChanged += new System.EventHandler(this.extruderBottom_ValueChanged);
            // 
            // supportBottomOffsetLabel
            // 
            this.supportBottomOffsetLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportBottomOffsetLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomOffsetLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportBottomOffsetLabel.Location = new System.Drawing.Point(124, 100);
            this.supportBottomOffsetLabel.Name = "supportBottomOffsetLabel";
            this.supportBottomOffsetLabel.Size = new System.Drawing.Size(100, 32);
            this.supportBottomOffsetLabel.TabIndex = 5;
            this.supportBottomOffsetLabel.Text = "XY-расширение";
            // 
            // supportBottomDensityLabel
            // 
            this.supportBottomDensityLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportBottomDensityLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomDensityLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportBottomDensityLabel.Location = new System.Drawing.Point(124, 31);
            this.supportBottomDensityLabel.Name = "supportBottomDensityLabel";
            this.supportBottomDensityLabel.Size = new System.Drawing.Size(82, 32);
            this.supportBottomDensityLabel.TabIndex = 1;
            this.supportBottomDensityLabel.Text = "Плотность нижних ИСП";
            // 
            // supportRoofOffsetLabel
            // 
            this.supportRoofOffsetLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportRoofOffsetLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportRoofOffsetLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportRoofOffsetLabel.Location = new System.Drawing.Point(12, 100);
            this.supportRoofOffsetLabel.Name = "supportRoofOffsetLabel";
            this.supportRoofOffsetLabel.Size = new System.Drawing.Size(100, 32);
            this.supportRoofOffsetLabel.TabIndex = 4;
            this.supportRoofOffsetLabel.Text = "XY-расширение";
            // 
            // supportRoofDensityLabel
            // 
            this.supportRoofDensityLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportRoofDensityLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportRoofDensityLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportRoofDensityLabel.Location = new System.Drawing.Point(12, 31);
            this.supportRoofDensityLabel.Name = "supportRoofDensityLabel";
            this.supportRoofDensityLabel.Size = new System.Drawing.Size(82, 32);
            this.supportRoofDensityLabel.TabIndex = 0;
            this.supportRoofDensityLabel.Text = "Плотность верхних ИСП";
            // 
            // aboveBottomBackground
            // 
            this.aboveBottomBackground.BackColor = System.Drawing.Color.Transparent;
            this.aboveBottomBackground.Location = new System.Drawing.Point(0, 220);
            this.aboveBottomBackground.Name = "aboveBottomBackground";
            this.aboveBottomBackground.Size = new System.Drawing.Size(457, 103);
            this.aboveBottomBackground.TabIndex = 2;
            // 
            // aboveBottomBackground.WorkingArea
            // 
            this.aboveBottomBackground.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.aboveBottomBackground.WorkingArea.Controls.Add(this.supportAboveBottomExtruderNozzle);
            this.aboveBottomBackground.WorkingArea.Controls.Add(this.supportAboveBottomPatternLabel);
            this.aboveBottomBackground.WorkingArea.Controls.Add(this.supportAboveBottomHeight);
            this.aboveBottomBackground.WorkingArea.Controls.Add(this.supportAboveBottomLineWidth);
            this.aboveBottomBackground.WorkingArea.Controls.Add(this.supportAboveBottomPattern);
            this.aboveBottomBackground.WorkingArea.Controls.Add(this.supportAboveBottomEnable);
            this.aboveBottomBackground.WorkingArea.Controls.Add(this.supportAboveBottomHeightLabel);
            this.aboveBottomBackground.WorkingArea.Controls.Add(this.supportAboveBottomLineWidthLabel);
            this.aboveBottomBackground.WorkingArea.Controls.Add(this.supportAboveBottomWallCountLabel);
            this.aboveBottomBackground.WorkingArea.Controls.Add(this.supportAboveBottomWallCount);
            this.aboveBottomBackground.WorkingArea.Controls.Add(this.pictureBox4);
            this.aboveBottomBackground.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aboveBottomBackground.WorkingArea.DoubleBuffer = true;
            this.aboveBottomBackground.WorkingArea.IsMyBackgroundDraw = false;
            this.aboveBottomBackground.WorkingArea.LeftBottomImage = null;
            this.aboveBottomBackground.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.aboveBottomBackground.WorkingArea.Name = "WorkingArea";
            this.aboveBottomBackground.WorkingArea.RightBottomImage = null;
            this.aboveBottomBackground.WorkingArea.Size = new System.Drawing.Size(457, 93);
            this.aboveBottomBackground.WorkingArea.TabIndex = 2;
            // 
            // supportAboveBottomExtruderNozzle
            // 
            this.supportAboveBottomExtruderNozzle.BackColor = System.Drawing.Color.Transparent;
            this.supportAboveBottomExtruderNozzle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("supportAboveBottomExtruderNozzle.BackgroundImage")));
            this.supportAboveBottomExtruderNozzle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.supportAboveBottomExtruderNozzle.Location = new System.Drawing.Point(407, 3);
            this.supportAboveBottomExtruderNozzle.MaximumSize = new System.Drawing.Size(35, 18);
            this.supportAboveBottomExtruderNozzle.MinimumSize = new System.Drawing.Size(35, 18);
            this.supportAboveBottomExtruderNozzle.Name = "supportAboveBottomExtruderNozzle";
            this.supportAboveBottomExtruderNozzle.Size = new System.Drawing.Size(35, 18);
            this.supportAboveBottomExtruderNozzle.State = TaskBuilder.view.utils.NozzleSelectorState.nssFirst;
            this.supportAboveBottomExtruderNozzle.TabIndex = 1;
            this.supportAboveBottomExtruderNozzle.Tag = "support_above_bottom_extruder_nr";
            this.supportAboveBottomExtruderNozzle.ValueChanged += new System.EventHandler(this.global_NSValueChanged);
            // 
            // supportAboveBottomPatternLabel
            // 
            this.supportAboveBottomPatternLabel.AutoSize = true;
            this.supportAboveBottomPatternLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportAboveBottomPatternLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportAboveBottomPatternLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportAboveBottomPatternLabel.Location = new System.Drawing.Point(348, 33);
            this.supportAboveBottomPatternLabel.Name = "supportAboveBottomPatternLabel";
            this.supportAboveBottomPatternLabel.Size = new System.Drawing.Size(48, 16);
            this.supportAboveBottomPatternLabel.TabIndex = 5;
            this.supportAboveBottomPatternLabel.Text = "Рисунок";
            // 
            // supportAboveBottomHeight
            // 
            this.supportAboveBottomHeight.BackColor = System.Drawing.Color.Transparent;
            this.supportAboveBottomHeight.DecimalPlaces = 1;
            this.supportAboveBottomHeight.ErrorState = false;
            this.supportAboveBottomHeight.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportAboveBottomHeight.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportAboveBottomHeight.FixedText = "мм";
            this.supportAboveBottomHeight.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportAboveBottomHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.supportAboveBottomHeight.IsMixedMode = false;
            this.supportAboveBottomHeight.IsValueBox = true;
            this.supportAboveBottomHeight.Location = new System.Drawing.Point(127, 49);
            this.supportAboveBottomHeight.Mask = "";
            this.supportAboveBottomHeight.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.supportAboveBottomHeight.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportAboveBottomHeight.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supportAboveBottomHeight.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportAboveBottomHeight.Name = "supportAboveBottomHeight";
            this.supportAboveBottomHeight.Size = new System.Drawing.Size(91, 34);
            this.supportAboveBottomHeight.TabIndex = 7;
            this.supportAboveBottomHeight.Tag = "support_above_bottom_height";
            this.supportAboveBottomHeight.TextString = "0.1";
            this.supportAboveBottomHeight.UseFocusFrame = true;
            this.supportAboveBottomHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.supportAboveBottomHeight.ValueChanged += new System.EventHandler(this.local_ValueChanged);
            // 
            // supportAboveBottomLineWidth
            // 
            this.supportAboveBottomLineWidth.BackColor = System.Drawing.Color.Transparent;
            this.supportAboveBottomLineWidth.DecimalPlaces = 2;
            this.supportAboveBottomLineWidth.ErrorState = false;
            this.supportAboveBottomLineWidth.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportAboveBottomLineWidth.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportAboveBottomLineWidth.FixedText = "мм";
            this.supportAboveBottomLineWidth.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportAboveBottomLineWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.supportAboveBottomLineWidth.IsMixedMode = false;
            this.supportAboveBottomLineWidth.IsValueBox = true;
            this.supportAboveBottomLineWidth.Location = new System.Drawing.Point(15, 49);
            this.supportAboveBottomLineWidth.Mask = "";
            this.supportAboveBottomLineWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.supportAboveBottomLineWidth.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportAboveBottomLineWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.supportAboveBottomLineWidth.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportAboveBottomLineWidth.Name = "supportAboveBottomLineWidth";
            this.supportAboveBottomLineWidth.Size = new System.Drawing.Size(91, 34);
            this.supportAboveBottomLineWidth.TabIndex = 6;
            this.supportAboveBottomLineWidth.Tag = "support_above_bottom_line_width";
            this.supportAboveBottomLineWidth.TextString = "0.36";
            this.supportAboveBottomLineWidth.UseFocusFrame = true;
            this.supportAboveBottomLineWidth.Value = new decimal(new int[] {
            36,
            0,
            0,
            131072});
            this.supportAboveBottomLineWidth.ValueChanged += new System.EventHandler(this.extruderAboveBottom_ValueChanged);
            // 
            // supportAboveBottomPattern
            // 
            this.supportAboveBottomPattern.BackColor = System.Drawing.Color.Transparent;
            this.supportAboveBottomPattern.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.supportAboveBottomPattern.DropDownHeight = 200;
            this.supportAboveBottomPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.supportAboveBottomPattern.DropDownWidth = 91;
            this.supportAboveBottomPattern.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportAboveBottomPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportAboveBottomPattern.IsDroppedDown = false;
            this.supportAboveBottomPattern.IsMixedMode = false;
            this.supportAboveBottomPattern.ItemsArray = new string[] {};
            this.supportAboveBottomPattern.Location = new System.Drawing.Point(351, 49);
            this.supportAboveBottomPattern.MaxDropDownItems = 8;
            this.supportAboveBottomPattern.MaxLength = 0;
            this.supportAboveBottomPattern.Name = "supportAboveBottomPattern";
            this.supportAboveBottomPattern.Padding = new System.Windows.Forms.Padding(5);
            this.supportAboveBottomPattern.SelectedIndex = -1;
            this.supportAboveBottomPattern.SelectedItem = null;
            this.supportAboveBottomPattern.Size = new System.Drawing.Size(91, 34);
            this.supportAboveBottomPattern.Sorted = false;
            this.supportAboveBottomPattern.TabIndex = 9;
            this.supportAboveBottomPattern.Tag = "support_above_bottom_pattern";
            this.supportAboveBottomPattern.TransparentImage = null;
            this.supportAboveBottomPattern.UseFocusFrame = true;
            this.supportAboveBottomPattern.SelectedIndexChanged += new System.EventHandler(this.extruderAboveBottom_SelectedIndexChanged);
            // 
            // supportAboveBottomEnable
            // 
            this.supportAboveBottomEnable.AutoSize = true;
            this.supportAboveBottomEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.supportAboveBottomEnable.Checked = true;
            this.supportAboveBottomEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.supportAboveBottomEnable.FlatAppearance.BorderSize = 0;
            this.supportAboveBottomEnable.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportAboveBottomEnable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportAboveBottomEnable.IsMixedMode = false;
            this.supportAboveBottomEnable.Location = new System.Drawing.Point(15, 1);
            this.supportAboveBottomEnable.Name = "supportAboveBottomEnable";
            this.supportAboveBottomEnable.Size = new System.Drawing.Size(220, 22);
            this.supportAboveBottomEnable.TabIndex = 0;
            this.supportAboveBottomEnable.Tag = "support_above_bottom_enable";
            this.supportAboveBottomEnable.Text = "Нижние субинтерфейсные слои";
            this.supportAboveBottomEnable.UseVisualStyleBackColor = false;
            this.supportAboveBottomEnable.CheckedChanged += new System.EventHandler(this.supportAboveBottomEnable_CheckedChanged);
            // 
            // supportAboveBottomHeightLabel
            // 
            this.supportAboveBottomHeightLabel.AutoSize = true;
            this.supportAboveBottomHeightLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportAboveBottomHeightLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportAboveBottomHeightLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportAboveBottomHeightLabel.Location = new System.Drawing.Point(124, 33);
            this.supportAboveBottomHeightLabel.Name = "supportAboveBottomHeightLabel";
            this.supportAboveBottomHeightLabel.Size = new System.Drawing.Size(53, 16);
            this.supportAboveBottomHeightLabel.TabIndex = 3;
            this.supportAboveBottomHeightLabel.Text = "Толщина";
            // 
            // supportAboveBottomLineWidthLabel
            // 
            this.supportAboveBottomLineWidthLabel.AutoSize = true;
            this.supportAboveBottomLineWidthLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportAboveBottomLineWidthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportAboveBottomLineWidthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportAboveBottomLineWidthLabel.Location = new System.Drawing.Point(12, 33);
            this.supportAboveBottomLineWidthLabel.Name = "supportAboveBottomLineWidthLabel";
            this.supportAboveBottomLineWidthLabel.Size = new System.Drawing.Size(81, 16);
            this.supportAboveBottomLineWidthLabel.TabIndex = 2;
            this.supportAboveBottomLineWidthLabel.Text = "Ширина линии";
            // 
            // supportAboveBottomWallCountLabel
            // 
            this.supportAboveBottomWallCountLabel.AutoSize = true;
            this.supportAboveBottomWallCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportAboveBottomWallCountLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportAboveBottomWallCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportAboveBottomWallCountLabel.Location = new System.Drawing.Point(236, 33);
            this.supportAboveBottomWallCountLabel.Name = "supportAboveBottomWallCountLabel";
            this.supportAboveBottomWallCountLabel.Size = new System.Drawing.Size(82, 16);
            this.supportAboveBottomWallCountLabel.TabIndex = 4;
            this.supportAboveBottomWallCountLabel.Text = "Кол-во перим.";
            // 
            // supportAboveBottomWallCount
            // 
            this.supportAboveBottomWallCount.BackColor = System.Drawing.Color.Transparent;
            this.supportAboveBottomWallCount.DecimalPlaces = 0;
            this.supportAboveBottomWallCount.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportAboveBottomWallCount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.supportAboveBottomWallCount.IsMixedMode = false;
            this.supportAboveBottomWallCount.Location = new System.Drawing.Point(239, 49);
            this.supportAboveBottomWallCount.Margin = new System.Windows.Forms.Padding(0);
            this.supportAboveBottomWallCount.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.supportAboveBottomWallCount.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportAboveBottomWallCount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supportAboveBottomWallCount.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportAboveBottomWallCount.Name = "supportAboveBottomWallCount";
            this.supportAboveBottomWallCount.Size = new System.Drawing.Size(91, 34);
            this.supportAboveBottomWallCount.TabIndex = 8;
            this.supportAboveBottomWallCount.Tag = "support_above_bottom_wall_count";
            this.supportAboveBottomWallCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.supportAboveBottomWallCount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.supportAboveBottomWallCount.ValueChanged += new System.EventHandler(this.extruderAboveBottom_IntValueChanged);
            // 
            // bottomBackground
            // 
            this.bottomBackground.BackColor = System.Drawing.Color.Transparent;
            this.bottomBackground.Location = new System.Drawing.Point(0, 330);
            this.bottomBackground.Name = "bottomBackground";
            this.bottomBackground.Size = new System.Drawing.Size(457, 103);
            this.bottomBackground.TabIndex = 3;
            // 
            // bottomBackground.WorkingArea
            // 
            this.bottomBackground.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.bottomBackground.WorkingArea.Controls.Add(this.supportBottomExtruderNozzle);
            this.bottomBackground.WorkingArea.Controls.Add(this.supportBottomPatternLabel);
            this.bottomBackground.WorkingArea.Controls.Add(this.supportBottomHeight);
            this.bottomBackground.WorkingArea.Controls.Add(this.supportBottomLineWidth);
            this.bottomBackground.WorkingArea.Controls.Add(this.supportBottomPattern);
            this.bottomBackground.WorkingArea.Controls.Add(this.supportBottomEnable);
            this.bottomBackground.WorkingArea.Controls.Add(this.supportBottomHeightLabel);
            this.bottomBackground.WorkingArea.Controls.Add(this.supportBottomLineWidthLabel);
            this.bottomBackground.WorkingArea.Controls.Add(this.supportBottomWallCountLabel);
            this.bottomBackground.WorkingArea.Controls.Add(this.supportBottomWallCount);
            this.bottomBackground.WorkingArea.Controls.Add(this.pictureBox2);
            this.bottomBackground.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomBackground.WorkingArea.DoubleBuffer = true;
            this.bottomBackground.WorkingArea.IsMyBackgroundDraw = false;
            this.bottomBackground.WorkingArea.LeftBottomImage = null;
            this.bottomBackground.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.bottomBackground.WorkingArea.Name = "WorkingArea";
            this.bottomBackground.WorkingArea.RightBottomImage = null;
            this.bottomBackground.WorkingArea.Size = new System.Drawing.Size(457, 93);
            this.bottomBackground.WorkingArea.TabIndex = 2;
            // 
            // supportBottomExtruderNozzle
            // 
            this.supportBottomExtruderNozzle.BackColor = System.Drawing.Color.Transparent;
            this.supportBottomExtruderNozzle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("supportBottomExtruderNozzle.BackgroundImage")));
            this.supportBottomExtruderNozzle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.supportBottomExtruderNozzle.Location = new System.Drawing.Point(407, 3);
            this.supportBottomExtruderNozzle.MaximumSize = new System.Drawing.Size(35, 18);
            this.supportBottomExtruderNozzle.MinimumSize = new System.Drawing.Size(35, 18);
            this.supportBottomExtruderNozzle.Name = "supportBottomExtruderNozzle";
            this.supportBottomExtruderNozzle.Size = new System.Drawing.Size(35, 18);
            this.supportBottomExtruderNozzle.State = TaskBuilder.view.utils.NozzleSelectorState.nssFirst;
            this.supportBottomExtruderNozzle.TabIndex = 1;
            this.supportBottomExtruderNozzle.Tag = "support_bottom_extruder_nr";
            this.supportBottomExtruderNozzle.ValueChanged += new System.EventHandler(this.global_NSValueChanged);
            // 
            // supportBottomPatternLabel
            // 
            this.supportBottomPatternLabel.AutoSize = true;
            this.supportBottomPatternLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportBottomPatternLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomPatternLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportBottomPatternLabel.Location = new System.Drawing.Point(348, 33);
            this.supportBottomPatternLabel.Name = "supportBottomPatternLabel";
            this.supportBottomPatternLabel.Size = new System.Drawing.Size(48, 16);
            this.supportBottomPatternLabel.TabIndex = 5;
            this.supportBottomPatternLabel.Text = "Рисунок";
            // 
            // supportBottomHeight
            // 
            this.supportBottomHeight.BackColor = System.Drawing.Color.Transparent;
            this.supportBottomHeight.DecimalPlaces = 1;
            this.supportBottomHeight.ErrorState = false;
            this.supportBottomHeight.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportBottomHeight.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomHeight.FixedText = "мм";
            this.supportBottomHeight.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.supportBottomHeight.IsMixedMode = false;
            this.supportBottomHeight.IsValueBox = true;
            this.supportBottomHeight.Location = new System.Drawing.Point(127, 49);
            this.supportBottomHeight.Mask = "";
            this.supportBottomHeight.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.supportBottomHeight.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportBottomHeight.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supportBottomHeight.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportBottomHeight.Name = "supportBottomHeight";
            this.supportBottomHeight.Size = new System.Drawing.Size(91, 34);
            this.supportBottomHeight.TabIndex = 8;
            this.supportBottomHeight.Tag = "support_bottom_height";
            this.supportBottomHeight.TextString = "0.1";
            this.supportBottomHeight.UseFocusFrame = true;
            this.supportBottomHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.supportBottomHeight.ValueChanged += new System.EventHandler(this.local_ValueChanged);
            // 
            // supportBottomLineWidth
            // 
            this.supportBottomLineWidth.BackColor = System.Drawing.Color.Transparent;
            this.supportBottomLineWidth.DecimalPlaces = 2;
            this.supportBottomLineWidth.ErrorState = false;
            this.supportBottomLineWidth.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportBottomLineWidth.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomLineWidth.FixedText = "мм";
            this.supportBottomLineWidth.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomLineWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.supportBottomLineWidth.IsMixedMode = false;
            this.supportBottomLineWidth.IsValueBox = true;
            this.supportBottomLineWidth.Location = new System.Drawing.Point(15, 49);
            this.supportBottomLineWidth.Mask = "";
            this.supportBottomLineWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.supportBottomLineWidth.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportBottomLineWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.supportBottomLineWidth.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportBottomLineWidth.Name = "supportBottomLineWidth";
            this.supportBottomLineWidth.Size = new System.Drawing.Size(91, 34);
            this.supportBottomLineWidth.TabIndex = 7;
            this.supportBottomLineWidth.Tag = "support_bottom_line_width";
            this.supportBottomLineWidth.TextString = "0.36";
            this.supportBottomLineWidth.UseFocusFrame = true;
            this.supportBottomLineWidth.Value = new decimal(new int[] {
            36,
            0,
            0,
            131072});
            this.supportBottomLineWidth.ValueChanged += new System.EventHandler(this.extruderBottom_ValueChanged);
            // 
            // supportBottomPattern
            // 
            this.supportBottomPattern.BackColor = System.Drawing.Color.Transparent;
            this.supportBottomPattern.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.supportBottomPattern.DropDownHeight = 200;
            this.supportBottomPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.supportBottomPattern.DropDownWidth = 91;
            this.supportBottomPattern.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportBottomPattern.IsDroppedDown = false;
            this.supportBottomPattern.IsMixedMode = false;
            this.supportBottomPattern.ItemsArray = new string[] {};
            this.supportBottomPattern.Location = new System.Drawing.Point(351, 49);
            this.supportBottomPattern.MaxDropDownItems = 8;
            this.supportBottomPattern.MaxLength = 0;
            this.supportBottomPattern.Name = "supportBottomPattern";
            this.supportBottomPattern.Padding = new System.Windows.Forms.Padding(5);
            this.supportBottomPattern.SelectedIndex = -1;
            this.supportBottomPattern.SelectedItem = null;
            this.supportBottomPattern.Size = new System.Drawing.Size(91, 34);
            this.supportBottomPattern.Sorted = false;
            this.supportBottomPattern.TabIndex = 10;
            this.supportBottomPattern.Tag = "support_bottom_pattern";
            this.supportBottomPattern.TransparentImage = null;
            this.supportBottomPattern.UseFocusFrame = true;
            this.supportBottomPattern.SelectedIndexChanged += new System.EventHandler(this.extruderBottom_SelectedIndexChanged);
            // 
            // supportBottomEnable
            // 
            this.supportBottomEnable.AutoSize = true;
            this.supportBottomEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.supportBottomEnable.Checked = true;
            this.supportBottomEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.supportBottomEnable.FlatAppearance.BorderSize = 0;
            this.supportBottomEnable.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomEnable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportBottomEnable.IsMixedMode = false;
            this.supportBottomEnable.Location = new System.Drawing.Point(15, 1);
            this.supportBottomEnable.Name = "supportBottomEnable";
            this.supportBottomEnable.Size = new System.Drawing.Size(201, 22);
            this.supportBottomEnable.TabIndex = 0;
            this.supportBottomEnable.Tag = "support_bottom_enable";
            this.supportBottomEnable.Text = "Нижние интерфейсные слои";
            this.supportBottomEnable.UseVisualStyleBackColor = false;
            this.supportBottomEnable.CheckedChanged += new System.EventHandler(this.supportBottomEnable_CheckedChanged);
            // 
            // supportBottomHeightLabel
            // 
            this.supportBottomHeightLabel.AutoSize = true;
            this.supportBottomHeightLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportBottomHeightLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomHeightLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportBottomHeightLabel.Location = new System.Drawing.Point(124, 33);
            this.supportBottomHeightLabel.Name = "supportBottomHeightLabel";
            this.supportBottomHeightLabel.Size = new System.Drawing.Size(53, 16);
            this.supportBottomHeightLabel.TabIndex = 3;
            this.supportBottomHeightLabel.Text = "Толщина";
            // 
            // supportBottomLineWidthLabel
            // 
            this.supportBottomLineWidthLabel.AutoSize = true;
            this.supportBottomLineWidthLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportBottomLineWidthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomLineWidthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportBottomLineWidthLabel.Location = new System.Drawing.Point(12, 33);
            this.supportBottomLineWidthLabel.Name = "supportBottomLineWidthLabel";
            this.supportBottomLineWidthLabel.Size = new System.Drawing.Size(81, 16);
            this.supportBottomLineWidthLabel.TabIndex = 2;
            this.supportBottomLineWidthLabel.Text = "Ширина линии";
            // 
            // supportBottomWallCountLabel
            // 
            this.supportBottomWallCountLabel.AutoSize = true;
            this.supportBottomWallCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportBottomWallCountLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomWallCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportBottomWallCountLabel.Location = new System.Drawing.Point(236, 33);
            this.supportBottomWallCountLabel.Name = "supportBottomWallCountLabel";
            this.supportBottomWallCountLabel.Size = new System.Drawing.Size(82, 16);
            this.supportBottomWallCountLabel.TabIndex = 4;
            this.supportBottomWallCountLabel.Text = "Кол-во перим.";
            // 
            // supportBottomWallCount
            // 
            this.supportBottomWallCount.BackColor = System.Drawing.Color.Transparent;
            this.supportBottomWallCount.DecimalPlaces = 0;
            this.supportBottomWallCount.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportBottomWallCount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.supportBottomWallCount.IsMixedMode = false;
            this.supportBottomWallCount.Location = new System.Drawing.Point(239, 49);
            this.supportBottomWallCount.Margin = new System.Windows.Forms.Padding(0);
            this.supportBottomWallCount.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.supportBottomWallCount.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportBottomWallCount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supportBottomWallCount.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportBottomWallCount.Name = "supportBottomWallCount";
            this.supportBottomWallCount.Size = new System.Drawing.Size(91, 34);
            this.supportBottomWallCount.TabIndex = 9;
            this.supportBottomWallCount.Tag = "support_bottom_wall_count";
            this.supportBottomWallCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.supportBottomWallCount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.supportBottomWallCount.ValueChanged += new System.EventHandler(this.extruderBottom_IntValueChanged);
            // 
            // underTopBackground
            // 
            this.underTopBackground.BackColor = System.Drawing.Color.Transparent;
            this.underTopBackground.Location = new System.Drawing.Point(0, 110);
            this.underTopBackground.Name = "underTopBackground";
            this.underTopBackground.Size = new System.Drawing.Size(457, 103);
            this.underTopBackground.TabIndex = 1;
            // 
            // underTopBackground.WorkingArea
            // 
            this.underTopBackground.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.underTopBackground.WorkingArea.Controls.Add(this.supportUnderRoofExtruderNozzle);
            this.underTopBackground.WorkingArea.Controls.Add(this.supportUnderRoofPatternLabel);
            this.underTopBackground.WorkingArea.Controls.Add(this.supportUnderRoofHeight);
            this.underTopBackground.WorkingArea.Controls.Add(this.supportUnderRoofLineWidth);
            this.underTopBackground.WorkingArea.Controls.Add(this.supportUnderRoofPattern);
            this.underTopBackground.WorkingArea.Controls.Add(this.supportUnderRoofEnable);
            this.underTopBackground.WorkingArea.Controls.Add(this.supportUnderRoofHeightLabel);
            this.underTopBackground.WorkingArea.Controls.Add(this.supportUnderRoofLineWidthLabel);
            this.underTopBackground.WorkingArea.Controls.Add(this.supportUnderRoofWallCountLabel);
            this.underTopBackground.WorkingArea.Controls.Add(this.supportUnderRoofWallCount);
            this.underTopBackground.WorkingArea.Controls.Add(this.pictureBox1);
            this.underTopBackground.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.underTopBackground.WorkingArea.DoubleBuffer = true;
            this.underTopBackground.WorkingArea.IsMyBackgroundDraw = false;
            this.underTopBackground.WorkingArea.LeftBottomImage = null;
            this.underTopBackground.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.underTopBackground.WorkingArea.Name = "WorkingArea";
            this.underTopBackground.WorkingArea.RightBottomImage = null;
            this.underTopBackground.WorkingArea.Size = new System.Drawing.Size(457, 93);
            this.underTopBackground.WorkingArea.TabIndex = 2;
            // 
            // supportUnderRoofExtruderNozzle
            // 
            this.supportUnderRoofExtruderNozzle.BackColor = System.Drawing.Color.Transparent;
            this.supportUnderRoofExtruderNozzle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("supportUnderRoofExtruderNozzle.BackgroundImage")));
            this.supportUnderRoofExtruderNozzle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.supportUnderRoofExtruderNozzle.Location = new System.Drawing.Point(407, 3);
            this.supportUnderRoofExtruderNozzle.MaximumSize = new System.Drawing.Size(35, 18);
            this.supportUnderRoofExtruderNozzle.MinimumSize = new System.Drawing.Size(35, 18);
            this.supportUnderRoofExtruderNozzle.Name = "supportUnderRoofExtruderNozzle";
            this.supportUnderRoofExtruderNozzle.Size = new System.Drawing.Size(35, 18);
            this.supportUnderRoofExtruderNozzle.State = TaskBuilder.view.utils.NozzleSelectorState.nssFirst;
            this.supportUnderRoofExtruderNozzle.TabIndex = 1;
            this.supportUnderRoofExtruderNozzle.Tag = "support_under_roof_extruder_nr";
            this.supportUnderRoofExtruderNozzle.ValueChanged += new System.EventHandler(this.global_NSValueChanged);
            // 
            // supportUnderRoofPatternLabel
            // 
            this.supportUnderRoofPatternLabel.AutoSize = true;
            this.supportUnderRoofPatternLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportUnderRoofPatternLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportUnderRoofPatternLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportUnderRoofPatternLabel.Location = new System.Drawing.Point(348, 33);
            this.supportUnderRoofPatternLabel.Name = "supportUnderRoofPatternLabel";
            this.supportUnderRoofPatternLabel.Size = new System.Drawing.Size(48, 16);
            this.supportUnderRoofPatternLabel.TabIndex = 5;
            this.supportUnderRoofPatternLabel.Text = "Рисунок";
            // 
            // supportUnderRoofHeight
            // 
            this.supportUnderRoofHeight.BackColor = System.Drawing.Color.Transparent;
            this.supportUnderRoofHeight.DecimalPlaces = 1;
            this.supportUnderRoofHeight.ErrorState = false;
            this.supportUnderRoofHeight.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportUnderRoofHeight.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportUnderRoofHeight.FixedText = "мм";
            this.supportUnderRoofHeight.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportUnderRoofHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.supportUnderRoofHeight.IsMixedMode = false;
            this.supportUnderRoofHeight.IsValueBox = true;
            this.supportUnderRoofHeight.Location = new System.Drawing.Point(127, 49);
            this.supportUnderRoofHeight.Mask = "";
            this.supportUnderRoofHeight.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.supportUnderRoofHeight.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportUnderRoofHeight.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supportUnderRoofHeight.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportUnderRoofHeight.Name = "supportUnderRoofHeight";
            this.supportUnderRoofHeight.Size = new System.Drawing.Size(91, 34);
            this.supportUnderRoofHeight.TabIndex = 7;
            this.supportUnderRoofHeight.Tag = "support_under_roof_height";
            this.supportUnderRoofHeight.TextString = "0.1";
            this.supportUnderRoofHeight.UseFocusFrame = true;
            this.supportUnderRoofHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.supportUnderRoofHeight.ValueChanged += new System.EventHandler(this.local_ValueChanged);
            // 
            // supportUnderRoofLineWidth
            // 
            this.supportUnderRoofLineWidth.BackColor = System.Drawing.Color.Transparent;
            this.supportUnderRoofLineWidth.DecimalPlaces = 2;
            this.supportUnderRoofLineWidth.ErrorState = false;
            this.supportUnderRoofLineWidth.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportUnderRoofLineWidth.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportUnderRoofLineWidth.FixedText = "мм";
            this.supportUnderRoofLineWidth.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportUnderRoofLineWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.supportUnderRoofLineWidth.IsMixedMode = false;
            this.supportUnderRoofLineWidth.IsValueBox = true;
            this.supportUnderRoofLineWidth.Location = new System.Drawing.Point(15, 49);
            this.supportUnderRoofLineWidth.Mask = "";
            this.supportUnderRoofLineWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.supportUnderRoofLineWidth.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportUnderRoofLineWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.supportUnderRoofLineWidth.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportUnderRoofLineWidth.Name = "supportUnderRoofLineWidth";
            this.supportUnderRoofLineWidth.Size = new System.Drawing.Size(91, 34);
            this.supportUnderRoofLineWidth.TabIndex = 6;
            this.supportUnderRoofLineWidth.Tag = "support_under_roof_line_width";
            this.supportUnderRoofLineWidth.TextString = "0.36";
            this.supportUnderRoofLineWidth.UseFocusFrame = true;
            this.supportUnderRoofLineWidth.Value = new decimal(new int[] {
            36,
            0,
            0,
            131072});
            this.supportUnderRoofLineWidth.ValueChanged += new System.EventHandler(this.extruderUnderRoof_ValueChanged);
            // 
            // supportUnderRoofPattern
            // 
            this.supportUnderRoofPattern.BackColor = System.Drawing.Color.Transparent;
            this.supportUnderRoofPattern.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.supportUnderRoofPattern.DropDownHeight = 200;
            this.supportUnderRoofPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.supportUnderRoofPattern.DropDownWidth = 91;
            this.supportUnderRoofPattern.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportUnderRoofPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportUnderRoofPattern.IsDroppedDown = false;
            this.supportUnderRoofPattern.IsMixedMode = false;
            this.supportUnderRoofPattern.ItemsArray = new string[] {};
            this.supportUnderRoofPattern.Location = new System.Drawing.Point(351, 49);
            this.supportUnderRoofPattern.MaxDropDownItems = 8;
            this.supportUnderRoofPattern.MaxLength = 0;
            this.supportUnderRoofPattern.Name = "supportUnderRoofPattern";
            this.supportUnderRoofPattern.Padding = new System.Windows.Forms.Padding(5);
            this.supportUnderRoofPattern.SelectedIndex = -1;
            this.supportUnderRoofPattern.SelectedItem = null;
            this.supportUnderRoofPattern.Size = new System.Drawing.Size(91, 34);
            this.supportUnderRoofPattern.Sorted = false;
            this.supportUnderRoofPattern.TabIndex = 9;
            this.supportUnderRoofPattern.Tag = "support_under_roof_pattern";
            this.supportUnderRoofPattern.TransparentImage = null;
            this.supportUnderRoofPattern.UseFocusFrame = true;
            this.supportUnderRoofPattern.SelectedIndexChanged += new System.EventHandler(this.extruderUnderRoof_SelectedIndexChanged);
            // 
            // supportUnderRoofEnable
            // 
            this.supportUnderRoofEnable.AutoSize = true;
            this.supportUnderRoofEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.supportUnderRoofEnable.Checked = true;
            this.supportUnderRoofEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.supportUnderRoofEnable.FlatAppearance.BorderSize = 0;
            this.supportUnderRoofEnable.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportUnderRoofEnable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportUnderRoofEnable.IsMixedMode = false;
            this.supportUnderRoofEnable.Location = new System.Drawing.Point(15, 1);
            this.supportUnderRoofEnable.Name = "supportUnderRoofEnable";
            this.supportUnderRoofEnable.Size = new System.Drawing.Size(222, 22);
            this.supportUnderRoofEnable.TabIndex = 0;
            this.supportUnderRoofEnable.Tag = "support_under_roof_enable";
            this.supportUnderRoofEnable.Text = "Верхние субинтерфейсные слои";
            this.supportUnderRoofEnable.UseVisualStyleBackColor = false;
            this.supportUnderRoofEnable.CheckedChanged += new System.EventHandler(this.supportUnderRoofEnable_CheckedChanged);
            // 
            // supportUnderRoofHeightLabel
            // 
            this.supportUnderRoofHeightLabel.AutoSize = true;
            this.supportUnderRoofHeightLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportUnderRoofHeightLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportUnderRoofHeightLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportUnderRoofHeightLabel.Location = new System.Drawing.Point(124, 33);
            this.supportUnderRoofHeightLabel.Name = "supportUnderRoofHeightLabel";
            this.supportUnderRoofHeightLabel.Size = new System.Drawing.Size(53, 16);
            this.supportUnderRoofHeightLabel.TabIndex = 3;
            this.supportUnderRoofHeightLabel.Text = "Толщина";
            // 
            // supportUnderRoofLineWidthLabel
            // 
            this.supportUnderRoofLineWidthLabel.AutoSize = true;
            this.supportUnderRoofLineWidthLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportUnderRoofLineWidthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportUnderRoofLineWidthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportUnderRoofLineWidthLabel.Location = new System.Drawing.Point(12, 33);
            this.supportUnderRoofLineWidthLabel.Name = "supportUnderRoofLineWidthLabel";
            this.supportUnderRoofLineWidthLabel.Size = new System.Drawing.Size(81, 16);
            this.supportUnderRoofLineWidthLabel.TabIndex = 2;
            this.supportUnderRoofLineWidthLabel.Text = "Ширина линии";
            // 
            // supportUnderRoofWallCountLabel
            // 
            this.supportUnderRoofWallCountLabel.AutoSize = true;
            this.supportUnderRoofWallCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportUnderRoofWallCountLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportUnderRoofWallCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportUnderRoofWallCountLabel.Location = new System.Drawing.Point(236, 33);
            this.supportUnderRoofWallCountLabel.Name = "supportUnderRoofWallCountLabel";
            this.supportUnderRoofWallCountLabel.Size = new System.Drawing.Size(82, 16);
            this.supportUnderRoofWallCountLabel.TabIndex = 4;
            this.supportUnderRoofWallCountLabel.Text = "Кол-во перим.";
            // 
            // supportUnderRoofWallCount
            // 
            this.supportUnderRoofWallCount.BackColor = System.Drawing.Color.Transparent;
            this.supportUnderRoofWallCount.DecimalPlaces = 0;
            this.supportUnderRoofWallCount.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportUnderRoofWallCount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.supportUnderRoofWallCount.IsMixedMode = false;
            this.supportUnderRoofWallCount.Location = new System.Drawing.Point(239, 49);
            this.supportUnderRoofWallCount.Margin = new System.Windows.Forms.Padding(0);
            this.supportUnderRoofWallCount.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.supportUnderRoofWallCount.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportUnderRoofWallCount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supportUnderRoofWallCount.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportUnderRoofWallCount.Name = "supportUnderRoofWallCount";
            this.supportUnderRoofWallCount.Size = new System.Drawing.Size(91, 34);
            this.supportUnderRoofWallCount.TabIndex = 8;
            this.supportUnderRoofWallCount.Tag = "support_under_roof_wall_count";
            this.supportUnderRoofWallCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.supportUnderRoofWallCount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.supportUnderRoofWallCount.ValueChanged += new System.EventHandler(this.extruderUnderRoof_IntValueChanged);
            // 
            // topBackground
            // 
            this.topBackground.BackColor = System.Drawing.Color.Transparent;
            this.topBackground.Location = new System.Drawing.Point(0, 0);
            this.topBackground.Name = "topBackground";
            this.topBackground.Size = new System.Drawing.Size(457, 103);
            this.topBackground.TabIndex = 0;
            // 
            // topBackground.WorkingArea
            // 
            this.topBackground.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.topBackground.WorkingArea.Controls.Add(this.supportRoofExtruderNozzle);
            this.topBackground.WorkingArea.Controls.Add(this.supportRoofPatternLabel);
            this.topBackground.WorkingArea.Controls.Add(this.supportRoofHeight);
            this.topBackground.WorkingArea.Controls.Add(this.supportRoofLineWidth);
            this.topBackground.WorkingArea.Controls.Add(this.supportRoofPattern);
            this.topBackground.WorkingArea.Controls.Add(this.supportRoofEnable);
            this.topBackground.WorkingArea.Controls.Add(this.supportRoofHeightLabel);
            this.topBackground.WorkingArea.Controls.Add(this.supportRoofLineWidthLabel);
            this.topBackground.WorkingArea.Controls.Add(this.supportRoofWallCountLabel);
            this.topBackground.WorkingArea.Controls.Add(this.supportRoofWallCount);
            this.topBackground.WorkingArea.Controls.Add(this.pictureBox3);
            this.topBackground.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topBackground.WorkingArea.DoubleBuffer = true;
            this.topBackground.WorkingArea.IsMyBackgroundDraw = false;
            this.topBackground.WorkingArea.LeftBottomImage = null;
            this.topBackground.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.topBackground.WorkingArea.Name = "WorkingArea";
            this.topBackground.WorkingArea.RightBottomImage = null;
            this.topBackground.WorkingArea.Size = new System.Drawing.Size(457, 93);
            this.topBackground.WorkingArea.TabIndex = 2;
            // 
            // supportRoofExtruderNozzle
            // 
            this.supportRoofExtruderNozzle.BackColor = System.Drawing.Color.Transparent;
            this.supportRoofExtruderNozzle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("supportRoofExtruderNozzle.BackgroundImage")));
            this.supportRoofExtruderNozzle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.supportRoofExtruderNozzle.Location = new System.Drawing.Point(407, 3);
            this.supportRoofExtruderNozzle.MaximumSize = new System.Drawing.Size(35, 18);
            this.supportRoofExtruderNozzle.MinimumSize = new System.Drawing.Size(35, 18);
            this.supportRoofExtruderNozzle.Name = "supportRoofExtruderNozzle";
            this.supportRoofExtruderNozzle.Size = new System.Drawing.Size(35, 18);
            this.supportRoofExtruderNozzle.State = TaskBuilder.view.utils.NozzleSelectorState.nssFirst;
            this.supportRoofExtruderNozzle.TabIndex = 1;
            this.supportRoofExtruderNozzle.Tag = "support_roof_extruder_nr";
            this.supportRoofExtruderNozzle.ValueChanged += new System.EventHandler(this.global_NSValueChanged);
            // 
            // supportRoofPatternLabel
            // 
            this.supportRoofPatternLabel.AutoSize = true;
            this.supportRoofPatternLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportRoofPatternLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportRoofPatternLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportRoofPatternLabel.Location = new System.Drawing.Point(348, 33);
            this.supportRoofPatternLabel.Name = "supportRoofPatternLabel";
            this.supportRoofPatternLabel.Size = new System.Drawing.Size(48, 16);
            this.supportRoofPatternLabel.TabIndex = 5;
            this.supportRoofPatternLabel.Text = "Рисунок";
            // 
            // supportRoofHeight
            // 
            this.supportRoofHeight.BackColor = System.Drawing.Color.Transparent;
            this.supportRoofHeight.DecimalPlaces = 1;
            this.supportRoofHeight.ErrorState = false;
            this.supportRoofHeight.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportRoofHeight.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportRoofHeight.FixedText = "мм";
            this.supportRoofHeight.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportRoofHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.supportRoofHeight.IsMixedMode = false;
            this.supportRoofHeight.IsValueBox = true;
            this.supportRoofHeight.Location = new System.Drawing.Point(127, 49);
            this.supportRoofHeight.Mask = "";
            this.supportRoofHeight.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.supportRoofHeight.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportRoofHeight.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supportRoofHeight.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportRoofHeight.Name = "supportRoofHeight";
            this.supportRoofHeight.Size = new System.Drawing.Size(91, 34);
            this.supportRoofHeight.TabIndex = 8;
            this.supportRoofHeight.Tag = "support_roof_height";
            this.supportRoofHeight.TextString = "0.1";
            this.supportRoofHeight.UseFocusFrame = true;
            this.supportRoofHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.supportRoofHeight.ValueChanged += new System.EventHandler(this.local_ValueChanged);
            // 
            // supportRoofLineWidth
            // 
            this.supportRoofLineWidth.BackColor = System.Drawing.Color.Transparent;
            this.supportRoofLineWidth.DecimalPlaces = 2;
            this.supportRoofLineWidth.ErrorState = false;
            this.supportRoofLineWidth.FixedColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.supportRoofLineWidth.FixedFont = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportRoofLineWidth.FixedText = "мм";
            this.supportRoofLineWidth.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportRoofLineWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.supportRoofLineWidth.IsMixedMode = false;
            this.supportRoofLineWidth.IsValueBox = true;
            this.supportRoofLineWidth.Location = new System.Drawing.Point(15, 49);
            this.supportRoofLineWidth.Mask = "";
            this.supportRoofLineWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.supportRoofLineWidth.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportRoofLineWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.supportRoofLineWidth.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportRoofLineWidth.Name = "supportRoofLineWidth";
            this.supportRoofLineWidth.Size = new System.Drawing.Size(91, 34);
            this.supportRoofLineWidth.TabIndex = 7;
            this.supportRoofLineWidth.Tag = "support_roof_line_width";
            this.supportRoofLineWidth.TextString = "0.36";
            this.supportRoofLineWidth.UseFocusFrame = true;
            this.supportRoofLineWidth.Value = new decimal(new int[] {
            36,
            0,
            0,
            131072});
            this.supportRoofLineWidth.ValueChanged += new System.EventHandler(this.extruderRoof_ValueChanged);
            // 
            // supportRoofPattern
            // 
            this.supportRoofPattern.BackColor = System.Drawing.Color.Transparent;
            this.supportRoofPattern.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.supportRoofPattern.DropDownHeight = 200;
            this.supportRoofPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.supportRoofPattern.DropDownWidth = 91;
            this.supportRoofPattern.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportRoofPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportRoofPattern.IsDroppedDown = false;
            this.supportRoofPattern.IsMixedMode = false;
            this.supportRoofPattern.ItemsArray = new string[] {};
            this.supportRoofPattern.Location = new System.Drawing.Point(351, 49);
            this.supportRoofPattern.MaxDropDownItems = 8;
            this.supportRoofPattern.MaxLength = 0;
            this.supportRoofPattern.Name = "supportRoofPattern";
            this.supportRoofPattern.Padding = new System.Windows.Forms.Padding(5);
            this.supportRoofPattern.SelectedIndex = -1;
            this.supportRoofPattern.SelectedItem = null;
            this.supportRoofPattern.Size = new System.Drawing.Size(91, 34);
            this.supportRoofPattern.Sorted = false;
            this.supportRoofPattern.TabIndex = 10;
            this.supportRoofPattern.Tag = "support_roof_pattern";
            this.supportRoofPattern.TransparentImage = null;
            this.supportRoofPattern.UseFocusFrame = true;
            this.supportRoofPattern.SelectedIndexChanged += new System.EventHandler(this.extruderRoof_SelectedIndexChanged);
            // 
            // supportRoofEnable
            // 
            this.supportRoofEnable.AutoSize = true;
            this.supportRoofEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.supportRoofEnable.Checked = true;
            this.supportRoofEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.supportRoofEnable.FlatAppearance.BorderSize = 0;
            this.supportRoofEnable.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportRoofEnable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportRoofEnable.IsMixedMode = false;
            this.supportRoofEnable.Location = new System.Drawing.Point(15, 1);
            this.supportRoofEnable.Name = "supportRoofEnable";
            this.supportRoofEnable.Size = new System.Drawing.Size(203, 22);
            this.supportRoofEnable.TabIndex = 0;
            this.supportRoofEnable.Tag = "support_roof_enable";
            this.supportRoofEnable.Text = "Верхние интерфейсные слои";
            this.supportRoofEnable.UseVisualStyleBackColor = false;
            this.supportRoofEnable.CheckedChanged += new System.EventHandler(this.supportRoofEnable_CheckedChanged);
            // 
            // supportRoofHeightLabel
            // 
            this.supportRoofHeightLabel.AutoSize = true;
            this.supportRoofHeightLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportRoofHeightLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportRoofHeightLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportRoofHeightLabel.Location = new System.Drawing.Point(124, 33);
            this.supportRoofHeightLabel.Name = "supportRoofHeightLabel";
            this.supportRoofHeightLabel.Size = new System.Drawing.Size(53, 16);
            this.supportRoofHeightLabel.TabIndex = 3;
            this.supportRoofHeightLabel.Text = "Толщина";
            // 
            // supportRoofLineWidthLabel
            // 
            this.supportRoofLineWidthLabel.AutoSize = true;
            this.supportRoofLineWidthLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportRoofLineWidthLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportRoofLineWidthLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportRoofLineWidthLabel.Location = new System.Drawing.Point(12, 33);
            this.supportRoofLineWidthLabel.Name = "supportRoofLineWidthLabel";
            this.supportRoofLineWidthLabel.Size = new System.Drawing.Size(81, 16);
            this.supportRoofLineWidthLabel.TabIndex = 2;
            this.supportRoofLineWidthLabel.Text = "Ширина линии";
            // 
            // supportRoofWallCountLabel
            // 
            this.supportRoofWallCountLabel.AutoSize = true;
            this.supportRoofWallCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportRoofWallCountLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportRoofWallCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.supportRoofWallCountLabel.Location = new System.Drawing.Point(236, 33);
            this.supportRoofWallCountLabel.Name = "supportRoofWallCountLabel";
            this.supportRoofWallCountLabel.Size = new System.Drawing.Size(82, 16);
            this.supportRoofWallCountLabel.TabIndex = 4;
            this.supportRoofWallCountLabel.Text = "Кол-во перим.";
            // 
            // supportRoofWallCount
            // 
            this.supportRoofWallCount.BackColor = System.Drawing.Color.Transparent;
            this.supportRoofWallCount.DecimalPlaces = 0;
            this.supportRoofWallCount.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.supportRoofWallCount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.supportRoofWallCount.IsMixedMode = false;
            this.supportRoofWallCount.Location = new System.Drawing.Point(239, 49);
            this.supportRoofWallCount.Margin = new System.Windows.Forms.Padding(0);
            this.supportRoofWallCount.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.supportRoofWallCount.MaximumSize = new System.Drawing.Size(0, 34);
            this.supportRoofWallCount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.supportRoofWallCount.MinimumSize = new System.Drawing.Size(0, 34);
            this.supportRoofWallCount.Name = "supportRoofWallCount";
            this.supportRoofWallCount.Size = new System.Drawing.Size(91, 34);
            this.supportRoofWallCount.TabIndex = 9;
            this.supportRoofWallCount.Tag = "support_roof_wall_count";
            this.supportRoofWallCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.supportRoofWallCount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.supportRoofWallCount.ValueChanged += new System.EventHandler(this.extruderRoof_IntValueChanged);
            // 
            // commonCaptionLabel
            // 
            this.commonCaptionLabel.AutoSize = true;
            this.commonCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.commonCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.commonCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.commonCaptionLabel.Location = new System.Drawing.Point(41, 1);
            this.commonCaptionLabel.Name = "commonCaptionLabel";
            this.commonCaptionLabel.Size = new System.Drawing.Size(113, 18);
            this.commonCaptionLabel.TabIndex = 76;
            this.commonCaptionLabel.Text = "Общие настройки";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox5.Location = new System.Drawing.Point(0, 26);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(360, 1);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 77;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox4.Location = new System.Drawing.Point(0, 26);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(569, 1);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 53;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox2.Location = new System.Drawing.Point(0, 26);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(569, 1);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 53;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox1.Location = new System.Drawing.Point(0, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(569, 1);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 53;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::TaskBuilder.Properties.Resources._8_nastroiki_vibrannogo_profilya__fon_liniya;
            this.pictureBox3.Location = new System.Drawing.Point(0, 26);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(569, 1);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 53;
            this.pictureBox3.TabStop = false;
            // 
            // commonIcon
            // 
            this.commonIcon.BackColor = System.Drawing.Color.Transparent;
            this.commonIcon.Image = global::TaskBuilder.Properties.Resources.OptimizationIcon;
            this.commonIcon.Location = new System.Drawing.Point(15, 2);
            this.commonIcon.Name = "commonIcon";
            this.commonIcon.Size = new System.Drawing.Size(17, 17);
            this.commonIcon.TabIndex = 78;
            this.commonIcon.TabStop = false;
            // 
            // iSupportText
            // 
            this.iSupportText.BackColor = System.Drawing.Color.Transparent;
            this.iSupportText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iSupportText.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.iSupportText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.iSupportText.Location = new System.Drawing.Point(12, 0);
            this.iSupportText.Name = "iSupportText";
            this.iSupportText.Size = new System.Drawing.Size(336, 195);
            this.iSupportText.TabIndex = 5;
            // 
            // VelraNixInterfaceSupportTab
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.imageBackground);
            this.Controls.Add(this.commonBackground);
            this.Controls.Add(this.aboveBottomBackground);
            this.Controls.Add(this.bottomBackground);
            this.Controls.Add(this.underTopBackground);
            this.Controls.Add(this.topBackground);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "VelraNixInterfaceSupportTab";
            this.Size = new System.Drawing.Size(825, 470);
            this.imageBackground.WorkingArea.ResumeLayout(false);
            this.imageBackground.ResumeLayout(false);
            this.commonBackground.WorkingArea.ResumeLayout(false);
            this.commonBackground.WorkingArea.PerformLayout();
            this.commonBackground.ResumeLayout(false);
            this.aboveBottomBackground.WorkingArea.ResumeLayout(false);
            this.aboveBottomBackground.WorkingArea.PerformLayout();
            this.aboveBottomBackground.ResumeLayout(false);
            this.bottomBackground.WorkingArea.ResumeLayout(false);
            this.bottomBackground.WorkingArea.PerformLayout();
            this.bottomBackground.ResumeLayout(false);
            this.underTopBackground.WorkingArea.ResumeLayout(false);
            this.underTopBackground.WorkingArea.PerformLayout();
            this.underTopBackground.ResumeLayout(false);
            this.topBackground.WorkingArea.ResumeLayout(false);
            this.topBackground.WorkingArea.PerformLayout();
            this.topBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonIcon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
