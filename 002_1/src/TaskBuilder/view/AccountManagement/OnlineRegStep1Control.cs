/*
 * First registration step: it collects an email, a full name and a phone number, and hands control
 * to its host through two events. The constructor builds the controls and then replaces their
 * texts with translated strings. After each key-up other than Return, the Continue button is
 * enabled only if all three fields are non-empty. Clicking Continue, or pressing Return while it
 * is enabled, validates the email and then the phone. The first invalid field is marked and its
 * error label shown; if both pass, ContinueClick is raised. The login label raises LoginClick.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.AccountManagement
{
    /// <summary>
    /// Контрол регистрации пользователя шаг 1.
    /// </summary>
    public partial class OnlineRegStep1Control : UserControl
    {

        /// <summary>
        /// Событие нажатия на кнопку перехода к авторизации
        /// </summary>
        public event EventHandler LoginClick;
        /// <summary>
        /// Событие нажатия на кнопку перехода к следующему шагу регистрации
        /// </summary>
        public event EventHandler ContinueClick;

        /// <summary>
        /// Перевод контрола
        /// </summary>
        public void translate()
        {
            this.SuspendLayout();

            this.regLabel.Text = Trans.T("L_REG");
            // Centres the label using its width after the new text, which AutoSize has already
            // applied; for example, a control width of 351 and a label width of 191 give X = 80.
            this.regLabel.Location = new System.Drawing.Point((this.Width - this.regLabel.Width) / 2, this.regLabel.Location.Y);
            this.step1Label.Text = Trans.T("L_REG_STEP1");
            this.step1Label.Location = new System.Drawing.Point((this.Width - this.step1Label.Width) / 2, this.step1Label.Location.Y);
            this.emailLabel.Text = Trans.T("L_REG_MAIL_V2");
            this.emailErrorLabel.Text = Trans.T("L_REG_MAIL_V2_ERROR");
            this.nameLabel.Text = Trans.T("L_REG_NAME_V2");
            this.phoneLabel.Text = Trans.T("L_REG_PHONE_V2");
            this.phoneErrorLabel.Text = Trans.T("L_REG_PHONE_V2_ERROR");
            this.continueButton.Text = Trans.T("B_REG_CONTINUE");
            this.loginLabel.Text = Trans.T("L_REG_ENTER_BY_LOGIN");
            this.loginLabel.Location = new System.Drawing.Point((this.Width - this.loginLabel.Width) / 2, this.loginLabel.Location.Y);
            this.info.Text = Trans.T("L_REG_INFO");
            // Clearing first means calling translate again does not pile up duplicate links.
            this.info.Links.Clear();
            // A link is added only if its translated phrase appears in the translated info text;
            // it starts at the phrase's first occurrence, spans the phrase length and carries the
            // matching _DATA string that info_LinkClicked opens.
            if (this.info.Text.IndexOf(Trans.T("L_REG_INFO_LINK1")) >= 0)
            {
                this.info.Links.Add(this.info.Text.IndexOf(Trans.T("L_REG_INFO_LINK1")), Trans.T("L_REG_INFO_LINK1").Length, Trans.T("L_REG_INFO_LINK1_DATA"));
            }
            if (this.info.Text.IndexOf(Trans.T("L_REG_INFO_LINK2")) >= 0)
            {
                this.info.Links.Add(this.info.Text.IndexOf(Trans.T("L_REG_INFO_LINK2")), Trans.T("L_REG_INFO_LINK2").Length, Trans.T("L_REG_INFO_LINK2_DATA"));
            }
            
            this.ResumeLayout();
        }

        public OnlineRegStep1Control()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because translate writes to the controls it
            // creates.
            this.translate();
        }

        private void continueButton_MouseEnter(object sender, EventArgs e)
        {
            var btn = sender as Button;
            btn.BackgroundImage = Properties.Resources.ButtonEnterHovered;
        }

        private void continueButton_MouseLeave(object sender, EventArgs e)
        {
            var btn = sender as Button;
            btn.BackgroundImage = Properties.Resources.ButtonEnterOn;
        }

        /// <summary>
        /// Keeps the background in step with the enabled state; the designer starts the button
        /// disabled with the Off image.
        /// </summary>
        private void continueButton_EnabledChanged(object sender, EventArgs e)
        {
            var btn = sender as Button;
            if (btn.Enabled)
            {
                btn.BackgroundImage = Properties.Resources.ButtonEnterOn;
            }
            else
            {
                btn.BackgroundImage = Properties.Resources.ButtonEnterOff;
            }
        }

        private void loginLabel_Click(object sender, EventArgs e)
        {
            LoginClick?.Invoke(this, new EventArgs());
        }
        private void continueButton_Click(object sender, EventArgs e)
        {
            // Email is checked before phone, so when both are invalid only the email error shows
            // until the email passes.
            if (!Utils.IsValidEmail(UserEmail))
            {
                emailTB.ErrorState = true;
                emailErrorLabel.Visible = true;
                return;
            }
            if (!Utils.IsValidPhone(UserPhone))
            {
                phoneTB.ErrorState = true;
                phoneErrorLabel.Visible = true;
                return;
            }
            ContinueClick?.Invoke(this, new EventArgs());
        }

        private void emailTB_Enter(object sender, EventArgs e)
        {
            // Focusing a field that was marked invalid clears its mark and hides its error label.
            if (emailTB.ErrorState)
            {
                emailTB.ErrorState = false;
                emailErrorLabel.Visible = false;
            }
        }

        private void phoneTB_Enter(object sender, EventArgs e)
        {
            if (phoneTB.ErrorState)
            {
                phoneTB.ErrorState = false;
                phoneErrorLabel.Visible = false;
            }
        }

        private void fields_KeyUp(object sender, KeyEventArgs e)
        {
            // Return is skipped because ProcessCmdKey already clicked Continue on that key;
            // clearing errors on its key-up would hide the marks that click just set.
            if (e.KeyCode != Keys.Return)
            {
                this.SuspendLayout();
                // Whitespace-only text counts as filled, since only null or empty strings are
                // treated as missing.
                continueButton.Enabled = !HasEmptyFields;
                emailTB.ErrorState = false;
                phoneTB.ErrorState = false;
                emailErrorLabel.Visible = false;
                phoneErrorLabel.Visible = false;
                this.ResumeLayout();

            }
        }

        private void info_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link.LinkData is string link)
            {
                // The link data string set in translate is handed to Process.Start.
                System.Diagnostics.Process.Start(link);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The click fires only when the button is enabled, and the key still goes on to the
            // base handler.
            if (keyData == Keys.Return && continueButton.Enabled)
            {
                continueButton.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void phoneTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            var keys = new char[]{'+', ' ', '-', '(', ')'};
            // Digits, the five listed symbols and control characters such as Backspace pass
            // through; any other typed character is swallowed.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !keys.Contains(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
