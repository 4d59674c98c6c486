/*
 * Sets up an about panel: it centers the logo, fills the version and caption labels with
 * translated text, and opens a library's web page when its name label is clicked. The designer's
 * InitializeComponent must run first, because the constructor reads control widths that it sets
 * and the click handlers depend on its wiring.
 */
using System;
using System.Windows.Forms;
using System.Resources;

using System.Diagnostics;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.ServiceForms
{
    public partial class AboutControl : UserControl
    {
        public AboutControl()
        {
            InitializeComponent();
            // Centers horizontally, e.g. a 549-wide control and a 248-wide logo give (549 - 248) /
            // 2 = 150.
            logoPictureBox.Left = (this.Width - logoPictureBox.Width) / 2;
            // Aligns the version text 4 pixels left of the logo's edge.
            versionLabel.Left = (logoPictureBox.Left - 4);
            
            translate();
        }
        /// <summary>
        /// Each call overwrites both label texts, including the designer's version text.
        /// </summary>
        public void translate() {
            versionLabel.Text = string.Format(Trans.T("L_ABOUT_POLYGONX") + "{0}", "1.1.52");
            infoCaptionLabel.Text = Trans.T("L_ABOUT_OPENSOURCE");
        }

        /// <summary>
        /// Each handler passes its fixed address to Process.Start for the system's default handler.
        /// </summary>
        private void velraNixNameLabel_Click(object sender, EventArgs e)
        {
            Process.Start("https://github.com/PICASO3D/PicasoXCore");
        }

        private void openTKNameLabel_Click(object sender, EventArgs e)
        {
            Process.Start("https://github.com/opentk/opentk");
        }

        private void TFTPNameLabel_Click(object sender, EventArgs e)
        {
            Process.Start("https://github.com/Callisto82/tftp.net");
        }

        private void jsonNameLabel_Click(object sender, EventArgs e)
        {
            Process.Start("https://github.com/JamesNK/Newtonsoft.Json");
        }

        private void protobufNameLabel_Click(object sender, EventArgs e)
        {
            Process.Start("https://github.com/protocolbuffers/protobuf");
        }

        private void dotNetZipNameLabel_Click(object sender, EventArgs e)
        {
            Process.Start("https://github.com/haf/DotNetZip.Semverd");
        }

        private void libArcusNameLabel_Click(object sender, EventArgs e)
        {
            Process.Start("https://github.com/Ultimaker/libArcus");
        }

        private void clipperNameLabel_Click(object sender, EventArgs e)
        {
            Process.Start("https://sourceforge.net/projects/polyclipping");
        }

        private void threemfNameLabel_Click(object sender, EventArgs e)
        {
            Process.Start("https://github.com/ixmilia/threemf");
        }
    }
}
