namespace TaskBuilder.view.ServiceForms
{
    partial class PXUpdateControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.Label errorLabel;
        private utils.ButtonWithCustomAlignmentClass updateButton;
        private System.Windows.Forms.Label skipLabel;
        private System.Windows.Forms.Panel progressPanel;
        private System.Windows.Forms.Label progressLabel;
        private System.Windows.Forms.ProgressBar progressBar;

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

        private void InitializeComponent()
        {
            this.titleLabel = new System.Windows.Forms.Label();
            this.infoLabel = new System.Windows.Forms.Label();
            this.errorLabel = new System.Windows.Forms.Label();
            this.updateButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.skipLabel = new System.Windows.Forms.Label();
            this.progressPanel = new System.Windows.Forms.Panel();
            this.progressLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.progressPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Trebuchet MS", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.titleLabel.ForeColor = System.Drawing.Color.Black;
            this.titleLabel.Location = new System.Drawing.Point(80, 35);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(191, 38);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Обновление";
            // 
            // infoLabel
            // 
            this.infoLabel.Location = new System.Drawing.Point(50, 90);
            this.infoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(251, 50);
            this.infoLabel.TabIndex = 1;
            this.infoLabel.Text = "Доступна новая версия";
            this.infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // errorLabel
            // 
            this.errorLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.errorLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(143)))), ((int)(((byte)(131)))));
            this.errorLabel.Location = new System.Drawing.Point(50, 140);
            this.errorLabel.Margin = new System.Windows.Forms.Padding(0);
            this.errorLabel.Name = "errorLabel";
            this.errorLabel.Size = new System.Drawing.Size(251, 15);
            this.errorLabel.TabIndex = 44;
            this.errorLabel.Text = "Не удалось загрузить обновление";
            this.errorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.errorLabel.Visible = false;
            // 
            // updateButton
            // 
            this.updateButton.Active = false;
            this.updateButton.BackColor = System.Drawing.Color.Transparent;
            this.updateButton.BackgroundImage = global::TaskBuilder.Properties.Resources.ButtonEnterOn;
            this.updateButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.updateButton.FlatAppearance.BorderSize = 0;
            this.updateButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.updateButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.updateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.updateButton.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.updateButton.ForeColor = System.Drawing.Color.White;
            this.updateButton.Location = new System.Drawing.Point(74, 160);
            this.updateButton.Margin = new System.Windows.Forms.Padding(0);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(203, 52);
            this.updateButton.TabIndex = 2;
            this.updateButton.Text = "Обновить";
            this.updateButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.updateButton.TransparentImage = null;
            this.updateButton.UseVisualStyleBackColor = false;
            this.updateButton.EnabledChanged += new System.EventHandler(this.updateButton_EnabledChanged);
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            this.updateButton.MouseEnter += new System.EventHandler(this.updateButton_MouseEnter);
            this.updateButton.MouseLeave += new System.EventHandler(this.updateButton_MouseLeave);
            // 
            // skipLabel
            // 
            this.skipLabel.AutoSize = true;
            this.skipLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skipLabel.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.skipLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(147)))), ((int)(((byte)(202)))));
            this.skipLabel.Location = new System.Drawing.Point(133, 227);
            this.skipLabel.Margin = new System.Windows.Forms.Padding(0);
            this.skipLabel.Name = "skipLabel";
            this.skipLabel.Size = new System.Drawing.Size(85, 20);
            this.skipLabel.TabIndex = 3;
            this.skipLabel.Text = "Пропустить";
            this.skipLabel.Click += new System.EventHandler(this.skipLabel_Click);
            // 
            // progressPanel
            // 
            this.progressPanel.Controls.Add(this.progressBar);
            this.progressPanel.Controls.Add(this.progressLabel);
            this.progressPanel.Location = new System.Drawing.Point(50, 227);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(251, 50);
            this.progressPanel.TabIndex = 4;
            this.progressPanel.Visible = false;
            // 
            // progressLabel
            // 
            this.progressLabel.Location = new System.Drawing.Point(0, 0);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size(251, 20);
            this.progressLabel.TabIndex = 0;
            this.progressLabel.Text = "Загрузка обновления...";
            this.progressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(0, 25);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(251, 20);
            this.progressBar.TabIndex = 1;
            // 
            // PXUpdateControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.progressPanel);
            this.Controls.Add(this.skipLabel);
            this.Controls.Add(this.updateButton);
            this.Controls.Add(this.errorLabel);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.titleLabel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.Name = "PXUpdateControl";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 40);
            this.Size = new System.Drawing.Size(351, 287);
            this.progressPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
