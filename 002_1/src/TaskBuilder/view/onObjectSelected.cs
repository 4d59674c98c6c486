/*
 * Delegate type passing the selected ThreeDModel to its handlers.
 */
using System.Windows.Forms;
using TaskBuilder.model;

namespace TaskBuilder.view
{
    public delegate void onObjectSelected(ThreeDModel selModel);
}
