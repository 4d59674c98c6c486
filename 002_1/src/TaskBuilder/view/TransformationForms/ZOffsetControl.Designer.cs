namespace TaskBuilder.view.TransformationForms
{
    partial class ZOffsetControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.formCaptionLabel = new System.Windows.Forms.Label();
            this.closeBtn = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.offsetLabel = new System.Windows.Forms.Label();
            this.offsetValue = new System.Windows.Forms.NumericUpDown();
            this.acceptBtn = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            ((System.ComponentModel.ISupportInitialize)(this.offsetValue)).BeginInit();
            this.SuspendLayout();
            // 
            // formCaptionLabel
            // 
            this.formCaptionLabel.AutoSize = true;
            this.formCaptionLabel.Font = new System.Drawing.Font("Trebuchet MS", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.formCaptionLabel.Location = new System.Drawing.Point(18, 40);
            this.formCaptionLabel.Name = "formCaptionLabel";
            this.formCaptionLabel.Size = new System.Drawing.Size(120, 27);
            this.formCaptionLabel.TabIndex = 0;
            // 
            // closeBtn
            // 
            this.closeBtn.BackgroundImage = global::TaskBuilder.Properties.Resources.FormCloseButton;
            this.closeBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.closeBtn.FlatAppearance.BorderSize = 0;
            this.closeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeBtn.Location = new System.Drawing.Point(242, 8);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(24, 24);
            this.closeBtn.TabIndex = 5;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // offsetLabel
            // 
            this.offsetLabel.AutoSize = true;
            this.offsetLabel.Location = new System.Drawing.Point(20, 90);
            this.offsetLabel.Name = "offsetLabel";
            this.offsetLabel.Size = new System.Drawing.Size(120, 15);
            this.offsetLabel.TabIndex = 1;
            // 
            // offsetValue
            // 
            this.offsetValue.Location = new System.Drawing.Point(180, 88);
            this.offsetValue.DecimalPlaces = 2;
            this.offsetValue.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.offsetValue.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.offsetValue.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.offsetValue.Name = "offsetValue";
            this.offsetValue.Size = new System.Drawing.Size(70, 22);
            this.offsetValue.TabIndex = 2;
            this.offsetValue.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.offsetValue.ValueChanged += new System.EventHandler(this.offsetValue_ValueChanged);
            // 
            // acceptBtn
            // 
            this.acceptBtn.BackgroundImage = global::TaskBuilder.Properties.Resources.Call_To_Action__active_;
            this.acceptBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.acceptBtn.FlatAppearance.BorderSize = 0;
            this.acceptBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.acceptBtn.Location = new System.Drawing.Point(20, 134);
            this.acceptBtn.Name = "acceptBtn";
            this.acceptBtn.Size = new System.Drawing.Size(230, 36);
            this.acceptBtn.TabIndex = 4;
            this.acceptBtn.Click += new System.EventHandler(this.acceptBtn_Click);
            // 
            // ZOffsetControl
            // 
            this.Controls.Add(this.formCaptionLabel);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.offsetLabel);
            this.Controls.Add(this.offsetValue);
            this.Controls.Add(this.acceptBtn);
            this.Name = "ZOffsetControl";
            this.Size = new System.Drawing.Size(274, 190);
            ((System.ComponentModel.ISupportInitialize)(this.offsetValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label formCaptionLabel;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass closeBtn;
        private System.Windows.Forms.Label offsetLabel;
        private System.Windows.Forms.NumericUpDown offsetValue;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass acceptBtn;
    }
}
