namespace TaskBuilder.view.AccountManagement
{
    partial class OnlineRegConfirmControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label errorLabel;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.Label codeLabel;
        private utils.MyTextBox codeTB;
        private utils.ButtonWithCustomAlignmentClass confirmButton;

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
            this.errorLabel = new System.Windows.Forms.Label();
            this.infoLabel = new System.Windows.Forms.Label();
            this.codeLabel = new System.Windows.Forms.Label();
            this.codeTB = new TaskBuilder.view.utils.MyTextBox();
            this.confirmButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Trebuchet MS", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.titleLabel.ForeColor = System.Drawing.Color.Black;
            this.titleLabel.Location = new System.Drawing.Point(72, 35);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(206, 38);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Регистрация";
            // 
            // errorLabel
            // 
            this.errorLabel.AutoSize = true;
            this.errorLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.errorLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(143)))), ((int)(((byte)(131)))));
            this.errorLabel.Location = new System.Drawing.Point(105, 80);
            this.errorLabel.Margin = new System.Windows.Forms.Padding(0);
            this.errorLabel.Name = "errorLabel";
            this.errorLabel.Size = new System.Drawing.Size(141, 15);
            this.errorLabel.TabIndex = 44;
            this.errorLabel.Text = "Неверный код подтверждения";
            this.errorLabel.Visible = false;
            // 
            // infoLabel
            // 
            this.infoLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.infoLabel.Location = new System.Drawing.Point(74, 100);
            this.infoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(203, 45);
            this.infoLabel.TabIndex = 1;
            this.infoLabel.Text = "На указанную почту отправлен код подтверждения регистрации";
            this.infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // codeLabel
            // 
            this.codeLabel.AutoSize = true;
            this.codeLabel.Location = new System.Drawing.Point(71, 150);
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Size = new System.Drawing.Size(120, 16);
            this.codeLabel.TabIndex = 2;
            this.codeLabel.Text = "Код подтверждения";
            // 
            // codeTB
            // 
            this.codeTB.BackColor = System.Drawing.Color.Transparent;
            this.codeTB.ErrorState = false;
            this.codeTB.FixedText = "";
            this.codeTB.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.codeTB.IsMixedMode = false;
            this.codeTB.IsValueBox = false;
            this.codeTB.Location = new System.Drawing.Point(74, 166);
            this.codeTB.Mask = "";
            this.codeTB.MaximumSize = new System.Drawing.Size(0, 34);
            this.codeTB.MinimumSize = new System.Drawing.Size(0, 34);
            this.codeTB.Name = "codeTB";
            this.codeTB.Size = new System.Drawing.Size(203, 34);
            this.codeTB.TabIndex = 3;
            this.codeTB.TextString = "";
            this.codeTB.UseFocusFrame = false;
            this.codeTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.codeTB_KeyUp);
            // 
            // confirmButton
            // 
            this.confirmButton.Active = false;
            this.confirmButton.BackColor = System.Drawing.Color.Transparent;
            this.confirmButton.BackgroundImage = global::TaskBuilder.Properties.Resources.ButtonEnterOff;
            this.confirmButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.confirmButton.Enabled = false;
            this.confirmButton.FlatAppearance.BorderSize = 0;
            this.confirmButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.confirmButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.confirmButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.confirmButton.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.confirmButton.ForeColor = System.Drawing.Color.White;
            this.confirmButton.Location = new System.Drawing.Point(74, 216);
            this.confirmButton.Margin = new System.Windows.Forms.Padding(0);
            this.confirmButton.Name = "confirmButton";
            this.confirmButton.Size = new System.Drawing.Size(203, 52);
            this.confirmButton.TabIndex = 4;
            this.confirmButton.Text = "Подтвердить";
            this.confirmButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.confirmButton.TransparentImage = null;
            this.confirmButton.UseVisualStyleBackColor = false;
            this.confirmButton.EnabledChanged += new System.EventHandler(this.confirmButton_EnabledChanged);
            this.confirmButton.Click += new System.EventHandler(this.confirmButton_Click);
            this.confirmButton.MouseEnter += new System.EventHandler(this.confirmButton_MouseEnter);
            this.confirmButton.MouseLeave += new System.EventHandler(this.confirmButton_MouseLeave);
            // 
            // OnlineRegConfirmControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.errorLabel);
            this.Controls.Add(this.confirmButton);
            this.Controls.Add(this.codeTB);
            this.Controls.Add(this.codeLabel);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.titleLabel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.Name = "OnlineRegConfirmControl";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 40);
            this.Size = new System.Drawing.Size(351, 308);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
