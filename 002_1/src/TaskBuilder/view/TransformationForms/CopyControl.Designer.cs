namespace TaskBuilder.view.TransformationForms
{
    partial class CopyControl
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
            this.copiesLabel = new System.Windows.Forms.Label();
            this.copiesValue = new System.Windows.Forms.NumericUpDown();
            this.autopositionCheck = new System.Windows.Forms.CheckBox();
            this.acceptBtn = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            ((System.ComponentModel.ISupportInitialize)(this.copiesValue)).BeginInit();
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
            // copiesLabel
            // 
            this.copiesLabel.AutoSize = true;
            this.copiesLabel.Location = new System.Drawing.Point(20, 90);
            this.copiesLabel.Name = "copiesLabel";
            this.copiesLabel.Size = new System.Drawing.Size(120, 15);
            this.copiesLabel.TabIndex = 1;
            // 
            // copiesValue
            // 
            this.copiesValue.Location = new System.Drawing.Point(180, 88);
            this.copiesValue.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.copiesValue.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.copiesValue.Name = "copiesValue";
            this.copiesValue.Size = new System.Drawing.Size(70, 22);
            this.copiesValue.TabIndex = 2;
            this.copiesValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // autopositionCheck
            // 
            this.autopositionCheck.AutoSize = true;
            this.autopositionCheck.Checked = true;
            this.autopositionCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autopositionCheck.Location = new System.Drawing.Point(20, 124);
            this.autopositionCheck.Name = "autopositionCheck";
            this.autopositionCheck.Size = new System.Drawing.Size(200, 19);
            this.autopositionCheck.TabIndex = 3;
            // 
            // acceptBtn
            // 
            this.acceptBtn.BackgroundImage = global::TaskBuilder.Properties.Resources.Call_To_Action__active_;
            this.acceptBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.acceptBtn.FlatAppearance.BorderSize = 0;
            this.acceptBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.acceptBtn.Location = new System.Drawing.Point(20, 164);
            this.acceptBtn.Name = "acceptBtn";
            this.acceptBtn.Size = new System.Drawing.Size(230, 36);
            this.acceptBtn.TabIndex = 4;
            this.acceptBtn.Click += new System.EventHandler(this.acceptBtn_Click);
            // 
            // CopyControl
            // 
            this.Controls.Add(this.formCaptionLabel);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.copiesLabel);
            this.Controls.Add(this.copiesValue);
            this.Controls.Add(this.autopositionCheck);
            this.Controls.Add(this.acceptBtn);
            this.Name = "CopyControl";
            this.Size = new System.Drawing.Size(274, 220);
            ((System.ComponentModel.ISupportInitialize)(this.copiesValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label formCaptionLabel;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass closeBtn;
        private System.Windows.Forms.Label copiesLabel;
        private System.Windows.Forms.NumericUpDown copiesValue;
        private System.Windows.Forms.CheckBox autopositionCheck;
        private TaskBuilder.view.utils.ButtonWithCustomAlignmentClass acceptBtn;
    }
}
