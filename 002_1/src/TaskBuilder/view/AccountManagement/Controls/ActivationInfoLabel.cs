/*
 * Label that shows one activation status message: setting ActivationInfoState picks visibility and
 * text colour, then translate fills the localized text for that state. Any text change re-centres
 * the label horizontally in its parent, and becoming visible brings it in front of its siblings.
 * The aitNone state hides the label with empty text, matching how the constructor starts it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.AccountManagement.Controls
{
    class ActivationInfoLabel : Label
    {
        private ActivationInfoType activationInfoState;

        public ActivationInfoType ActivationInfoState
        {
            get
            {
                return activationInfoState;
            }
            set
            {
                // Assigning the current state again does nothing, so it will not refresh the text;
                // call translate directly for that.
                if (activationInfoState != value)
                {
                    // Layout is suspended so the colour, visibility and text changes are applied
                    // in one pass.
                    SuspendLayout();
                    activationInfoState = value;
                    switch (activationInfoState)
                    {
                        case ActivationInfoType.aitNone:
                            Visible = false;
                            break;
                        case ActivationInfoType.aitWaitingPingPong:
                            ForeColor = Color.FromArgb(0x30, 0x30, 0x30);
                            Visible = true;
                            break;
                        case ActivationInfoType.aitLogin:
                            ForeColor = Color.FromArgb(0xC5, 0x79, 0x6A);
                            Visible = true;
                            break;
                        case ActivationInfoType.aitActivate:
                            ForeColor = Color.FromArgb(0xC5, 0x79, 0x6A);
                            Visible = true;
                            break;
                        default:
                            throw new ApplicationException("Unexpected");
                    }
                    translate();
                    ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Maps the current state to a Trans.T key; an unknown state throws ApplicationException.
        /// </summary>
        public void translate()
        {
            switch (ActivationInfoState)
            {
                case ActivationInfoType.aitNone:
                    Text = string.Empty;
                    break;
                case ActivationInfoType.aitWaitingPingPong:
                    Text = Trans.T("L_ACTIVATION_INFO_ECHO_WAIT");
                    break;
                case ActivationInfoType.aitLogin:
                    Text = Trans.T("L_ACTIVATION_INFO_LOGIN");
                    break;
                case ActivationInfoType.aitActivate:
                    Text = Trans.T("L_ACTIVATION_INFO_ACTIVATION");
                    break;
                default:
                    throw new ApplicationException("Unexpected");
            }
        }

        public ActivationInfoLabel()
        {
            Text = string.Empty;
            Visible = false;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                this.BringToFront();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Centres horizontally in the parent: a 351-pixel-wide parent and a 151-pixel label
            // give Left = (351 - 151) / 2 = 100.
            Left = (Parent.Width - Width) / 2;
        }
    }
}
