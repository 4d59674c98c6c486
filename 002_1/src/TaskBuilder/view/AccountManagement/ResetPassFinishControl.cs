using System;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.AccountManagement
{
    /// <summary>
    /// Контрол сброса пароля: новый пароль отправлен на почту.
    /// </summary>
    public partial class ResetPassFinishControl : UserControl
    {
        /// <summary>
        /// Событие нажатия на кнопку перехода к авторизации
        /// </summary>
        public event EventHandler LoginClick;

        public ResetPassFinishControl()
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

            titleLabel.Text = Trans.T("L_RESET_PASS");
            titleLabel.Location = new Point((Width - titleLabel.Width) / 2, titleLabel.Location.Y);
            infoLabel.Text = Trans.T("L_RESET_PASS_FINISH_INFO");
            loginButton.Text = Trans.T("B_LOGIN");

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
