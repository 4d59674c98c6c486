/*
 * Lets the user pick a mirror axis, reset the transformation, accept or close, and only reports
 * these choices through events without changing anything itself. The constructor stores a
 * TransformationAxis in each axis button's Tag, and the shared click handler passes that Tag on
 * through AxisChanged. The accept button, the close button and Accept all go through
 * OnControlClosing, which raises Closing with OK or Cancel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.TransformationForms
{
    public partial class MirrorControl : UserControl, ITransformationAccept
    {
        public MirrorControl()
        {
            InitializeComponent();
            // Tags must be set after InitializeComponent has created the buttons;
            // smallButtons_Click ignores a button whose Tag is null.
            xAxis.Tag = TransformationAxis.XAxis;
            yAxis.Tag = TransformationAxis.YAxis;
            zAxis.Tag = TransformationAxis.ZAxis;
            translate();
        }

        private void translate()
        {
            formCaptionLabel.Text = Trans.T("L_MIRROR_CAPTION");
            selectAxisLabel.Text = Trans.T("L_MIRROR_INFO");

            acceptBtn.Text = Trans.T("B_ACCEPT");
            resetTransformationLabel.Text = Trans.T("L_TRANSFORMATION_RESET");

            // Recentres the auto-sized label after translation may have changed its width; with a
            // control width of 353 and a label width of 169, X = (353 - 169) / 2 = 92.
            resetTransformationLabel.Location = new Point(((this.Width - (resetTransformationLabel.Width)) / 2), resetTransformationLabel.Location.Y);
        }

        public event EventHandler<TransformationAxis> AxisChanged;
        public event EventHandler TransformationReset;

        /// <summary>
        /// Closing is declared in the designer part; this control does not hide or dispose itself,
        /// so closing is left to subscribers.
        /// </summary>
        protected virtual void OnControlClosing(DialogResult e)
        {
            Closing?.Invoke(this, e);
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
            OnControlClosing(DialogResult.Cancel);
        }

        private void acceptBtn_MouseEnter(object sender, EventArgs e)
        {
            acceptBtn.BackgroundImage = Properties.Resources.Call_To_Action__hover_;
        }

        private void acceptBtn_MouseLeave(object sender, EventArgs e)
        {
            acceptBtn.BackgroundImage = Properties.Resources.Call_To_Action__active_;
        }

        private void acceptBtn_Click(object sender, EventArgs e)
        {
            OnControlClosing(DialogResult.OK);
        }

        /// <summary>
        /// The X, Y and Z buttons share these handlers and swap hover images on whichever button is
        /// the sender.
        /// </summary>
        private void smallButtons_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.SmallButtonHovered;

        }

        private void smallButtons_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Properties.Resources.SmallButtonActive;
        }

        /// <summary>
        /// No axis selection is stored here, so each click raises AxisChanged again, even for the
        /// same axis.
        /// </summary>
        private void smallButtons_Click(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl.Tag == null)
                return;

            AxisChanged?.Invoke(this, (TransformationAxis)ctrl.Tag);
        }

        private void resetTransformationLabel_Click(object sender, EventArgs e)
        {
            TransformationReset?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Has the same effect as clicking the accept button, for callers that use
        /// ITransformationAccept.
        /// </summary>
        public void Accept()
        {
            OnControlClosing(DialogResult.OK);
        }
    }
}
