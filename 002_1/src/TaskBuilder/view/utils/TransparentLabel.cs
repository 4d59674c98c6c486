using System.Drawing;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// A Label drawn over TransparentImage (the parent's background at the label's place), so it looks transparent
    /// on an image background.
    /// </summary>
    public class TransparentLabel : Label
    {
        private Image transparentImage;

        public Image TransparentImage
        {
            get { return transparentImage; }
            set
            {
                transparentImage = value;
                Invalidate();
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (transparentImage != null)
            {
                e.Graphics.TranslateTransform(-Left, -Top);
                e.Graphics.DrawImageUnscaled(transparentImage, Point.Empty);
                e.Graphics.TranslateTransform(Left, Top);
            }
            else
            {
                base.OnPaintBackground(e);
            }
        }
    }
}
