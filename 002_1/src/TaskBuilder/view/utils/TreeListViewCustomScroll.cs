using System.Linq;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// The program's tree list (models, print lists, filament profiles): an IntegralUI TreeListView that tells
    /// whether its vertical scroll bar is shown, so that the owner can fit its columns to the free width.
    /// </summary>
    public class TreeListViewCustomScroll : TreeListView
    {
        public bool IsVScrollVisible()
        {
            return Controls.OfType<VScrollBar>().Any(s => s.Visible);
        }
    }
}
