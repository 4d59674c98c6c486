using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>Tool tips on composite controls</summary>
    public static class Tooltip2
    {
        /// <summary>Gives the control and every control inside it the same tool tip</summary>
        public static void SetToolTipAll(ToolTip toolTip, Control control, string text)
        {
            toolTip.SetToolTip(control, text);
            foreach (Control child in control.Controls)
                SetToolTipAll(toolTip, child, text);
        }
    }
}
