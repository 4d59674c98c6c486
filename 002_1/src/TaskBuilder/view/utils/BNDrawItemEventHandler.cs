/*
 * Delegate matching the WinForms DrawItemEventHandler signature for owner-drawn items.
 */
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    public delegate void BNDrawItemEventHandler(object sender, DrawItemEventArgs e);
}
