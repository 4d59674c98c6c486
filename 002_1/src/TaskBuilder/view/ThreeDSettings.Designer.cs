namespace TaskBuilder.view
{
    partial class ThreeDSettings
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
            this.showFaces = new System.Windows.Forms.CheckBox();
            this.filamentVisualizationCheck = new System.Windows.Forms.CheckBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // showFaces
            // 
            this.showFaces.AutoSize = true;
            this.showFaces.Checked = true;
            this.showFaces.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showFaces.Location = new System.Drawing.Point(12, 12);
            this.showFaces.Name = "showFaces";
            this.showFaces.Size = new System.Drawing.Size(200, 17);
            this.showFaces.TabIndex = 0;
            this.showFaces.Text = "Show faces";
            this.showFaces.UseVisualStyleBackColor = true;
            this.showFaces.CheckedChanged += new System.EventHandler(this.showFaces_CheckedChanged);
            // 
            // filamentVisualizationCheck
            // 
            this.filamentVisualizationCheck.AutoSize = true;
            this.filamentVisualizationCheck.Location = new System.Drawing.Point(12, 38);
            this.filamentVisualizationCheck.Name = "filamentVisualizationCheck";
            this.filamentVisualizationCheck.Size = new System.Drawing.Size(200, 17);
            this.filamentVisualizationCheck.TabIndex = 1;
            this.filamentVisualizationCheck.Text = "Filament visualization";
            this.filamentVisualizationCheck.UseVisualStyleBackColor = true;
            this.filamentVisualizationCheck.CheckedChanged += new System.EventHandler(this.filamentVisualizationCheck_CheckedChanged);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(152, 70);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // ThreeDSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 105);
            this.Controls.Add(this.showFaces);
            this.Controls.Add(this.filamentVisualizationCheck);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ThreeDSettings";
            this.ShowInTaskbar = false;
            this.Text = "3D settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ThreeDSettings_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.CheckBox showFaces;
        private System.Windows.Forms.CheckBox filamentVisualizationCheck;
        private System.Windows.Forms.Button closeButton;
    }
}
