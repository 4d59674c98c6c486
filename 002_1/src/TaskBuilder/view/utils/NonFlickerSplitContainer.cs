/*
 * Enables user paint and optimized double buffering on the split container and, through reflection
 * on Control's protected SetStyle, on both of its panels, where outside code cannot call SetStyle
 * directly.
 */
using System.Reflection;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
	public class NonFlickerSplitContainer : SplitContainer
	{
		public NonFlickerSplitContainer()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			MethodInfo mi = typeof(Control).GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic);

			object[] _targs = new object[] { ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true };

			mi.Invoke(this.Panel1, _targs);
			mi.Invoke(this.Panel2, _targs);
		}
	}
}
