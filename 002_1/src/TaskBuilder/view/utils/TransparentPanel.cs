using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// A panel that lets its parent show through: it paints no background of its own, only its BackgroundImage.
    /// </summary>
    public class TransparentPanel : Panel
    {
        public TransparentPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = System.Drawing.Color.Transparent;
        }
    }
}
