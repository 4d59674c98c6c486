/*
 * A WinForms control that collects an email address for a password reset and reports actions to
 * its host through events. The reset button is checked locally with Utils.IsValidEmail before
 * ResetPasswordClick is raised, and the host reports server outcomes back through
 * SetErrorState(WebApiConnectionResult). SetControlState clears IsActiveState, which stops hover
 * images and key-up re-enabling, so the host can lock the form during a request. The Return key
 * clicks the button only while it is enabled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using TaskBuilder.view.utils;
using static TaskBuilder.Properties.Resources;
using TaskBuilder.view.AccountManagement.Common;

namespace TaskBuilder.view.AccountManagement
{
    public class ResetPassLoginControl : UserControl, IActiveStateChangeable
    {
        private IContainer components;
        private Label passExistLabel;
        private Label regLabel;
        private ButtonWithCustomAlignmentClass resetButton;
        private Label infoLabel;
        private Label loginLabel;
        private MyTextBox loginTB;
        private Label resetPassLabel;
        private Label loginFormErrorLabel;

        public event EventHandler PasswordExistClick;
        public event EventHandler RegistrationClick;

        public event EventHandler ResetPasswordClick;
        /// <summary>
        /// While false, hover handlers and key-up handling leave the button as it is, so
        /// SetControlState(false) keeps it disabled.
        /// </summary>
        private bool IsActiveState = true;

        public string UserLogin
        {
            get { return loginTB.TextString; }
        }

        public ResetPassLoginControl()
        {
            InitializeComponent();
            // translate must run after InitializeComponent because it writes to the created labels
            // and button.
            translate();
        }

        /// <summary>
        /// Replaces the designer texts with translated ones and centers three labels horizontally:
        /// x = (Width - label width) / 2, so a 351-pixel control and a 206-pixel label give x = 72.
        /// </summary>
        public void translate()
        {
            SuspendLayout();

            resetPassLabel.Text = Trans.T("L_RESET_PASS");
            resetPassLabel.Location = new Point((Width - resetPassLabel.Width) / 2, resetPassLabel.Location.Y);

            loginLabel.Text = Trans.T("L_LOGIN_LOGIN");

            infoLabel.Text = Trans.T("L_RESET_PASS_INFO");

            resetButton.Text = Trans.T("B_RESET_PASS");

            passExistLabel.Text = Trans.T("L_RESET_PASS_EXIST");
            passExistLabel.Location = new Point((Width - passExistLabel.Width) / 2, passExistLabel.Location.Y);

            regLabel.Text = Trans.T("L_LOGIN_REG");
            regLabel.Location = new Point((Width - regLabel.Width) / 2, regLabel.Location.Y);

            ResumeLayout();
        }

        private void passExistLabel_Click(object sender, EventArgs e)
        {
            PasswordExistClick?.Invoke(this, new EventArgs());
        }

        private void regLabel_Click(object sender, EventArgs e)
        {
            RegistrationClick?.Invoke(this, new EventArgs());
        }

        private void resetButton_EnabledChanged(object sender, EventArgs e)
        {
            // Swaps the on and off images whenever Enabled changes. The handler is wired only to
            // resetButton, so the cast to Button does not yield null.
            if ((sender as Button).Enabled)
            {
                (sender as Button).BackgroundImage = ButtonEnterOn;
            }
            else
            {
                (sender as Button).BackgroundImage = ButtonEnterOff;
            }
        }

        private void resetButton_MouseEnter(object sender, EventArgs e)
        {
            // Hover images apply only in the active state, so a locked button keeps its off image.
            if (IsActiveState)
            {
                (sender as Button).BackgroundImage = ButtonEnterHovered;
            }
        }

        private void resetButton_MouseLeave(object sender, EventArgs e)
        {
            if (IsActiveState)
            {
                (sender as Button).BackgroundImage = ButtonEnterOn;
            }
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            // On a malformed address, the control marks the field, shows the message and returns
            // without raising ResetPasswordClick.
            if (!Utils.IsValidEmail(UserLogin))
            {
                loginTB.ErrorState = true;
                loginFormErrorLabel.Text = Trans.T("L_RESET_PASS_WRONG_FORMAT");
                SetErrorState(true);
                return;
            }

            // Clears any earlier error before handing the request to the host.
            SetErrorState(false);

            ResetPasswordClick?.Invoke(this, new EventArgs());
        }

        private void loginTB_KeyUp(object sender, KeyEventArgs e)
        {
            if (IsActiveState)
            {
                // The button is enabled only while the field has text. Any key in the active state
                // also hides the error.
                resetButton.Enabled = !string.IsNullOrEmpty(loginTB.TextString);
                SetErrorState(false);
            }
        }

        private void loginTB_Enter(object sender, EventArgs e)
        {
            SetErrorState(false);
        }

        /// <summary>
        /// Showing the error re-centers the label, because its text may have changed. Hiding it
        /// also clears the field's error flag. Showing it does not set that flag, so callers set
        /// loginTB.ErrorState themselves when the field is at fault.
        /// </summary>
        private void SetErrorState(bool state)
        {
            if (state)
            {
                loginFormErrorLabel.Location = new Point((Width - loginFormErrorLabel.Width) / 2, loginFormErrorLabel.Location.Y);
                loginFormErrorLabel.Visible = true;
            }
            else
            {
                loginTB.ErrorState = false;
                loginFormErrorLabel.Visible = false;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Return acts as a button click only while the button is enabled. The key is still
            // passed to the base handler, and its result is returned.
            if (keyData == Keys.Return)
            {
                if (resetButton.Enabled)
                    resetButton.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Used by the host to lock the form during a request and unlock it afterwards.
        /// </summary>
        public void SetControlState(bool state)
        {
            IsActiveState = state;
            resetButton.Enabled = state;
        }

        /// <summary>
        /// Only AccountNotExist marks the field. Timeout and Offline show only a message, and any
        /// other value shows the unknown-error text.
        /// </summary>
        public void SetErrorState(WebApiConnectionResult result)
        {
            switch (result)
            {
                case WebApiConnectionResult.AccountNotExist:
                    loginTB.ErrorState = true;
                    loginFormErrorLabel.Text = Trans.T("L_RESET_PASS_LOGIN_ERROR");
                    break;
                case WebApiConnectionResult.Timeout:
                    loginFormErrorLabel.Text = Trans.T("L_TIMEOUT_ERROR");
                    break;
                case WebApiConnectionResult.Offline:
                    loginFormErrorLabel.Text = Trans.T("L_OFFLINE_ERROR");
                    break;
                default:
                    loginFormErrorLabel.Text = Trans.T("L_UNKNOWN_ERROR");
                    break;
            }
            SetErrorState(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button starts disabled with the off image and the error label starts hidden. All
        /// texts set here are replaced by translate.
        /// </summary>
        private void InitializeComponent()
        {
            passExistLabel = new Label();
            regLabel = new Label();
            infoLabel = new Label();
            loginLabel = new Label();
            resetPassLabel = new Label();
            loginFormErrorLabel = new Label();
            resetButton = new ButtonWithCustomAlignmentClass();
            loginTB = new MyTextBox();
            SuspendLayout();
            // 
            // passExistLabel
            // 
            passExistLabel.AutoSize = true;
            passExistLabel.Cursor = Cursors.Hand;
            passExistLabel.Font = new Font("Trebuchet MS", 15F, FontStyle.Underline, GraphicsUnit.Pixel);
            passExistLabel.ForeColor = Color.FromArgb(131, 147, 202);
            passExistLabel.Location = new Point(116, 258);
            passExistLabel.Margin = new Padding(0);
            passExistLabel.Name = "passExistLabel";
            passExistLabel.Size = new Size(121, 20);
            passExistLabel.TabIndex = 5;
            passExistLabel.Text = "Я помню пароль";
            passExistLabel.TextAlign = ContentAlignment.TopCenter;
            passExistLabel.Click += passExistLabel_Click;
            // 
            // regLabel
            // 
            regLabel.AutoSize = true;
            regLabel.Cursor = Cursors.Hand;
            regLabel.Font = new Font("Trebuchet MS", 15F, FontStyle.Underline, GraphicsUnit.Pixel);
            regLabel.ForeColor = Color.FromArgb(131, 147, 202);
            regLabel.Location = new Point(127, 293);
            regLabel.Margin = new Padding(0);
            regLabel.Name = "regLabel";
            regLabel.Size = new Size(96, 20);
            regLabel.TabIndex = 6;
            regLabel.Text = "Регистрация";
            regLabel.TextAlign = ContentAlignment.TopCenter;
            regLabel.Click += regLabel_Click;
            // 
            // infoLabel
            // 
            infoLabel.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Pixel);
            infoLabel.Location = new Point(74, 159);
            infoLabel.Margin = new Padding(0);
            infoLabel.Name = "infoLabel";
            infoLabel.Size = new Size(203, 30);
            infoLabel.TabIndex = 3;
            infoLabel.Text = "На указанную почту будет отправлен новый пароль для входа в аккаунт Polygon X";
            infoLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // loginLabel
            // 
            loginLabel.AutoSize = true;
            loginLabel.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            loginLabel.Location = new Point(71, 105);
            loginLabel.Name = "loginLabel";
            loginLabel.Size = new Size(38, 16);
            loginLabel.TabIndex = 1;
            loginLabel.Text = "Логин";
            loginLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // resetPassLabel
            // 
            resetPassLabel.AutoSize = true;
            resetPassLabel.Font = new Font("Trebuchet MS", 30F, FontStyle.Regular, GraphicsUnit.Pixel, 204);
            resetPassLabel.ForeColor = Color.Black;
            resetPassLabel.Location = new Point(72, 35);
            resetPassLabel.Name = "resetPassLabel";
            resetPassLabel.Size = new Size(206, 38);
            resetPassLabel.TabIndex = 0;
            resetPassLabel.Text = "Сброс пароля";
            // 
            // loginFormErrorLabel
            // 
            loginFormErrorLabel.AutoSize = true;
            loginFormErrorLabel.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Pixel);
            loginFormErrorLabel.ForeColor = Color.FromArgb(202, 143, 131);
            loginFormErrorLabel.Location = new Point(82, 80);
            loginFormErrorLabel.Margin = new Padding(0);
            loginFormErrorLabel.Name = "loginFormErrorLabel";
            loginFormErrorLabel.Size = new Size(187, 15);
            loginFormErrorLabel.TabIndex = 44;
            loginFormErrorLabel.Text = "Некорректный формат электронной почты";
            loginFormErrorLabel.TextAlign = ContentAlignment.MiddleLeft;
            loginFormErrorLabel.Visible = false;
            // 
            // resetButton
            // 
            resetButton.Active = false;
            resetButton.BackColor = Color.Transparent;
            resetButton.BackgroundImage = ButtonEnterOff;
            resetButton.BackgroundImageLayout = ImageLayout.None;
            resetButton.Enabled = false;
            resetButton.FlatAppearance.BorderSize = 0;
            resetButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            resetButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            resetButton.FlatStyle = FlatStyle.Flat;
            resetButton.Font = new Font("Trebuchet MS", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            resetButton.ForeColor = Color.White;
            resetButton.ImageAlign = ContentAlignment.MiddleLeft;
            resetButton.Location = new Point(74, 193);
            resetButton.Margin = new Padding(0);
            resetButton.Name = "resetButton";
            resetButton.Size = new Size(203, 52);
            resetButton.TabIndex = 4;
            resetButton.Text = "Сбросить пароль";
            resetButton.TextAndImageAlign = ContentAlignment.MiddleCenter;
            resetButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            resetButton.TransparentImage = null;
            resetButton.UseVisualStyleBackColor = false;
            resetButton.EnabledChanged += resetButton_EnabledChanged;
            resetButton.Click += resetButton_Click;
            resetButton.MouseEnter += resetButton_MouseEnter;
            resetButton.MouseLeave += resetButton_MouseLeave;
            // 
            // loginTB
            // 
            loginTB.BackColor = Color.Transparent;
            loginTB.DecimalPlaces = 0;
            loginTB.ErrorState = false;
            loginTB.FixedColor = SystemColors.WindowText;
            loginTB.FixedFont = new Font("Trebuchet MS", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            loginTB.FixedText = "";
            loginTB.Font = new Font("Trebuchet MS", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            loginTB.Increment = 1M;
            loginTB.IsMixedMode = false;
            loginTB.IsValueBox = false;
            loginTB.Location = new Point(74, 121);
            loginTB.Mask = "";
            loginTB.Maximum = 100M;
            loginTB.MaximumSize = new Size(0, 34);
            loginTB.Minimum = 0M;
            loginTB.MinimumSize = new Size(0, 34);
            loginTB.Name = "loginTB";
            loginTB.Size = new Size(203, 34);
            loginTB.TabIndex = 2;
            loginTB.TextString = "";
            loginTB.UseFocusFrame = false;
            loginTB.Value = 0M;
            loginTB.Enter += loginTB_Enter;
            loginTB.KeyUp += loginTB_KeyUp;
            // 
            // ResetPassLoginControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(loginFormErrorLabel);
            Controls.Add(passExistLabel);
            Controls.Add(regLabel);
            Controls.Add(resetButton);
            Controls.Add(infoLabel);
            Controls.Add(loginLabel);
            Controls.Add(loginTB);
            Controls.Add(resetPassLabel);
            DoubleBuffered = true;
            Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            ForeColor = Color.FromArgb(48, 48, 48);
            Name = "ResetPassLoginControl";
            Padding = new Padding(0, 35, 0, 40);
            Size = new Size(351, 353);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
