/*
 * Shows the step where the user picks printer models. The register button is enabled only while
 * the control is active and at least one model box is ticked. Clicking it, or pressing Return
 * while it is enabled, raises RegisterClick to the host. The IsActiveState flag, set by
 * SetControlState, also stops hover images from being applied.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.AccountManagement.Controls;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.AccountManagement
{
    public partial class OnlineRegStep3Control : UserControl, IActiveStateChangeable
    {
        private bool IsActiveState = true;

        public OnlineRegStep3Control()
        {
            InitializeComponent();

            translate();
        }

        private void registerButton_EnabledChanged(object sender, EventArgs e)
        {
            // Runs on every Enabled change, including those from printers_CheckedChanged and
            // SetControlState, so the On/Off image always follows the enabled state.
            if ((sender as Button).Enabled)
            {
                (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterOn;
            }
            else
            {
                (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterOff;
            }
        }

        private void registerButton_MouseEnter(object sender, EventArgs e)
        {
            // While inactive, the hover image is not applied and the disabled image stays.
            if (IsActiveState)
            {
                (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterHovered;
            }
        }

        private void registerButton_MouseLeave(object sender, EventArgs e)
        {
            if (IsActiveState)
            {
                (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterOn;
            }
        }

        private void registerButton_Click(object sender, EventArgs e)
        {
            if (RegisterClick != null)
            {
                RegisterClick(this, new EventArgs());
            }
        }

        private void info_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string target = e.Link.LinkData as string;
            // Link data is set in translate() from the translated link targets; any data that is
            // not a string is ignored.
            if (target != null)
            {
                System.Diagnostics.Process.Start(target);
            }
        }

        private void printers_CheckedChanged(object sender, EventArgs e)
        {
            if (IsActiveState)
            {
                // Reads all five boxes; ticking only desXL gives one true, which enables the
                // button. Unticking every box disables it again.
                registerButton.Enabled = ConfigBool.Contains(true);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if (registerButton.Enabled)
                {
                    registerButton.PerformClick();
                }
            }
            // After the click, Return still goes on to the base key handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void SetControlState(bool state)
        {
            IsActiveState = state;
            // This also swaps the background image through registerButton_EnabledChanged.
            registerButton.Enabled = state;
        }

        public void SetErrorState(WebApiConnectionResult result)
        {

        }
    }
}
