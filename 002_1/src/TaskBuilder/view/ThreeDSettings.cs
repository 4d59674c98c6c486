using System;
using System.Windows.Forms;
using Microsoft.Win32;
using TaskBuilder.view.utils;

namespace TaskBuilder.view
{
    /// <summary>
    /// The 3D view's settings window: whether the faces of the models are drawn and whether the G-code preview shows
    /// the filament as wide paths. The values are kept under the program's registry key; closing only hides it.
    /// </summary>
    public partial class ThreeDSettings : Form
    {
        private readonly RegistryKey repetierKey;

        /// <summary>The G-code preview draws the filament as wide paths (true) or as lines.</summary>
        public bool filamentVisualization;

        /// <summary>The value of filamentVisualization the last preview was made with.</summary>
        public bool old_filamentVisualization;

        public ThreeDSettings(RegistryKey key)
        {
            InitializeComponent();
            repetierKey = key;
            if (repetierKey != null)
            {
                showFaces.Checked = Convert.ToInt32(repetierKey.GetValue("showFaces", 1)) != 0;
                filamentVisualization = Convert.ToInt32(repetierKey.GetValue("filamentVisualization", 1)) != 0;
            }
            else
            {
                filamentVisualization = true;
            }
            old_filamentVisualization = filamentVisualization;
            filamentVisualizationCheck.Checked = filamentVisualization;
            translate();
        }

        public void translate()
        {
            Text = Trans.T("W_3D_SETTINGS");
            showFaces.Text = Trans.T("L_SHOW_FACES");
            filamentVisualizationCheck.Text = Trans.T("L_FILAMENT_VISUALIZATION");
            closeButton.Text = Trans.T("B_CLOSE");
        }

        private void showFaces_CheckedChanged(object sender, EventArgs e)
        {
            repetierKey?.SetValue("showFaces", showFaces.Checked ? 1 : 0);
            Main.main?.threedview?.UpdateChanges();
        }

        private void filamentVisualizationCheck_CheckedChanged(object sender, EventArgs e)
        {
            old_filamentVisualization = filamentVisualization;
            filamentVisualization = filamentVisualizationCheck.Checked;
            repetierKey?.SetValue("filamentVisualization", filamentVisualization ? 1 : 0);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void ThreeDSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
