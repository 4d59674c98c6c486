using System.Windows.Forms;

namespace TaskBuilder.view
{
    /// <summary>A ListView that doesn't flicker: double-buffered, background erased only in the paint</summary>
    public class ListViewNF : ListView
    {
        public ListViewNF()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.EnableNotifyMessage, true);
        }

        protected override void OnNotifyMessage(Message m)
        {
            // WM_ERASEBKGND is left out: the double-buffered paint covers the whole control
            if (m.Msg != 0x14)
                base.OnNotifyMessage(m);
        }
    }
}
