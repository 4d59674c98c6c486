using TaskBuilder.view.utils;

namespace TaskBuilder.view.TransformationForms
{
    partial class RotateControl
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RotateControl));
            this.formCaptionLabel = new System.Windows.Forms.Label();
            this.resetTransformationLabel = new System.Windows.Forms.Label();
            this.closeBtn = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.background3 = new TaskBuilder.view.utils.Background();
            this.horizontalSliderZ = new TaskBuilder.view.utils.HorizontalSlider();
            this.horizontalSliderY = new TaskBuilder.view.utils.HorizontalSlider();
            this.horizontalSliderX = new TaskBuilder.view.utils.HorizontalSlider();
            this.zAxis = new System.Windows.Forms.Label();
            this.yAxis = new System.Windows.Forms.Label();
            this.xAxis = new System.Windows.Forms.Label();
            this.zb0 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.zb315 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.zb270 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.zb180 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.zb90 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.zb45 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.zAxisValue = new TaskBuilder.view.utils.MyNumericUpDown();
            this.yb0 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.yb315 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.yb270 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.yb180 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.yb90 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.yb45 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.yAxisValue = new TaskBuilder.view.utils.MyNumericUpDown();
            this.xb0 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.xb315 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.xb270 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.xb180 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.xb90 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.xb45 = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.xAxisValue = new TaskBuilder.view.utils.MyNumericUpDown();
            this.acceptBtn = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.background3.WorkingArea.SuspendLayout();
            this.background3.SuspendLayout();
            this.SuspendLayout();
            // 
            // formCaptionLabel
            // 
            this.formCaptionLabel.AutoSize = true;
            this.formCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.formCaptionLabel.ForeColor = global::System.Drawing.Color.Black;
            this.formCaptionLabel.Location = new System.Drawing.Point(21, 40);
            this.formCaptionLabel.Name = "formCaptionLabel";
            this.formCaptionLabel.Size = new System.Drawing.Size(174, 27);
            this.formCaptionLabel.TabIndex = 0;
            this.formCaptionLabel.Text = "Вращать объект";
            // 
            // resetTransformationLabel
            // 
            this.resetTransformationLabel.AutoSize = true;
            this.resetTransformationLabel.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.resetTransformationLabel.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.resetTransformationLabel.ForeColor = global::System.Drawing.Color.FromArgb(131, 147, 202);
            this.resetTransformationLabel.Location = new System.Drawing.Point(92, 562);
            this.resetTransformationLabel.Margin = new global::System.Windows.Forms.Padding(0);
            this.resetTransformationLabel.Name = "resetTransformationLabel";
            this.resetTransformationLabel.Size = new System.Drawing.Size(169, 20);
            this.resetTransformationLabel.TabIndex = 7;
            this.resetTransformationLabel.Text = "Вернуться к оригиналу";
            this.resetTransformationLabel.TextAlign = global::System.Drawing.ContentAlignment.TopCenter;
            this.resetTransformationLabel.Click += new global::System.EventHandler(this.resetTransformationLabel_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.Active = false;
            this.closeBtn.BackColor = global::System.Drawing.Color.Transparent;
            this.closeBtn.BackgroundImage = global::TaskBuilder.Properties.Resources.FormCloseButton;
            this.closeBtn.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
            this.closeBtn.FlatAppearance.BorderSize = 0;
            this.closeBtn.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.closeBtn.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.closeBtn.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.closeBtn.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.closeBtn.ForeColor = System.Drawing.Color.White;
            this.closeBtn.Location = new System.Drawing.Point(310, 40);
            this.closeBtn.Margin = new global::System.Windows.Forms.Padding(0);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(27, 26);
            this.closeBtn.TabIndex = 1;
            this.closeBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeBtn.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeBtn.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.closeBtn.TransparentImage = null;
            this.closeBtn.UseVisualStyleBackColor = false;
            this.closeBtn.Click += new global::System.EventHandler(this.closeBtn_Click);
            this.closeBtn.MouseEnter += new global::System.EventHandler(this.closeBtn_MouseEnter);
            this.closeBtn.MouseLeave += new global::System.EventHandler(this.closeBtn_MouseLeave);
            // 
            // background3
            // 
            this.background3.BackColor = System.Drawing.Color.Transparent;
            this.background3.Location = new System.Drawing.Point(8, 87);
            this.background3.Name = "background3";
            this.background3.Size = new System.Drawing.Size(337, 459);
            this.background3.TabIndex = 2;
            // 
            // background3.WorkingArea
            // 
            this.background3.WorkingArea.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.background3.WorkingArea.Controls.Add(this.horizontalSliderZ);
            this.background3.WorkingArea.Controls.Add(this.horizontalSliderY);
            this.background3.WorkingArea.Controls.Add(this.horizontalSliderX);
            this.background3.WorkingArea.Controls.Add(this.zAxis);
            this.background3.WorkingArea.Controls.Add(this.yAxis);
            this.background3.WorkingArea.Controls.Add(this.xAxis);
            this.background3.WorkingArea.Controls.Add(this.zb0);
            this.background3.WorkingArea.Controls.Add(this.zb315);
            this.background3.WorkingArea.Controls.Add(this.zb270);
            this.background3.WorkingArea.Controls.Add(this.zb180);
            this.background3.WorkingArea.Controls.Add(this.zb90);
            this.background3.WorkingArea.Controls.Add(this.zb45);
            this.background3.WorkingArea.Controls.Add(this.zAxisValue);
            this.background3.WorkingArea.Controls.Add(this.yb0);
            this.background3.WorkingArea.Controls.Add(this.yb315);
            this.background3.WorkingArea.Controls.Add(this.yb270);
            this.background3.WorkingArea.Controls.Add(this.yb180);
            this.background3.WorkingArea.Controls.Add(this.yb90);
            this.background3.WorkingArea.Controls.Add(this.yb45);
            this.background3.WorkingArea.Controls.Add(this.yAxisValue);
            this.background3.WorkingArea.Controls.Add(this.xb0);
            this.background3.WorkingArea.Controls.Add(this.xb315);
            this.background3.WorkingArea.Controls.Add(this.xb270);
            this.background3.WorkingArea.Controls.Add(this.xb180);
            this.background3.WorkingArea.Controls.Add(this.xb90);
            this.background3.WorkingArea.Controls.Add(this.xb45);
            this.background3.WorkingArea.Controls.Add(this.xAxisValue);
            this.background3.WorkingArea.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.background3.WorkingArea.DoubleBuffer = true;
            this.background3.WorkingArea.IsMyBackgroundDraw = false;
            this.background3.WorkingArea.LeftBottomImage = null;
            this.background3.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.background3.WorkingArea.Name = "WorkingArea";
            this.background3.WorkingArea.RightBottomImage = null;
            this.background3.WorkingArea.Size = new System.Drawing.Size(337, 449);
            this.background3.WorkingArea.TabIndex = 5;
            // 
            // horizontalSliderZ
            // 
            this.horizontalSliderZ.Activated = true;
            this.horizontalSliderZ.BackColor = global::System.Drawing.Color.Transparent;
            this.horizontalSliderZ.DecimalPlaces = 1;
            this.horizontalSliderZ.EdIzm = "";
            this.horizontalSliderZ.EdIzmVisible = false;
            this.horizontalSliderZ.EnabledMaximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.horizontalSliderZ.EnabledMinimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.horizontalSliderZ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.horizontalSliderZ.Location = new System.Drawing.Point(15, 421);
            this.horizontalSliderZ.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.horizontalSliderZ.MaximumSize = new System.Drawing.Size(0, 18);
            this.horizontalSliderZ.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.horizontalSliderZ.MinimumSize = new System.Drawing.Size(60, 18);
            this.horizontalSliderZ.Name = "horizontalSliderZ";
            this.horizontalSliderZ.Selected = false;
            this.horizontalSliderZ.ShowToolTip = false;
            this.horizontalSliderZ.Size = new System.Drawing.Size(312, 18);
            this.horizontalSliderZ.SkipValueChangeOnScroll = false;
            this.horizontalSliderZ.TabIndex = 26;
            this.horizontalSliderZ.Tag = "Z";
            this.horizontalSliderZ.ToolTipHint = "";
            this.horizontalSliderZ.TransparentImage = null;
            this.horizontalSliderZ.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.horizontalSliderZ.WheelIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.horizontalSliderZ.BeforeValueChanged += new global::System.EventHandler(this.horizontalSlider_BeforeValueChanged);
            // 
            // horizontalSliderY
            // 
            this.horizontalSliderY.Activated = true;
            this.horizontalSliderY.BackColor = global::System.Drawing.Color.Transparent;
            this.horizontalSliderY.DecimalPlaces = 1;
            this.horizontalSliderY.EdIzm = "";
            this.horizontalSliderY.EdIzmVisible = false;
            this.horizontalSliderY.EnabledMaximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.horizontalSliderY.EnabledMinimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.horizontalSliderY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.horizontalSliderY.Location = new System.Drawing.Point(15, 276);
            this.horizontalSliderY.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.horizontalSliderY.MaximumSize = new System.Drawing.Size(0, 18);
            this.horizontalSliderY.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.horizontalSliderY.MinimumSize = new System.Drawing.Size(60, 18);
            this.horizontalSliderY.Name = "horizontalSliderY";
            this.horizontalSliderY.Selected = false;
            this.horizontalSliderY.ShowToolTip = false;
            this.horizontalSliderY.Size = new System.Drawing.Size(312, 18);
            this.horizontalSliderY.SkipValueChangeOnScroll = false;
            this.horizontalSliderY.TabIndex = 25;
            this.horizontalSliderY.Tag = "Y";
            this.horizontalSliderY.ToolTipHint = "";
            this.horizontalSliderY.TransparentImage = null;
            this.horizontalSliderY.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.horizontalSliderY.WheelIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.horizontalSliderY.BeforeValueChanged += new global::System.EventHandler(this.horizontalSlider_BeforeValueChanged);
            // 
            // horizontalSliderX
            // 
            this.horizontalSliderX.Activated = true;
            this.horizontalSliderX.BackColor = global::System.Drawing.Color.Transparent;
            this.horizontalSliderX.DecimalPlaces = 1;
            this.horizontalSliderX.EdIzm = "";
            this.horizontalSliderX.EdIzmVisible = false;
            this.horizontalSliderX.EnabledMaximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.horizontalSliderX.EnabledMinimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.horizontalSliderX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.horizontalSliderX.Location = new System.Drawing.Point(15, 131);
            this.horizontalSliderX.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.horizontalSliderX.MaximumSize = new System.Drawing.Size(0, 18);
            this.horizontalSliderX.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.horizontalSliderX.MinimumSize = new System.Drawing.Size(60, 18);
            this.horizontalSliderX.Name = "horizontalSliderX";
            this.horizontalSliderX.Selected = false;
            this.horizontalSliderX.ShowToolTip = false;
            this.horizontalSliderX.Size = new System.Drawing.Size(312, 18);
            this.horizontalSliderX.SkipValueChangeOnScroll = false;
            this.horizontalSliderX.TabIndex = 24;
            this.horizontalSliderX.Tag = "X";
            this.horizontalSliderX.ToolTipHint = "";
            this.horizontalSliderX.TransparentImage = null;
            this.horizontalSliderX.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.horizontalSliderX.WheelIncrement = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.horizontalSliderX.BeforeValueChanged += new global::System.EventHandler(this.horizontalSlider_BeforeValueChanged);
            // 
            // zAxis
            // 
            this.zAxis.AutoSize = true;
            this.zAxis.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.zAxis.ForeColor = global::System.Drawing.Color.Blue;
            this.zAxis.Location = new System.Drawing.Point(12, 308);
            this.zAxis.Name = "zAxis";
            this.zAxis.Size = new System.Drawing.Size(39, 16);
            this.zAxis.TabIndex = 17;
            this.zAxis.Text = "Ось Z";
            // 
            // yAxis
            // 
            this.yAxis.AutoSize = true;
            this.yAxis.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.yAxis.ForeColor = global::System.Drawing.Color.Green;
            this.yAxis.Location = new System.Drawing.Point(12, 162);
            this.yAxis.Name = "yAxis";
            this.yAxis.Size = new System.Drawing.Size(40, 16);
            this.yAxis.TabIndex = 9;
            this.yAxis.Text = "Ось Y";
            // 
            // xAxis
            // 
            this.xAxis.AutoSize = true;
            this.xAxis.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.xAxis.ForeColor = global::System.Drawing.Color.Red;
            this.xAxis.Location = new System.Drawing.Point(12, 16);
            this.xAxis.Name = "xAxis";
            this.xAxis.Size = new System.Drawing.Size(40, 16);
            this.xAxis.TabIndex = 0;
            this.xAxis.Text = "Ось X";
            // 
            // zb0
            // 
            this.zb0.Active = false;
            this.zb0.BackColor = global::System.Drawing.Color.Transparent;
            this.zb0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zb0.BackgroundImage")));
            this.zb0.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.zb0.FlatAppearance.BorderSize = 0;
            this.zb0.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.zb0.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.zb0.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.zb0.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.zb0.ForeColor = global::System.Drawing.Color.White;
            this.zb0.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.zb0.Location = new System.Drawing.Point(137, 324);
            this.zb0.Margin = new global::System.Windows.Forms.Padding(0);
            this.zb0.Name = "zb0";
            this.zb0.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.zb0.Size = new System.Drawing.Size(52, 34);
            this.zb0.TabIndex = 19;
            this.zb0.Text = "0°";
            this.zb0.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zb0.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.zb0.TransparentImage = null;
            this.zb0.UseVisualStyleBackColor = false;
            this.zb0.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.zb0.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.zb0.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // zb315
            // 
            this.zb315.Active = false;
            this.zb315.BackColor = global::System.Drawing.Color.Transparent;
            this.zb315.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zb315.BackgroundImage")));
            this.zb315.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.zb315.FlatAppearance.BorderSize = 0;
            this.zb315.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.zb315.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.zb315.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.zb315.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.zb315.ForeColor = global::System.Drawing.Color.White;
            this.zb315.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.zb315.Location = new System.Drawing.Point(275, 324);
            this.zb315.Margin = new global::System.Windows.Forms.Padding(0);
            this.zb315.Name = "zb315";
            this.zb315.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.zb315.Size = new System.Drawing.Size(52, 34);
            this.zb315.TabIndex = 21;
            this.zb315.Text = "-45°";
            this.zb315.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zb315.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.zb315.TransparentImage = null;
            this.zb315.UseVisualStyleBackColor = false;
            this.zb315.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.zb315.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.zb315.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // zb270
            // 
            this.zb270.Active = false;
            this.zb270.BackColor = global::System.Drawing.Color.Transparent;
            this.zb270.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zb270.BackgroundImage")));
            this.zb270.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.zb270.FlatAppearance.BorderSize = 0;
            this.zb270.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.zb270.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.zb270.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.zb270.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.zb270.ForeColor = global::System.Drawing.Color.White;
            this.zb270.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.zb270.Location = new System.Drawing.Point(275, 375);
            this.zb270.Margin = new global::System.Windows.Forms.Padding(0);
            this.zb270.Name = "zb270";
            this.zb270.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.zb270.Size = new System.Drawing.Size(52, 34);
            this.zb270.TabIndex = 0;
            this.zb270.Text = "-90°";
            this.zb270.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zb270.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.zb270.TransparentImage = null;
            this.zb270.UseVisualStyleBackColor = false;
            this.zb270.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.zb270.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.zb270.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // zb180
            // 
            this.zb180.Active = false;
            this.zb180.BackColor = global::System.Drawing.Color.Transparent;
            this.zb180.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zb180.BackgroundImage")));
            this.zb180.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.zb180.FlatAppearance.BorderSize = 0;
            this.zb180.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.zb180.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.zb180.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.zb180.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.zb180.ForeColor = global::System.Drawing.Color.White;
            this.zb180.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.zb180.Location = new System.Drawing.Point(137, 375);
            this.zb180.Margin = new global::System.Windows.Forms.Padding(0);
            this.zb180.Name = "zb180";
            this.zb180.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.zb180.Size = new System.Drawing.Size(52, 34);
            this.zb180.TabIndex = 22;
            this.zb180.Text = "180°";
            this.zb180.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zb180.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.zb180.TransparentImage = null;
            this.zb180.UseVisualStyleBackColor = false;
            this.zb180.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.zb180.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.zb180.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // zb90
            // 
            this.zb90.Active = false;
            this.zb90.BackColor = global::System.Drawing.Color.Transparent;
            this.zb90.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zb90.BackgroundImage")));
            this.zb90.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.zb90.FlatAppearance.BorderSize = 0;
            this.zb90.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.zb90.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.zb90.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.zb90.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.zb90.ForeColor = global::System.Drawing.Color.White;
            this.zb90.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.zb90.Location = new System.Drawing.Point(206, 375);
            this.zb90.Margin = new global::System.Windows.Forms.Padding(0);
            this.zb90.Name = "zb90";
            this.zb90.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.zb90.Size = new System.Drawing.Size(52, 34);
            this.zb90.TabIndex = 23;
            this.zb90.Text = "90°";
            this.zb90.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zb90.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.zb90.TransparentImage = null;
            this.zb90.UseVisualStyleBackColor = false;
            this.zb90.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.zb90.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.zb90.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // zb45
            // 
            this.zb45.Active = false;
            this.zb45.BackColor = global::System.Drawing.Color.Transparent;
            this.zb45.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zb45.BackgroundImage")));
            this.zb45.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.zb45.FlatAppearance.BorderSize = 0;
            this.zb45.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.zb45.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.zb45.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.zb45.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.zb45.ForeColor = global::System.Drawing.Color.White;
            this.zb45.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.zb45.Location = new System.Drawing.Point(206, 324);
            this.zb45.Margin = new global::System.Windows.Forms.Padding(0);
            this.zb45.Name = "zb45";
            this.zb45.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.zb45.Size = new System.Drawing.Size(52, 34);
            this.zb45.TabIndex = 20;
            this.zb45.Text = "45°";
            this.zb45.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zb45.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.zb45.TransparentImage = null;
            this.zb45.UseVisualStyleBackColor = false;
            this.zb45.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.zb45.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.zb45.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // zAxisValue
            // 
            this.zAxisValue.BackColor = global::System.Drawing.Color.Transparent;
            this.zAxisValue.DecimalPlaces = 1;
            this.zAxisValue.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.zAxisValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.zAxisValue.IsMixedMode = false;
            this.zAxisValue.Location = new System.Drawing.Point(15, 324);
            this.zAxisValue.Margin = new global::System.Windows.Forms.Padding(0);
            this.zAxisValue.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.zAxisValue.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.zAxisValue.Name = "zAxisValue";
            this.zAxisValue.Size = new System.Drawing.Size(91, 34);
            this.zAxisValue.TabIndex = 18;
            this.zAxisValue.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.zAxisValue.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.zAxisValue.ValueChanged += new global::System.EventHandler(this.axisValues_ValueChanged);
            this.zAxisValue.Enter += new global::System.EventHandler(this.axisValues_Enter);
            // 
            // yb0
            // 
            this.yb0.Active = false;
            this.yb0.BackColor = global::System.Drawing.Color.Transparent;
            this.yb0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("yb0.BackgroundImage")));
            this.yb0.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.yb0.FlatAppearance.BorderSize = 0;
            this.yb0.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.yb0.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.yb0.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.yb0.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.yb0.ForeColor = global::System.Drawing.Color.White;
            this.yb0.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.yb0.Location = new System.Drawing.Point(137, 178);
            this.yb0.Margin = new global::System.Windows.Forms.Padding(0);
            this.yb0.Name = "yb0";
            this.yb0.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.yb0.Size = new System.Drawing.Size(52, 34);
            this.yb0.TabIndex = 11;
            this.yb0.Text = "0°";
            this.yb0.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.yb0.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.yb0.TransparentImage = null;
            this.yb0.UseVisualStyleBackColor = false;
            this.yb0.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.yb0.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.yb0.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // yb315
            // 
            this.yb315.Active = false;
            this.yb315.BackColor = global::System.Drawing.Color.Transparent;
            this.yb315.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("yb315.BackgroundImage")));
            this.yb315.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.yb315.FlatAppearance.BorderSize = 0;
            this.yb315.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.yb315.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.yb315.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.yb315.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.yb315.ForeColor = global::System.Drawing.Color.White;
            this.yb315.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.yb315.Location = new System.Drawing.Point(275, 178);
            this.yb315.Margin = new global::System.Windows.Forms.Padding(0);
            this.yb315.Name = "yb315";
            this.yb315.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.yb315.Size = new System.Drawing.Size(52, 34);
            this.yb315.TabIndex = 13;
            this.yb315.Text = "-45°";
            this.yb315.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.yb315.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.yb315.TransparentImage = null;
            this.yb315.UseVisualStyleBackColor = false;
            this.yb315.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.yb315.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.yb315.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // yb270
            // 
            this.yb270.Active = false;
            this.yb270.BackColor = global::System.Drawing.Color.Transparent;
            this.yb270.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("yb270.BackgroundImage")));
            this.yb270.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.yb270.FlatAppearance.BorderSize = 0;
            this.yb270.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.yb270.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.yb270.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.yb270.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.yb270.ForeColor = global::System.Drawing.Color.White;
            this.yb270.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.yb270.Location = new System.Drawing.Point(275, 229);
            this.yb270.Margin = new global::System.Windows.Forms.Padding(0);
            this.yb270.Name = "yb270";
            this.yb270.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.yb270.Size = new System.Drawing.Size(52, 34);
            this.yb270.TabIndex = 16;
            this.yb270.Text = "-90°";
            this.yb270.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.yb270.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.yb270.TransparentImage = null;
            this.yb270.UseVisualStyleBackColor = false;
            this.yb270.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.yb270.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.yb270.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // yb180
            // 
            this.yb180.Active = false;
            this.yb180.BackColor = global::System.Drawing.Color.Transparent;
            this.yb180.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("yb180.BackgroundImage")));
            this.yb180.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.yb180.FlatAppearance.BorderSize = 0;
            this.yb180.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.yb180.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.yb180.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.yb180.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.yb180.ForeColor = global::System.Drawing.Color.White;
            this.yb180.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.yb180.Location = new System.Drawing.Point(137, 229);
            this.yb180.Margin = new global::System.Windows.Forms.Padding(0);
            this.yb180.Name = "yb180";
            this.yb180.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.yb180.Size = new System.Drawing.Size(52, 34);
            this.yb180.TabIndex = 14;
            this.yb180.Text = "180°";
            this.yb180.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.yb180.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.yb180.TransparentImage = null;
            this.yb180.UseVisualStyleBackColor = false;
            this.yb180.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.yb180.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.yb180.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // yb90
            // 
            this.yb90.Active = false;
            this.yb90.BackColor = global::System.Drawing.Color.Transparent;
            this.yb90.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("yb90.BackgroundImage")));
            this.yb90.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.yb90.FlatAppearance.BorderSize = 0;
            this.yb90.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.yb90.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.yb90.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.yb90.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.yb90.ForeColor = global::System.Drawing.Color.White;
            this.yb90.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.yb90.Location = new System.Drawing.Point(206, 229);
            this.yb90.Margin = new global::System.Windows.Forms.Padding(0);
            this.yb90.Name = "yb90";
            this.yb90.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.yb90.Size = new System.Drawing.Size(52, 34);
            this.yb90.TabIndex = 15;
            this.yb90.Text = "90°";
            this.yb90.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.yb90.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.yb90.TransparentImage = null;
            this.yb90.UseVisualStyleBackColor = false;
            this.yb90.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.yb90.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.yb90.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // yb45
            // 
            this.yb45.Active = false;
            this.yb45.BackColor = global::System.Drawing.Color.Transparent;
            this.yb45.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("yb45.BackgroundImage")));
            this.yb45.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.yb45.FlatAppearance.BorderSize = 0;
            this.yb45.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.yb45.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.yb45.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.yb45.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.yb45.ForeColor = global::System.Drawing.Color.White;
            this.yb45.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.yb45.Location = new System.Drawing.Point(206, 178);
            this.yb45.Margin = new global::System.Windows.Forms.Padding(0);
            this.yb45.Name = "yb45";
            this.yb45.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.yb45.Size = new System.Drawing.Size(52, 34);
            this.yb45.TabIndex = 12;
            this.yb45.Text = "45°";
            this.yb45.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.yb45.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.yb45.TransparentImage = null;
            this.yb45.UseVisualStyleBackColor = false;
            this.yb45.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.yb45.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.yb45.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // yAxisValue
            // 
            this.yAxisValue.BackColor = global::System.Drawing.Color.Transparent;
            this.yAxisValue.DecimalPlaces = 1;
            this.yAxisValue.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.yAxisValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.yAxisValue.IsMixedMode = false;
            this.yAxisValue.Location = new System.Drawing.Point(15, 178);
            this.yAxisValue.Margin = new global::System.Windows.Forms.Padding(0);
            this.yAxisValue.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.yAxisValue.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.yAxisValue.Name = "yAxisValue";
            this.yAxisValue.Size = new System.Drawing.Size(91, 34);
            this.yAxisValue.TabIndex = 10;
            this.yAxisValue.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.yAxisValue.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.yAxisValue.ValueChanged += new global::System.EventHandler(this.axisValues_ValueChanged);
            this.yAxisValue.Enter += new global::System.EventHandler(this.axisValues_Enter);
            // 
            // xb0
            // 
            this.xb0.Active = false;
            this.xb0.BackColor = global::System.Drawing.Color.Transparent;
            this.xb0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xb0.BackgroundImage")));
            this.xb0.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.xb0.FlatAppearance.BorderSize = 0;
            this.xb0.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.xb0.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.xb0.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.xb0.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xb0.ForeColor = global::System.Drawing.Color.White;
            this.xb0.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.xb0.Location = new System.Drawing.Point(137, 32);
            this.xb0.Margin = new global::System.Windows.Forms.Padding(0);
            this.xb0.Name = "xb0";
            this.xb0.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.xb0.Size = new System.Drawing.Size(52, 34);
            this.xb0.TabIndex = 2;
            this.xb0.Text = "0°";
            this.xb0.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.xb0.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.xb0.TransparentImage = null;
            this.xb0.UseVisualStyleBackColor = false;
            this.xb0.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.xb0.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.xb0.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // xb315
            // 
            this.xb315.Active = false;
            this.xb315.BackColor = global::System.Drawing.Color.Transparent;
            this.xb315.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xb315.BackgroundImage")));
            this.xb315.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.xb315.FlatAppearance.BorderSize = 0;
            this.xb315.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.xb315.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.xb315.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.xb315.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xb315.ForeColor = global::System.Drawing.Color.White;
            this.xb315.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.xb315.Location = new System.Drawing.Point(275, 32);
            this.xb315.Margin = new global::System.Windows.Forms.Padding(0);
            this.xb315.Name = "xb315";
            this.xb315.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.xb315.Size = new System.Drawing.Size(52, 34);
            this.xb315.TabIndex = 4;
            this.xb315.Text = "-45°";
            this.xb315.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.xb315.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.xb315.TransparentImage = null;
            this.xb315.UseVisualStyleBackColor = false;
            this.xb315.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.xb315.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.xb315.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // xb270
            // 
            this.xb270.Active = false;
            this.xb270.BackColor = global::System.Drawing.Color.Transparent;
            this.xb270.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xb270.BackgroundImage")));
            this.xb270.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.xb270.FlatAppearance.BorderSize = 0;
            this.xb270.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.xb270.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.xb270.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.xb270.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xb270.ForeColor = global::System.Drawing.Color.White;
            this.xb270.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.xb270.Location = new System.Drawing.Point(275, 83);
            this.xb270.Margin = new global::System.Windows.Forms.Padding(0);
            this.xb270.Name = "xb270";
            this.xb270.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.xb270.Size = new System.Drawing.Size(52, 34);
            this.xb270.TabIndex = 8;
            this.xb270.Text = "-90°";
            this.xb270.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.xb270.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.xb270.TransparentImage = null;
            this.xb270.UseVisualStyleBackColor = false;
            this.xb270.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.xb270.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.xb270.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // xb180
            // 
            this.xb180.Active = false;
            this.xb180.BackColor = global::System.Drawing.Color.Transparent;
            this.xb180.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xb180.BackgroundImage")));
            this.xb180.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.xb180.FlatAppearance.BorderSize = 0;
            this.xb180.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.xb180.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.xb180.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.xb180.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xb180.ForeColor = global::System.Drawing.Color.White;
            this.xb180.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.xb180.Location = new System.Drawing.Point(137, 83);
            this.xb180.Margin = new global::System.Windows.Forms.Padding(0);
            this.xb180.Name = "xb180";
            this.xb180.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.xb180.Size = new System.Drawing.Size(52, 34);
            this.xb180.TabIndex = 5;
            this.xb180.Text = "180°";
            this.xb180.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.xb180.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.xb180.TransparentImage = null;
            this.xb180.UseVisualStyleBackColor = false;
            this.xb180.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.xb180.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.xb180.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // xb90
            // 
            this.xb90.Active = false;
            this.xb90.BackColor = global::System.Drawing.Color.Transparent;
            this.xb90.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xb90.BackgroundImage")));
            this.xb90.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.xb90.FlatAppearance.BorderSize = 0;
            this.xb90.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.xb90.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.xb90.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.xb90.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xb90.ForeColor = global::System.Drawing.Color.White;
            this.xb90.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.xb90.Location = new System.Drawing.Point(206, 83);
            this.xb90.Margin = new global::System.Windows.Forms.Padding(0);
            this.xb90.Name = "xb90";
            this.xb90.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.xb90.Size = new System.Drawing.Size(52, 34);
            this.xb90.TabIndex = 6;
            this.xb90.Text = "90°";
            this.xb90.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.xb90.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.xb90.TransparentImage = null;
            this.xb90.UseVisualStyleBackColor = false;
            this.xb90.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.xb90.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.xb90.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // xb45
            // 
            this.xb45.Active = false;
            this.xb45.BackColor = global::System.Drawing.Color.Transparent;
            this.xb45.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xb45.BackgroundImage")));
            this.xb45.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.xb45.FlatAppearance.BorderSize = 0;
            this.xb45.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.xb45.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.xb45.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.xb45.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xb45.ForeColor = global::System.Drawing.Color.White;
            this.xb45.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.xb45.Location = new System.Drawing.Point(206, 32);
            this.xb45.Margin = new global::System.Windows.Forms.Padding(0);
            this.xb45.Name = "xb45";
            this.xb45.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.xb45.Size = new System.Drawing.Size(52, 34);
            this.xb45.TabIndex = 3;
            this.xb45.Text = "45°";
            this.xb45.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.xb45.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.xb45.TransparentImage = null;
            this.xb45.UseVisualStyleBackColor = false;
            this.xb45.Click += new global::System.EventHandler(this.smallButtons_Click);
            this.xb45.MouseEnter += new global::System.EventHandler(this.smallButtons_MouseEnter);
            this.xb45.MouseLeave += new global::System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // xAxisValue
            // 
            this.xAxisValue.BackColor = global::System.Drawing.Color.Transparent;
            this.xAxisValue.DecimalPlaces = 1;
            this.xAxisValue.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xAxisValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.xAxisValue.IsMixedMode = false;
            this.xAxisValue.Location = new System.Drawing.Point(15, 32);
            this.xAxisValue.Margin = new global::System.Windows.Forms.Padding(0);
            this.xAxisValue.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.xAxisValue.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.xAxisValue.Name = "xAxisValue";
            this.xAxisValue.Size = new System.Drawing.Size(91, 34);
            this.xAxisValue.TabIndex = 1;
            this.xAxisValue.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.xAxisValue.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.xAxisValue.ValueChanged += new global::System.EventHandler(this.axisValues_ValueChanged);
            this.xAxisValue.Enter += new global::System.EventHandler(this.axisValues_Enter);
            // 
            // acceptBtn
            // 
            this.acceptBtn.Active = false;
            this.acceptBtn.BackColor = System.Drawing.Color.Transparent;
            this.acceptBtn.BackgroundImage = global::TaskBuilder.Properties.Resources.Call_To_Action__active_;
            this.acceptBtn.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.acceptBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.acceptBtn.FlatAppearance.BorderSize = 0;
            this.acceptBtn.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.acceptBtn.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.acceptBtn.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.acceptBtn.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.acceptBtn.ForeColor = System.Drawing.Color.White;
            this.acceptBtn.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.acceptBtn.Location = new System.Drawing.Point(60, 598);
            this.acceptBtn.Margin = new global::System.Windows.Forms.Padding(0);
            this.acceptBtn.Name = "acceptBtn";
            this.acceptBtn.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
            this.acceptBtn.Size = new System.Drawing.Size(233, 52);
            this.acceptBtn.TabIndex = 3;
            this.acceptBtn.Text = "Применить";
            this.acceptBtn.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.acceptBtn.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.acceptBtn.TransparentImage = null;
            this.acceptBtn.UseVisualStyleBackColor = false;
            this.acceptBtn.Click += new global::System.EventHandler(this.acceptBtn_Click);
            this.acceptBtn.MouseEnter += new global::System.EventHandler(this.acceptBtn_MouseEnter);
            this.acceptBtn.MouseLeave += new global::System.EventHandler(this.acceptBtn_MouseLeave);
            // 
            // RotateControl
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = global::System.Drawing.Color.Transparent;
            this.Controls.Add(this.resetTransformationLabel);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.background3);
            this.Controls.Add(this.acceptBtn);
            this.Controls.Add(this.formCaptionLabel);
            this.Name = "RotateControl";
            this.Size = new System.Drawing.Size(353, 664);
            this.Load += new global::System.EventHandler(this.RotateControlV2_Load);
            this.background3.WorkingArea.ResumeLayout(false);
            this.background3.WorkingArea.PerformLayout();
            this.background3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MyNumericUpDown xAxisValue;
        private Background background3;
        private ButtonWithCustomAlignmentClass acceptBtn;
        private System.Windows.Forms.Label formCaptionLabel;
        private System.Windows.Forms.Label xAxis;
        private System.Windows.Forms.Label zAxis;
        private ButtonWithCustomAlignmentClass xb315;
        private ButtonWithCustomAlignmentClass xb270;
        private ButtonWithCustomAlignmentClass xb180;
        private ButtonWithCustomAlignmentClass xb90;
        private ButtonWithCustomAlignmentClass xb45;
        private ButtonWithCustomAlignmentClass xb0;
        private ButtonWithCustomAlignmentClass zb0;
        private ButtonWithCustomAlignmentClass zb315;
        private ButtonWithCustomAlignmentClass zb270;
        private ButtonWithCustomAlignmentClass zb180;
        private ButtonWithCustomAlignmentClass zb90;
        private ButtonWithCustomAlignmentClass zb45;
        private MyNumericUpDown zAxisValue;
        private System.Windows.Forms.Label yAxis;
        private ButtonWithCustomAlignmentClass yb0;
        private ButtonWithCustomAlignmentClass yb315;
        private ButtonWithCustomAlignmentClass yb270;
        private ButtonWithCustomAlignmentClass yb180;
        private ButtonWithCustomAlignmentClass yb90;
        private ButtonWithCustomAlignmentClass yb45;
        private MyNumericUpDown yAxisValue;
        private ButtonWithCustomAlignmentClass closeBtn;
        private System.Windows.Forms.Label resetTransformationLabel;
        private HorizontalSlider horizontalSliderX;
        private HorizontalSlider horizontalSliderZ;
        private HorizontalSlider horizontalSliderY;
    }
}
