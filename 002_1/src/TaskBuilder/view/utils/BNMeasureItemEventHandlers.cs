/*
 * Delegate matching the WinForms MeasureItemEventHandler signature for owner-drawn sizing.
 */
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    public delegate void BNMeasureItemEventHandler(object sender, MeasureItemEventArgs e);
}
