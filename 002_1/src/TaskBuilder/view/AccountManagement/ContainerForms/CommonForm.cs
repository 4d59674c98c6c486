/*
 * Borderless, fixed-size white form used as a base container; Accept passes the call on to each
 * direct child control that implements ITransformationAccept.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.view.TransformationForms;

namespace TaskBuilder.view.AccountManagement.ContainerForms
{
    public class CommonForm : Form
    {
        private IContainer components;

        public CommonForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read when the window handle is created, so the extra styles affect only newly created
        /// handles.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;    // WS_EX_COMPOSITED
                cp.ExStyle |= 0x00080000; // WS_EX_LAYERED
                return cp;
            }
        }

        public void Accept()
        {
            // Only the form's direct children are visited; nested controls and those without the
            // interface are skipped.
            foreach (var control in Controls)
            {
                (control as ITransformationAccept)?.Accept();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CommonForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(351, 412);
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "CommonForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LoginForm";
            this.ResumeLayout(false);
		}

    }
}
