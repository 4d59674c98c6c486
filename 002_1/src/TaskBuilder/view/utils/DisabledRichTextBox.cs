/*
 * A RichTextBox that swallows focus, enable and set-cursor window messages before the base handler
 * and turns on double buffering.
 */
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
	public class DisabledRichTextBox : RichTextBox
	{
		private const int WM_SETFOCUS = 0x0007;
		private const int WM_ENABLE = 0x000A;
		private const int WM_SETCURSOR = 0x0020;

		protected override void WndProc(ref Message m)
		{
			if ((m.Msg != WM_SETFOCUS) && (m.Msg != WM_ENABLE) && (m.Msg != WM_SETCURSOR))
			{
				base.WndProc(ref m);
			}
		}

		public DisabledRichTextBox()
		{
			this.SetStyle(ControlStyles.DoubleBuffer, true);
		}
	}
}
