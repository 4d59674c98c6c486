/*
 * Delegate type taking only MouseEventArgs, with no model reference.
 */
using System.Windows.Forms;
using TaskBuilder.model;


namespace TaskBuilder.view
{
    public delegate void onObjectUnSelected(MouseEventArgs e);
}
