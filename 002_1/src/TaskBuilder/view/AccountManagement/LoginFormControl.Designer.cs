namespace TaskBuilder.view.AccountManagement
{
    partial class LoginFormControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label loginTitleLabel;
        private System.Windows.Forms.Label loginFormErrorLabel;
        private System.Windows.Forms.Label loginLabel;
        private utils.MyTextBox loginTB;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordTB;
        private utils.ButtonWithCustomAlignmentClass loginButton;
        private System.Windows.Forms.Label passLostLabel;
        private System.Windows.Forms.Label regLabel;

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
            this.loginTitleLabel = new System.Windows.Forms.Label();
            this.loginFormErrorLabel = new System.Windows.Forms.Label();
            this.loginLabel = new System.Windows.Forms.Label();
            this.loginTB = new TaskBuilder.view.utils.MyTextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTB = new System.Windows.Forms.TextBox();
            this.loginButton = new TaskBuilder.view.utils.ButtonWithCustomAlignmentClass();
            this.passLostLabel = new System.Windows.Forms.Label();
            this.regLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // loginTitleLabel
            // 
            this.loginTitleLabel.AutoSize = true;
            this.loginTitleLabel.Font = new System.Drawing.Font("Trebuchet MS", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.loginTitleLabel.ForeColor = System.Drawing.Color.Black;
            this.loginTitleLabel.Location = new System.Drawing.Point(140, 35);
            this.loginTitleLabel.Name = "loginTitleLabel";
            this.loginTitleLabel.Size = new System.Drawing.Size(71, 38);
            this.loginTitleLabel.TabIndex = 0;
            this.loginTitleLabel.Text = "Вход";
            // 
            // loginFormErrorLabel
            // 
            this.loginFormErrorLabel.AutoSize = true;
            this.loginFormErrorLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.loginFormErrorLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(143)))), ((int)(((byte)(131)))));
            this.loginFormErrorLabel.Location = new System.Drawing.Point(97, 80);
            this.loginFormErrorLabel.Margin = new System.Windows.Forms.Padding(0);
            this.loginFormErrorLabel.Name = "loginFormErrorLabel";
            this.loginFormErrorLabel.Size = new System.Drawing.Size(157, 15);
            this.loginFormErrorLabel.TabIndex = 44;
            this.loginFormErrorLabel.Text = "Неверный логин или пароль";
            this.loginFormErrorLabel.Visible = false;
            // 
            // loginLabel
            // 
            this.loginLabel.AutoSize = true;
            this.loginLabel.Location = new System.Drawing.Point(71, 105);
            this.loginLabel.Name = "loginLabel";
            this.loginLabel.Size = new System.Drawing.Size(38, 16);
            this.loginLabel.TabIndex = 1;
            this.loginLabel.Text = "Логин";
            // 
            // loginTB
            // 
            this.loginTB.BackColor = System.Drawing.Color.Transparent;
            this.loginTB.ErrorState = false;
            this.loginTB.FixedText = "";
            this.loginTB.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.loginTB.IsMixedMode = false;
            this.loginTB.IsValueBox = false;
            this.loginTB.Location = new System.Drawing.Point(74, 121);
            this.loginTB.Mask = "";
            this.loginTB.MaximumSize = new System.Drawing.Size(0, 34);
            this.loginTB.MinimumSize = new System.Drawing.Size(0, 34);
            this.loginTB.Name = "loginTB";
            this.loginTB.Size = new System.Drawing.Size(203, 34);
            this.loginTB.TabIndex = 2;
            this.loginTB.TextString = "";
            this.loginTB.UseFocusFrame = false;
            this.loginTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fields_KeyUp);
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(71, 163);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(46, 16);
            this.passwordLabel.TabIndex = 3;
            this.passwordLabel.Text = "Пароль";
            // 
            // passwordTB
            // 
            this.passwordTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.passwordTB.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.passwordTB.Location = new System.Drawing.Point(74, 179);
            this.passwordTB.Name = "passwordTB";
            this.passwordTB.Size = new System.Drawing.Size(203, 34);
            this.passwordTB.TabIndex = 4;
            this.passwordTB.UseSystemPasswordChar = true;
            this.passwordTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fields_KeyUp);
            // 
            // loginButton
            // 
            this.loginButton.Active = false;
            this.loginButton.BackColor = System.Drawing.Color.Transparent;
            this.loginButton.BackgroundImage = global::TaskBuilder.Properties.Resources.ButtonEnterOff;
            this.loginButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.loginButton.Enabled = false;
            this.loginButton.FlatAppearance.BorderSize = 0;
            this.loginButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.loginButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.loginButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loginButton.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.loginButton.ForeColor = System.Drawing.Color.White;
            this.loginButton.Location = new System.Drawing.Point(74, 229);
            this.loginButton.Margin = new System.Windows.Forms.Padding(0);
            this.loginButton.Name = "loginButton";
            this.loginButton.Size = new System.Drawing.Size(203, 52);
            this.loginButton.TabIndex = 5;
            this.loginButton.Text = "Войти";
            this.loginButton.TextAndImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.loginButton.TransparentImage = null;
            this.loginButton.UseVisualStyleBackColor = false;
            this.loginButton.EnabledChanged += new System.EventHandler(this.loginButton_EnabledChanged);
            this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
            this.loginButton.MouseEnter += new System.EventHandler(this.loginButton_MouseEnter);
            this.loginButton.MouseLeave += new System.EventHandler(this.loginButton_MouseLeave);
            // 
            // passLostLabel
            // 
            this.passLostLabel.AutoSize = true;
            this.passLostLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.passLostLabel.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.passLostLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(147)))), ((int)(((byte)(202)))));
            this.passLostLabel.Location = new System.Drawing.Point(115, 294);
            this.passLostLabel.Margin = new System.Windows.Forms.Padding(0);
            this.passLostLabel.Name = "passLostLabel";
            this.passLostLabel.Size = new System.Drawing.Size(121, 20);
            this.passLostLabel.TabIndex = 6;
            this.passLostLabel.Text = "Забыли пароль?";
            this.passLostLabel.Click += new System.EventHandler(this.passLostLabel_Click);
            // 
            // regLabel
            // 
            this.regLabel.AutoSize = true;
            this.regLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.regLabel.Font = new System.Drawing.Font("Trebuchet MS", 15F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel);
            this.regLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(147)))), ((int)(((byte)(202)))));
            this.regLabel.Location = new System.Drawing.Point(127, 329);
            this.regLabel.Margin = new System.Windows.Forms.Padding(0);
            this.regLabel.Name = "regLabel";
            this.regLabel.Size = new System.Drawing.Size(96, 20);
            this.regLabel.TabIndex = 7;
            this.regLabel.Text = "Регистрация";
            this.regLabel.Click += new System.EventHandler(this.regLabel_Click);
            // 
            // LoginFormControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.loginFormErrorLabel);
            this.Controls.Add(this.regLabel);
            this.Controls.Add(this.passLostLabel);
            this.Controls.Add(this.loginButton);
            this.Controls.Add(this.passwordTB);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.loginTB);
            this.Controls.Add(this.loginLabel);
            this.Controls.Add(this.loginTitleLabel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.Name = "LoginFormControl";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 40);
            this.Size = new System.Drawing.Size(351, 389);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
