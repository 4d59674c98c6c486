namespace TaskBuilder.view.TransformationForms
{
    partial class MirrorControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MirrorControl));
            this.formCaptionLabel = new System.Windows.Forms.Label();
            this.closeBtn = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.background3 = new TaskBuilder.view.utils.Background();
            this.selectAxisLabel = new System.Windows.Forms.Label();
            this.zAxis = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.yAxis = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.xAxis = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.acceptBtn = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.resetTransformationLabel = new System.Windows.Forms.Label();
            this.background3.WorkingArea.SuspendLayout();
            this.background3.SuspendLayout();
            this.SuspendLayout();
            // 
            // formCaptionLabel
            // 
            this.formCaptionLabel.AutoSize = true;
            this.formCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.formCaptionLabel.ForeColor = System.Drawing.Color.Black;
            this.formCaptionLabel.Location = new System.Drawing.Point(18, 40);
            this.formCaptionLabel.Name = "formCaptionLabel";
            this.formCaptionLabel.Size = new System.Drawing.Size(209, 27);
            this.formCaptionLabel.TabIndex = 0;
            this.formCaptionLabel.Text = "Отражение модели";
            // 
            // closeBtn
            // 
            this.closeBtn.Active = false;
            this.closeBtn.BackColor = System.Drawing.Color.Transparent;
            this.closeBtn.BackgroundImage = global::TaskBuilder.Properties.Resources.FormCloseButton;
            this.closeBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.closeBtn.FlatAppearance.BorderSize = 0;
            this.closeBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.closeBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.closeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeBtn.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.closeBtn.ForeColor = System.Drawing.Color.White;
            this.closeBtn.Location = new System.Drawing.Point(310, 40);
            this.closeBtn.Margin = new System.Windows.Forms.Padding(0);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(27, 26);
            this.closeBtn.TabIndex = 1;
            this.closeBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeBtn.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.closeBtn.TransparentImage = null;
            this.closeBtn.UseVisualStyleBackColor = false;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            this.closeBtn.MouseEnter += new System.EventHandler(this.closeBtn_MouseEnter);
            this.closeBtn.MouseLeave += new System.EventHandler(this.closeBtn_MouseLeave);
            // 
            // background3
            // 
            this.background3.BackColor = System.Drawing.Color.Transparent;
            this.background3.Location = new System.Drawing.Point(8, 87);
            this.background3.Name = "background3";
            this.background3.Size = new System.Drawing.Size(337, 108);
            this.background3.TabIndex = 2;
            // 
            // background3.WorkingArea
            // 
            this.background3.WorkingArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.background3.WorkingArea.Controls.Add(this.selectAxisLabel);
            this.background3.WorkingArea.Controls.Add(this.zAxis);
            this.background3.WorkingArea.Controls.Add(this.yAxis);
            this.background3.WorkingArea.Controls.Add(this.xAxis);
            this.background3.WorkingArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.background3.WorkingArea.DoubleBuffer = true;
            this.background3.WorkingArea.IsMyBackgroundDraw = false;
            this.background3.WorkingArea.LeftBottomImage = null;
            this.background3.WorkingArea.Location = new System.Drawing.Point(0, 5);
            this.background3.WorkingArea.Name = "WorkingArea";
            this.background3.WorkingArea.RightBottomImage = null;
            this.background3.WorkingArea.Size = new System.Drawing.Size(337, 98);
            this.background3.WorkingArea.TabIndex = 5;
            // 
            // selectAxisLabel
            // 
            this.selectAxisLabel.AutoSize = true;
            this.selectAxisLabel.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.selectAxisLabel.ForeColor = System.Drawing.Color.Black;
            this.selectAxisLabel.Location = new System.Drawing.Point(12, 13);
            this.selectAxisLabel.Name = "selectAxisLabel";
            this.selectAxisLabel.Size = new System.Drawing.Size(184, 18);
            this.selectAxisLabel.TabIndex = 20;
            this.selectAxisLabel.Text = "Выберите ось для отражения";
            // 
            // zAxis
            // 
            this.zAxis.Active = false;
            this.zAxis.BackColor = System.Drawing.Color.Transparent;
            this.zAxis.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zAxis.BackgroundImage")));
            this.zAxis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.zAxis.FlatAppearance.BorderSize = 0;
            this.zAxis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zAxis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.zAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zAxis.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.zAxis.ForeColor = System.Drawing.Color.White;
            this.zAxis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.zAxis.Location = new System.Drawing.Point(269, 42);
            this.zAxis.Margin = new System.Windows.Forms.Padding(0);
            this.zAxis.Name = "zAxis";
            this.zAxis.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.zAxis.Size = new System.Drawing.Size(52, 34);
            this.zAxis.TabIndex = 19;
            this.zAxis.Text = "Z";
            this.zAxis.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zAxis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.zAxis.TransparentImage = null;
            this.zAxis.UseVisualStyleBackColor = false;
            this.zAxis.Click += new System.EventHandler(this.smallButtons_Click);
            this.zAxis.MouseEnter += new System.EventHandler(this.smallButtons_MouseEnter);
            this.zAxis.MouseLeave += new System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // yAxis
            // 
            this.yAxis.Active = false;
            this.yAxis.BackColor = System.Drawing.Color.Transparent;
            this.yAxis.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("yAxis.BackgroundImage")));
            this.yAxis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.yAxis.FlatAppearance.BorderSize = 0;
            this.yAxis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.yAxis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.yAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.yAxis.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.yAxis.ForeColor = System.Drawing.Color.White;
            this.yAxis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.yAxis.Location = new System.Drawing.Point(142, 42);
            this.yAxis.Margin = new System.Windows.Forms.Padding(0);
            this.yAxis.Name = "yAxis";
            this.yAxis.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.yAxis.Size = new System.Drawing.Size(52, 34);
            this.yAxis.TabIndex = 11;
            this.yAxis.Text = "Y";
            this.yAxis.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.yAxis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.yAxis.TransparentImage = null;
            this.yAxis.UseVisualStyleBackColor = false;
            this.yAxis.Click += new System.EventHandler(this.smallButtons_Click);
            this.yAxis.MouseEnter += new System.EventHandler(this.smallButtons_MouseEnter);
            this.yAxis.MouseLeave += new System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // xAxis
            // 
            this.xAxis.Active = false;
            this.xAxis.BackColor = System.Drawing.Color.Transparent;
            this.xAxis.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xAxis.BackgroundImage")));
            this.xAxis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xAxis.FlatAppearance.BorderSize = 0;
            this.xAxis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.xAxis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.xAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xAxis.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xAxis.ForeColor = System.Drawing.Color.White;
            this.xAxis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xAxis.Location = new System.Drawing.Point(15, 42);
            this.xAxis.Margin = new System.Windows.Forms.Padding(0);
            this.xAxis.Name = "xAxis";
            this.xAxis.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.xAxis.Size = new System.Drawing.Size(52, 34);
            this.xAxis.TabIndex = 2;
            this.xAxis.Text = "X";
            this.xAxis.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.xAxis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.xAxis.TransparentImage = null;
            this.xAxis.UseVisualStyleBackColor = false;
            this.xAxis.Click += new System.EventHandler(this.smallButtons_Click);
            this.xAxis.MouseEnter += new System.EventHandler(this.smallButtons_MouseEnter);
            this.xAxis.MouseLeave += new System.EventHandler(this.smallButtons_MouseLeave);
            // 
            // acceptBtn
            // 
            this.acceptBtn.Active = false;
            this.acceptBtn.BackColor = System.Drawing.Color.Transparent;
            this.acceptBtn.BackgroundImage = global::TaskBuilder.Properties.Resources.Call_To_Action__active_;
            this.acceptBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.acceptBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.acceptBtn.FlatAppearance.BorderSize = 0;
            this.acceptBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.acceptBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.acceptBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.acceptBtn.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.acceptBtn.ForeColor = System.Drawing.Color.White;
            this.acceptBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.acceptBtn.Location = new System.Drawing.Point(60, 247);
            this.acceptBtn.Margin = new System.Windows.Forms.Padding(0);
            this.acceptBtn.Name = "acceptBtn";
            this.acceptBtn.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.acceptBtn.Size = new System.Drawing.Size(233, 52);
            this.acceptBtn.TabIndex = 3;
            this.acceptBtn.Text = "Применить";
            this.acceptBtn.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.acceptBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.acceptBtn.TransparentImage = null;
            this.acceptBtn.UseVisualStyleBackColor = false;
            this.acceptBtn.Click += new System.EventHandler(this.acceptBtn_Click);
            this.acceptBtn.MouseEnter += new System.EventHandler(this.acceptBtn_MouseEnter);
            this.acceptBtn.MouseLeave += new System.EventHandler(this.acceptBtn_MouseLeave);
            // 
            // resetTransformationLabel
            // 
            this.resetTransformationLabel.AutoSize = true;
            this.resetTransformationLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.resetTransformationLabel.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.resetTransformationLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(147)))), ((int)(((byte)(202)))));
            this.resetTransformationLabel.Location = new System.Drawing.Point(92, 212);
            this.resetTransformationLabel.Margin = new System.Windows.Forms.Padding(0);
            this.resetTransformationLabel.Name = "resetTransformationLabel";
            this.resetTransformationLabel.Size = new System.Drawing.Size(169, 20);
            this.resetTransformationLabel.TabIndex = 7;
            this.resetTransformationLabel.Text = "Вернуться к оригиналу";
            this.resetTransformationLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.resetTransformationLabel.Click += new System.EventHandler(this.resetTransformationLabel_Click);
            // 
            // MirrorControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.resetTransformationLabel);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.background3);
            this.Controls.Add(this.acceptBtn);
            this.Controls.Add(this.formCaptionLabel);
            this.Name = "MirrorControl";
            this.Size = new System.Drawing.Size(353, 664);
            this.background3.WorkingArea.ResumeLayout(false);
            this.background3.WorkingArea.PerformLayout();
            this.background3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public event System.EventHandler<System.Windows.Forms.DialogResult> Closing;

        private TaskBuilder.view.utils.Background background3;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass acceptBtn;
        private System.Windows.Forms.Label formCaptionLabel;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass xAxis;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass zAxis;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass yAxis;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass closeBtn;
        private System.Windows.Forms.Label resetTransformationLabel;
        private System.Windows.Forms.Label selectAxisLabel;
    }
}
