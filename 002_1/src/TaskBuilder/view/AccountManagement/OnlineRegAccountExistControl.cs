using System;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.AccountManagement
{
    /// <summary>
    /// Контрол регистрации: аккаунт с указанной почтой уже существует.
    /// </summary>
    public partial class OnlineRegAccountExistControl : UserControl
    {
        /// <summary>
        /// Событие нажатия на кнопку перехода к авторизации
        /// </summary>
        public event EventHandler LoginClick;
        /// <summary>
        /// Событие нажатия на ссылку сброса пароля
        /// </summary>
        public event EventHandler PasswordResetClick;
        /// <summary>
        /// Событие нажатия на ссылку регистрации с другой почтой
        /// </summary>
        public event EventHandler ChangeRegEMailClick;

        public OnlineRegAccountExistControl()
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

            titleLabel.Text = Trans.T("L_REG");
            titleLabel.Location = new Point((Width - titleLabel.Width) / 2, titleLabel.Location.Y);
            infoLabel.Text = Trans.T("L_REG_ACCOUNT_EXIST_INFO");
            loginButton.Text = Trans.T("B_LOGIN");
            passResetLabel.Text = Trans.T("L_REG_PASS_RESET");
            passResetLabel.Location = new Point((Width - passResetLabel.Width) / 2, passResetLabel.Location.Y);
            changeEMailLabel.Text = Trans.T("L_REG_CHANGE_EMAIL");
            changeEMailLabel.Location = new Point((Width - changeEMailLabel.Width) / 2, changeEMailLabel.Location.Y);

            ResumeLayout();
        }

        private void loginButton_Click(object sender, EventArgs e)
        {
            LoginClick?.Invoke(this, new EventArgs());
        }

        private void loginButton_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterHovered;
        }

        private void loginButton_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterOn;
        }

        private void passResetLabel_Click(object sender, EventArgs e)
        {
            PasswordResetClick?.Invoke(this, new EventArgs());
        }

        private void changeEMailLabel_Click(object sender, EventArgs e)
        {
            ChangeRegEMailClick?.Invoke(this, new EventArgs());
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                loginButton.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
