using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.TransformationForms
{
    /// <summary>
    /// The z offset form: lifts the selected models above the bed, or sinks them into it (a negative offset cuts off
    /// what lies below the bed). Each change of the value is sent as ValueChanged (x: the offset).
    /// </summary>
    public partial class ZOffsetControl : UserControl, ITransformationAccept
    {
        private bool invokeValueChanged = true;

        public ZOffsetControl()
        {
            InitializeComponent();
            translate();
        }

        private void translate()
        {
            formCaptionLabel.Text = Trans.T("L_ZOFFSET_CAPTION");
            offsetLabel.Text = Trans.T("L_ZOFFSET_VALUE");
            acceptBtn.Text = Trans.T("B_ACCEPT");
        }

        public event EventHandler<DialogResult> Closing;
        public event EventHandler<Coord3D> ValueChanged;

        /// <summary>
        /// The selected models' offsets before; the value may go down to minus the lowest model's height and up to the
        /// print area's height.
        /// </summary>
        public void SetInitialTransformation(Dictionary<STL, float> offset, PrinterSettings ps)
        {
            invokeValueChanged = false;
            float lowest = offset.Count == 0 ? 0 : offset.Keys.Min(s => s.zMax - s.zMin);
            offsetValue.Minimum = (decimal)-Math.Max(0, lowest);
            offsetValue.Maximum = (decimal)ps.PrintAreaHeight;
            decimal value = offset.Count == 0 ? 0 : (decimal)offset.Values.First();
            offsetValue.Value = Math.Max(offsetValue.Minimum, Math.Min(offsetValue.Maximum, value));
            invokeValueChanged = true;
        }

        private void offsetValue_ValueChanged(object sender, EventArgs e)
        {
            if (invokeValueChanged)
                ValueChanged?.Invoke(this, new Coord3D((float)offsetValue.Value, 0, 0));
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
