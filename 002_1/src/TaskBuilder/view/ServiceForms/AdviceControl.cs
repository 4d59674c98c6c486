/*
 * Shows a randomly chosen translated tip while slicing is busy, and raises Closing so the owner
 * can dismiss it. translate fills every text and picks the first tip. The checkbox stores its
 * inverted state in the account manager's AllowAdviceService flag, which nextAdviceBtn_Click reads
 * together with the slicing manager's busy state to choose between showing another tip and
 * closing.
 */
using System;
using System.Windows.Forms;
using TaskBuilder.Properties;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.ServiceForms
{
    public partial class AdviceControl : UserControl
    {
        /// <summary>
        /// Raised only through OnControlClosing; the control never hides itself, so a subscriber
        /// must remove or hide it.
        /// </summary>
        public event EventHandler Closing;

        public AdviceControl()
        {
            InitializeComponent(); //default initializer
            // Runs after InitializeComponent so the translated texts replace the designer's
            // default texts.
            translate();
        }

        public void translate()
        {
            SuspendLayout();

            adviceHeaderLabel.Text = Trans.T("L_ADVICE_HEADER");
            descrLabel.Text = Trans.T("L_ADVICE_DESCR");
            nextAdviceBtn.Text = Trans.T("B_NEXT_ADVICE");
            showAdviceCancelBox.Text = Trans.T("CHBX_CANCEL_ADVICE_SERVICE");
            SetNextAdviceText();

            ResumeLayout();
        }

        private void SetNextAdviceText()
        {
            var rnd = new Random();
            // Random.Next excludes its upper bound, so the key ranges from L_ADVICE_0 to
            // L_ADVICE_28.
            advice.Text = Trans.T(string.Format("L_ADVICE_{0}", rnd.Next(0, 29)));
        }


        protected virtual void OnControlClosing()
        {
            Closing?.Invoke(this, EventArgs.Empty);
        }


        #region Для красоты

        private void closeBtn_MouseEnter(object sender, EventArgs e)
        {
            closeBtn.BackgroundImage = Resources.FormCloseButtonHover;
        }

        private void closeBtn_MouseLeave(object sender, EventArgs e)
        {
            closeBtn.BackgroundImage = Resources.FormCloseButton;
        }

        #endregion

        private void closeBtn_Click(object sender, EventArgs e)
        {
            OnControlClosing();
        }

        private void nextAdviceBtn_MouseEnter(object sender, EventArgs e)
        {
            nextAdviceBtn.BackgroundImage = Resources.Call_To_Action__hover_;
        }

        private void nextAdviceBtn_MouseLeave(object sender, EventArgs e)
        {
            nextAdviceBtn.BackgroundImage = Resources.Call_To_Action__active_;
        }

        private void nextAdviceBtn_Click(object sender, EventArgs e)
        {
            // Closes as soon as slicing is no longer busy or tips are turned off; otherwise it
            // shows another random tip, which can be the same as the current one.
            if (!GlobalSlicingManager.Instance.IsBusy() || !GlobalAccountManager.Instance.AllowAdviceService)
            {
                OnControlClosing();
                return;
            }

            SetNextAdviceText();
        }

        private void showAdviceCancelBox_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box means "don't show tips", so the stored flag is the inverse.
            GlobalAccountManager.Instance.AllowAdviceService = !showAdviceCancelBox.Checked;
        }
    }
}
