using System;
using System.Windows.Forms;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.TransformationForms
{
    /// <summary>The copy form: how many copies of the selected models to add, and whether to arrange the plate after.</summary>
    public partial class CopyControl : UserControl, ITransformationAccept
    {
        public CopyControl()
        {
            InitializeComponent();
            translate();
        }

        private void translate()
        {
            formCaptionLabel.Text = Trans.T("L_COPY_CAPTION");
            copiesLabel.Text = Trans.T("L_COPY_COUNT");
            autopositionCheck.Text = Trans.T("CHBX_COPY_AUTOPOSITION");
            acceptBtn.Text = Trans.T("B_ACCEPT");
        }

        public event EventHandler<DialogResult> Closing;

        public int GetCopies()
        {
            return (int)copiesValue.Value;
        }

        public bool GetAutoposition()
        {
            return autopositionCheck.Checked;
        }

        protected virtual void OnControlClosing(DialogResult e)
        {
            Closing?.Invoke(this, e);
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            OnControlClosing(DialogResult.Cancel);
        }

        private void acceptBtn_Click(object sender, EventArgs e)
        {
            OnControlClosing(DialogResult.OK);
        }

        public void Accept()
        {
            OnControlClosing(DialogResult.OK);
        }
    }
}
