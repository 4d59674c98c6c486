using System;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.AccountManagement
{
    /// <summary>
    /// Контрол авторизации пользователя (логин и пароль).
    /// </summary>
    public partial class LoginFormControl : UserControl, IActiveStateChangeable
    {
        /// <summary>
        /// Событие нажатия на ссылку восстановления пароля
        /// </summary>
        public event EventHandler PasswordLostClick;
        /// <summary>
        /// Событие нажатия на ссылку регистрации
        /// </summary>
        public event EventHandler RegistrationClick;
        /// <summary>
        /// Событие нажатия на кнопку входа
        /// </summary>
        public event EventHandler LoginClick;

        private bool IsActiveState = true;

        public string Login { get { return loginTB.TextString; } }
        public string Password { get { return passwordTB.Text; } }

        private bool HasEmptyFields { get { return string.IsNullOrEmpty(Login) || string.IsNullOrEmpty(Password); } }

        public LoginFormControl()
        {
            InitializeComponent();
            translate();
        }

        /// <summary>
        /// Перевод контрола
        /// </summary>
        public void translate()
        {
            SuspendLayout();

            loginTitleLabel.Text = Trans.T("L_LOGIN");
            loginTitleLabel.Location = new Point((Width - loginTitleLabel.Width) / 2, loginTitleLabel.Location.Y);
            loginLabel.Text = Trans.T("L_LOGIN_LOGIN");
            passwordLabel.Text = Trans.T("L_LOGIN_PASSWORD");
            loginButton.Text = Trans.T("B_LOGIN");
            passLostLabel.Text = Trans.T("L_LOGIN_PASS_LOST");
            passLostLabel.Location = new Point((Width - passLostLabel.Width) / 2, passLostLabel.Location.Y);
            regLabel.Text = Trans.T("L_LOGIN_REG");
            regLabel.Location = new Point((Width - regLabel.Width) / 2, regLabel.Location.Y);

            ResumeLayout();
        }

        private void passLostLabel_Click(object sender, EventArgs e)
        {
            PasswordLostClick?.Invoke(this, new EventArgs());
        }

        private void regLabel_Click(object sender, EventArgs e)
        {
            RegistrationClick?.Invoke(this, new EventArgs());
        }

        private void loginButton_Click(object sender, EventArgs e)
        {
            SetErrorState(false);
            LoginClick?.Invoke(this, new EventArgs());
        }

        private void loginButton_EnabledChanged(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = (sender as Button).Enabled ? Properties.Resources.ButtonEnterOn : Properties.Resources.ButtonEnterOff;
        }

        private void loginButton_MouseEnter(object sender, EventArgs e)
        {
            if (IsActiveState)
            {
                (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterHovered;
            }
        }

        private void loginButton_MouseLeave(object sender, EventArgs e)
        {
            if (IsActiveState)
            {
                (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterOn;
            }
        }

        private void fields_KeyUp(object sender, KeyEventArgs e)
        {
            if (IsActiveState && e.KeyCode != Keys.Return)
            {
                loginButton.Enabled = !HasEmptyFields;
                SetErrorState(false);
            }
        }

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
            if (keyData == Keys.Return && loginButton.Enabled)
            {
                loginButton.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void SetControlState(bool state)
        {
            IsActiveState = state;
            loginButton.Enabled = state && !HasEmptyFields;
        }

        public void SetErrorState(WebApiConnectionResult result)
        {
            switch (result)
            {
                case WebApiConnectionResult.WrongCredentials:
                    loginTB.ErrorState = true;
                    loginFormErrorLabel.Text = Trans.T("L_LOGIN_ERROR");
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
    }
}
