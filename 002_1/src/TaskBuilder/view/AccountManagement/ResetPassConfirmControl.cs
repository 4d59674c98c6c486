using System;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.AccountManagement
{
    /// <summary>
    /// Контрол сброса пароля: ввод кода подтверждения, отправленного на почту.
    /// </summary>
    public partial class ResetPassConfirmControl : UserControl, IActiveStateChangeable
    {
        /// <summary>
        /// Событие нажатия на кнопку подтверждения кода
        /// </summary>
        public event EventHandler ResetPasswordConfirmClick;

        private bool IsActiveState = true;

        public string ConfirmationCode { get { return codeTB.TextString.Trim(); } }

        public ResetPassConfirmControl()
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
            infoLabel.Text = Trans.T("L_RESET_PASS_CONFIRM_INFO");
            codeLabel.Text = Trans.T("L_CONFIRM_CODE");
            confirmButton.Text = Trans.T("B_CONFIRM");

            ResumeLayout();
        }

        private void confirmButton_Click(object sender, EventArgs e)
        {
            SetErrorState(false);
            ResetPasswordConfirmClick?.Invoke(this, new EventArgs());
        }

        private void confirmButton_EnabledChanged(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = (sender as Button).Enabled ? Properties.Resources.ButtonEnterOn : Properties.Resources.ButtonEnterOff;
        }

        private void confirmButton_MouseEnter(object sender, EventArgs e)
        {
            if (IsActiveState)
            {
                (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterHovered;
            }
        }

        private void confirmButton_MouseLeave(object sender, EventArgs e)
        {
            if (IsActiveState)
            {
                (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterOn;
            }
        }

        private void codeTB_KeyUp(object sender, KeyEventArgs e)
        {
            if (IsActiveState && e.KeyCode != Keys.Return)
            {
                confirmButton.Enabled = !string.IsNullOrEmpty(ConfirmationCode);
                SetErrorState(false);
            }
        }

        private void SetErrorState(bool state)
        {
            if (state)
            {
                errorLabel.Location = new Point((Width - errorLabel.Width) / 2, errorLabel.Location.Y);
                errorLabel.Visible = true;
            }
            else
            {
                codeTB.ErrorState = false;
                errorLabel.Visible = false;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return && confirmButton.Enabled)
            {
                confirmButton.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void SetControlState(bool state)
        {
            IsActiveState = state;
            confirmButton.Enabled = state && !string.IsNullOrEmpty(ConfirmationCode);
        }

        public void SetErrorState(WebApiConnectionResult result)
        {
            switch (result)
            {
                case WebApiConnectionResult.WrongCode:
                    codeTB.ErrorState = true;
                    errorLabel.Text = Trans.T("L_CONFIRM_CODE_ERROR");
                    break;
                case WebApiConnectionResult.Timeout:
                    errorLabel.Text = Trans.T("L_TIMEOUT_ERROR");
                    break;
                case WebApiConnectionResult.Offline:
                    errorLabel.Text = Trans.T("L_OFFLINE_ERROR");
                    break;
                default:
                    errorLabel.Text = Trans.T("L_UNKNOWN_ERROR");
                    break;
            }
            SetErrorState(true);
        }
    }
}
