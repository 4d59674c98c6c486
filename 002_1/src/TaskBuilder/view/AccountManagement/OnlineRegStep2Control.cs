/*
 * Second step of an online registration form: the constructor builds the layout and then calls
 * translate, which sets every caption from translation keys, fills both combo boxes and recenters
 * three labels. Callers read the entered values through three read-only properties and react to
 * LoginClick and RegisterClick. Pressing Enter goes down the same path as clicking the continue
 * button.
 */
using System;
using System.Windows.Forms;

namespace TaskBuilder.view.AccountManagement
{
    public partial class OnlineRegStep2Control : UserControl
    {
        public event EventHandler LoginClick;
        public event EventHandler RegisterClick;

        /// <summary>
        /// Each property reads its control at call time, so it returns the current selection or
        /// typed text.
        /// </summary>
        public string LegalOccupation { get { return legalOccupationCB.Text; } }
        public string LegalForm { get { return legalFormCB.Text; } }
        public string LegalName { get { return legalNameTB.TextString; } }

        public void translate()
        {
            this.SuspendLayout();

            regLabel.Text = utils.Trans.T("L_REG");
            // Runs after the new text is set, so the auto-sized label's width is already updated;
            // for example (351 - 191) / 2 = 80.
            regLabel.Location = new System.Drawing.Point((this.Width - regLabel.Width) / 2, regLabel.Location.Y);

            step2Label.Text = utils.Trans.T("L_REG_STEP2");
            step2Label.Location = new System.Drawing.Point((this.Width - step2Label.Width) / 2, step2Label.Location.Y);

            legalOccupationLabel.Text = utils.Trans.T("L_REG_LEGAL_OCCUPATION");
            // The option list arrives as one translated string split on '|', so "A|B" gives two
            // items; they are appended to any existing items rather than replacing them.
            legalOccupationCB.Items.AddRange(utils.Trans.T("CMBX_REG_LEGAL_OCCUPATION").Split('|'));
            // Selects the first option when any exist; an empty list leaves no selection (-1).
            legalOccupationCB.SelectedIndex = (legalOccupationCB.Items.Count > 0) ? 0 : -1;

            legalFormLabel.Text = utils.Trans.T("L_REG_LEGAL_FORM");
            legalFormCB.Items.AddRange(utils.Trans.T("CMBX_REG_LEGAL_FORM").Split('|'));
            legalFormCB.SelectedIndex = (legalFormCB.Items.Count > 0) ? 0 : -1;

            legalNameLabel.Text = utils.Trans.T("L_REG_LEGAL_NAME");

            continueButton.Text = utils.Trans.T("B_REG_REGISTER");

            loginLabel.Text = utils.Trans.T("L_REG_ENTER_BY_LOGIN");
            loginLabel.Location = new System.Drawing.Point((this.Width - loginLabel.Width) / 2, loginLabel.Location.Y);

            this.ResumeLayout();
        }

        public OnlineRegStep2Control()
        {
            InitializeComponent();

            translate();
        }

        private void continueButton_MouseEnter(object sender, EventArgs e)
        {
            (sender as System.Windows.Forms.Button).BackgroundImage = Properties.Resources.ButtonEnterHovered;
        }

        private void continueButton_MouseLeave(object sender, EventArgs e)
        {
            (sender as System.Windows.Forms.Button).BackgroundImage = Properties.Resources.ButtonEnterOn;
        }

        private void loginLabel_Click(object sender, EventArgs e)
        {
            // Raised only when a handler is subscribed; otherwise the click does nothing.
            LoginClick?.Invoke(this, new EventArgs());
        }

        private void continueButton_Click(object sender, EventArgs e)
        {
            RegisterClick?.Invoke(this, new EventArgs());
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter clicks the button only while it is enabled, and the key is still passed on to
            // base processing.
            if(keyData == Keys.Enter && continueButton.Enabled)
            {
                continueButton.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
