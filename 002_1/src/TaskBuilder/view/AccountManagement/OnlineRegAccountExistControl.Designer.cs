namespace TaskBuilder.view.AccountManagement
{
    partial class OnlineRegAccountExistControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label infoLabel;
        private utils.ButtonWithCustomAlignmentClass loginButton;
        private System.Windows.Forms.Label passResetLabel;
        private System.Windows.Forms.Label changeEMailLabel;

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
            this.loginButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.passResetLabel = new System.Windows.Forms.Label();
            this.changeEMailLabel = new System.Windows.Forms.Label();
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
            // infoLabel
            // 
            this.infoLabel.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.infoLabel.Location = new System.Drawing.Point(74, 95);
            this.infoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(203, 70);
            this.infoLabel.TabIndex = 1;
            this.infoLabel.Text = "Аккаунт с указанной почтой уже зарегистрирован";
            this.infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // loginButton
            // 
            this.loginButton.Active = false;
            this.loginButton.BackColor = System.Drawing.Color.Transparent;
            this.loginButton.BackgroundImage = global::TaskBuilder.Properties.Resources.ButtonEnterOn;
            this.loginButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.loginButton.FlatAppearance.BorderSize = 0;
            this.loginButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.loginButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.loginButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loginButton.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.loginButton.ForeColor = System.Drawing.Color.White;
            this.loginButton.Location = new System.Drawing.Point(74, 180);
            this.loginButton.Margin = new System.Windows.Forms.Padding(0);
            this.loginButton.Name = "loginButton";
            this.loginButton.Size = new System.Drawing.Size(203, 52);
            this.loginButton.TabIndex = 2;
            this.loginButton.Text = "Войти";
            this.loginButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.loginButton.TransparentImage = null;
            this.loginButton.UseVisualStyleBackColor = false;
            this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
            this.loginButton.MouseEnter += new System.EventHandler(this.loginButton_MouseEnter);
            this.loginButton.MouseLeave += new System.EventHandler(this.loginButton_MouseLeave);
            // 
            // passResetLabel
            // 
            this.passResetLabel.AutoSize = true;
            this.passResetLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passResetLabel.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.passResetLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(147)))), ((int)(((byte)(202)))));
            this.passResetLabel.Location = new System.Drawing.Point(112, 247);
            this.passResetLabel.Margin = new System.Windows.Forms.Padding(0);
            this.passResetLabel.Name = "passResetLabel";
            this.passResetLabel.Size = new System.Drawing.Size(126, 20);
            this.passResetLabel.TabIndex = 3;
            this.passResetLabel.Text = "Сбросить пароль";
            this.passResetLabel.Click += new System.EventHandler(this.passResetLabel_Click);
            // 
            // changeEMailLabel
            // 
            this.changeEMailLabel.AutoSize = true;
            this.changeEMailLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.changeEMailLabel.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.changeEMailLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(147)))), ((int)(((byte)(202)))));
            this.changeEMailLabel.Location = new System.Drawing.Point(95, 282);
            this.changeEMailLabel.Margin = new System.Windows.Forms.Padding(0);
            this.changeEMailLabel.Name = "changeEMailLabel";
            this.changeEMailLabel.Size = new System.Drawing.Size(160, 20);
            this.changeEMailLabel.TabIndex = 4;
            this.changeEMailLabel.Text = "Указать другую почту";
            this.changeEMailLabel.Click += new System.EventHandler(this.changeEMailLabel_Click);
            // 
            // OnlineRegAccountExistControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.passResetLabel);
            this.Controls.Add(this.changeEMailLabel);
            this.Controls.Add(this.loginButton);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.titleLabel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.Name = "OnlineRegAccountExistControl";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 40);
            this.Size = new System.Drawing.Size(351, 357);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
