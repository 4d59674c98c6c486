namespace TaskBuilder.view.ServiceForms
{
    partial class PollingControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label questionLabel;
        private System.Windows.Forms.FlowLayoutPanel answersPanel;
        private utils.ButtonWithCustomAlignmentClass sendButton;
        private System.Windows.Forms.Label laterLabel;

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
            this.questionLabel = new System.Windows.Forms.Label();
            this.answersPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.sendButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.laterLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Trebuchet MS", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.titleLabel.ForeColor = System.Drawing.Color.Black;
            this.titleLabel.Location = new System.Drawing.Point(134, 35);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(83, 38);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Опрос";
            // 
            // questionLabel
            // 
            this.questionLabel.AutoSize = true;
            this.questionLabel.Location = new System.Drawing.Point(40, 90);
            this.questionLabel.MaximumSize = new System.Drawing.Size(271, 0);
            this.questionLabel.Name = "questionLabel";
            this.questionLabel.Size = new System.Drawing.Size(271, 16);
            this.questionLabel.TabIndex = 1;
            // 
            // answersPanel
            // 
            this.answersPanel.AutoSize = true;
            this.answersPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.answersPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.answersPanel.Location = new System.Drawing.Point(40, 125);
            this.answersPanel.MinimumSize = new System.Drawing.Size(271, 20);
            this.answersPanel.Name = "answersPanel";
            this.answersPanel.Size = new System.Drawing.Size(271, 20);
            this.answersPanel.TabIndex = 2;
            this.answersPanel.WrapContents = false;
            // 
            // sendButton
            // 
            this.sendButton.Active = false;
            this.sendButton.BackColor = System.Drawing.Color.Transparent;
            this.sendButton.BackgroundImage = global::TaskBuilder.Properties.Resources.ButtonEnterOff;
            this.sendButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.sendButton.Enabled = false;
            this.sendButton.FlatAppearance.BorderSize = 0;
            this.sendButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.sendButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.sendButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sendButton.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sendButton.ForeColor = System.Drawing.Color.White;
            this.sendButton.Location = new System.Drawing.Point(74, 160);
            this.sendButton.Margin = new System.Windows.Forms.Padding(0);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(203, 52);
            this.sendButton.TabIndex = 3;
            this.sendButton.Text = "Ответить";
            this.sendButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sendButton.TransparentImage = null;
            this.sendButton.UseVisualStyleBackColor = false;
            this.sendButton.EnabledChanged += new System.EventHandler(this.sendButton_EnabledChanged);
            this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
            this.sendButton.MouseEnter += new System.EventHandler(this.sendButton_MouseEnter);
            this.sendButton.MouseLeave += new System.EventHandler(this.sendButton_MouseLeave);
            // 
            // laterLabel
            // 
            this.laterLabel.AutoSize = true;
            this.laterLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.laterLabel.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.laterLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(147)))), ((int)(((byte)(202)))));
            this.laterLabel.Location = new System.Drawing.Point(136, 227);
            this.laterLabel.Margin = new System.Windows.Forms.Padding(0);
            this.laterLabel.Name = "laterLabel";
            this.laterLabel.Size = new System.Drawing.Size(79, 20);
            this.laterLabel.TabIndex = 4;
            this.laterLabel.Text = "Не сейчас";
            this.laterLabel.Click += new System.EventHandler(this.laterLabel_Click);
            // 
            // PollingControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.laterLabel);
            this.Controls.Add(this.sendButton);
            this.Controls.Add(this.answersPanel);
            this.Controls.Add(this.questionLabel);
            this.Controls.Add(this.titleLabel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.Name = "PollingControl";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 40);
            this.Size = new System.Drawing.Size(351, 287);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
