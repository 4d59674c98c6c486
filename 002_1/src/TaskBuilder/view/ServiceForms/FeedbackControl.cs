/*
 * Provides a feedback panel where the user types a message and a reply e-mail; on Send it
 * validates the address and raises FeedbackSend with a MailMessageParams addressed to the support
 * mailbox, leaving delivery to the subscriber. The Send button is enabled only while both fields
 * are non-empty and the control is active. That check reruns on every key-up except Return, and
 * SetControlState switches both the flag and the button. Pressing Return anywhere in the control
 * clicks Send when it is enabled, and the close button raises Closing.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.ServiceForms.Utils;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.ServiceForms
{
    public partial class FeedbackControl : UserControl, IActiveStateChangeable
    {
        public event EventHandler Closing;
        public event MailMessageHandler FeedbackSend;

        public FeedbackControl()
        {
            InitializeComponent();
            translate();
        }

        /// <summary>
        /// True when either the e-mail text or the message is null or empty; key-up handling uses
        /// it to enable or disable Send.
        /// </summary>
        private bool HasEmptyFields => (string.IsNullOrEmpty(emailTB.TextString) || string.IsNullOrEmpty(messageTB.Text));

        /// <summary>
        /// Перевод на текущий язык
        /// </summary>
        public void translate()
        {
            SuspendLayout();
            feedbackCaptionLabel.Text = Trans.T("L_FEEDBACK");
            // A lookup result equal to the key itself is treated as untranslated, so the label
            // shows no text instead of the raw key.
            knowledgeBaseLabel.Text = Trans.T("L_FEEDBACK_NOTION_INFO") == "L_FEEDBACK_NOTION_INFO" ? string.Empty : Trans.T("L_FEEDBACK_NOTION_INFO");
            // Cleared first so a repeated translate call does not keep a link range computed for
            // the previous text.
            knowledgeBaseLabel.Links.Clear();
            // Only the first occurrence of the link phrase becomes clickable, pointing at the
            // link-data translation; e.g. a 12-character phrase found at index 40 links characters
            // 40 to 51. If the phrase is absent, the label has no link.
            if (knowledgeBaseLabel.Text.IndexOf(Trans.T("L_FEEDBACK_NOTION_INFO_LINK")) >= 0)
            {
                knowledgeBaseLabel.Links.Add(
                    knowledgeBaseLabel.Text.IndexOf(Trans.T("L_FEEDBACK_NOTION_INFO_LINK")),
                    Trans.T("L_FEEDBACK_NOTION_INFO_LINK").Length,
                    Trans.T("L_FEEDBACK_NOTION_INFO_LINK_DATA"));
            }
            feedbackInfoLabel.Text = Trans.T("L_FEEDBACK_INFO");
            emailLabel.Text = Trans.T("L_FEEDBACK_EMAIL");
            emailErrorLabel.Text = Trans.T("L_FEEDBACK_EMAIL_ERROR");
            sendButton.Text = Trans.T("L_FEEDBACK_SEND");
            ResumeLayout();
        }

        public void SetControlState(bool state)
        {
            // The same flag gates hover images and key-up re-enabling, so while inactive typing
            // cannot turn Send back on.
            IsActiveState = state;
            sendButton.Enabled = state;
        }

        public void SetErrorState(WebApiConnectionResult result)
        {
        }

        protected virtual void OnControlClosing()
        {
            Closing?.Invoke(this, EventArgs.Empty);
        }

        private void closeBtn_MouseEnter(object sender, EventArgs e)
        {
            closeBtn.BackgroundImage = Properties.Resources.FormCloseButtonHover;
        }

        private void closeBtn_MouseLeave(object sender, EventArgs e)
        {
            closeBtn.BackgroundImage = Properties.Resources.FormCloseButton;
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            OnControlClosing();
        }

        private void sendButton_EnabledChanged(object sender, EventArgs e)
        {
            // Keeps the background image in step with Enabled: the on image when enabled, the off
            // image otherwise.
            if ((sender as Button).Enabled)
            {
                (sender as Button).BackgroundImage = TaskBuilder.Properties.Resources.ButtonEnterOn;
                return;
            }

            (sender as Button).BackgroundImage = TaskBuilder.Properties.Resources.ButtonEnterOff;

        }

        /// <summary>
        /// Starts true and changes only through SetControlState.
        /// </summary>
        bool IsActiveState = true;// Флаг прихода состояний



        private void sendButton_MouseEnter(object sender, EventArgs e)
        {
            if (IsActiveState)
            {
                (sender as Button).BackgroundImage = TaskBuilder.Properties.Resources.ButtonEnterHovered;
            }
        }

        private void sendButton_MouseLeave(object sender, EventArgs e)
        {
            if (IsActiveState)
            {
                (sender as Button).BackgroundImage = TaskBuilder.Properties.Resources.ButtonEnterOn;
            }
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            // An invalid address marks the box, shows the error label and returns without raising
            // FeedbackSend.
            if (!TaskBuilder.view.utils.Utils.IsValidEmail(emailTB.TextString))
            {
                emailTB.ErrorState = true;
                emailErrorLabel.Visible = true;
                return;
            }
            else
            {
                emailTB.ErrorState = false;
                emailErrorLabel.Visible = false;
            }
            // The body is the message, a blank line, the account user name, the reply address,
            // then a fixed product name and version line.
            StringBuilder stringBuilder = new StringBuilder(messageTB.Text);

            stringBuilder.AppendLine();
            stringBuilder.AppendLine();
            stringBuilder.AppendLine(GlobalAccountManager.Instance.AccountContext.UserName);
            stringBuilder.AppendLine(emailTB.TextString);
            stringBuilder.AppendLine(string.Format("{0} {1}", "Printoformer", "1.1.52"));

            // With no subscriber attached nothing is sent.
            FeedbackSend?.Invoke(this, new MailMessageParams(Consts.SupportEMail, Trans.T("TEXT_FEEDBACK_SUBJECT"), stringBuilder.ToString()));
        }

        private void emailTB_Enter(object sender, EventArgs e)
        {
            // Focusing the e-mail box clears any earlier validation error.
            emailTB.ErrorState = false;
            emailErrorLabel.Visible = false;
        }

        private void fields_KeyUp(object sender, KeyEventArgs e)
        {
            if (IsActiveState)
            {
                // Return is skipped here because ProcessCmdKey already turns it into a send.
                if (e.KeyCode != Keys.Return)
                {
                    SuspendLayout();
                    sendButton.Enabled = !HasEmptyFields;
                    emailTB.ErrorState = false;
                    emailErrorLabel.Visible = false;
                    ResumeLayout();
                }
            }
        }

        private void knowledgeBaseLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var link = e.Link.LinkData as string;
            if (link != null)
            {
                // Hands the link data to the shell, which opens it with its default handler, such
                // as a browser for a web address.
                System.Diagnostics.Process.Start(link);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base handler still runs after the click, so the key continues its normal
            // processing.
            if (keyData == Keys.Return && sendButton.Enabled)
            {
                sendButton.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
