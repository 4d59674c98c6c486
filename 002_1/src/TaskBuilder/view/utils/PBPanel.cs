/*
 * Docked frame with fixed left and right edge images around a stretched center, into which any
 * child added afterward is moved.
 */
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    public partial class PBPanel : UserControl
    {
        public PBPanel()
        {
            InitializeComponent();
        }

        private void PBPanel_ControlAdded(object sender, ControlEventArgs e)
        {
            centerPanel.Controls.Add(e.Control);
        }
    }
}
