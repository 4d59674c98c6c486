/*
 * A ListBox that swallows focus, enable and set-cursor messages before the base window procedure
 * sees them, and paints itself. OnPaint fills the visible area, using a fixed grey when disabled,
 * then raises DrawItem for each item that meets the clip rectangle, so an owner-draw handler still
 * renders the items.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
	public class DisabledListBox : ListBox
	{
		private const int WM_SETFOCUS = 0x0007;
		private const int WM_ENABLE = 0x000A;
		private const int WM_SETCURSOR = 0x0020;

		protected override void WndProc(ref Message m)
		{
			// These three message types never reach the native list box; all other messages pass
			// through unchanged.
			if ((m.Msg != WM_SETFOCUS) && (m.Msg != WM_ENABLE) && (m.Msg != WM_SETCURSOR))
			{
				base.WndProc(ref m);
			}
		}

		public DisabledListBox()
		{
			// UserPaint makes the control rely on the OnPaint below rather than native drawing.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Region iRegion = new Region(e.ClipRectangle);

			if (Enabled)
			{
				e.Graphics.FillRegion(new SolidBrush(BackColor), iRegion);
			}
			else
			{
				e.Graphics.FillRegion(new SolidBrush(Color.FromArgb(235, 235, 235)), iRegion);
			}

			if (Items.Count > 0)
			{
				for (int current = 0; current < Items.Count; current++)
				{
					Rectangle iItemRectangle = GetItemRectangle(current);

					if (e.ClipRectangle.IntersectsWith(iItemRectangle))
					{
						// An item is drawn as Selected under One, MultiSimple or MultiExtended
						// selection; with SelectionMode.None every item is drawn as Default.
						if ((SelectionMode == SelectionMode.One && SelectedIndex == current)
						|| (SelectionMode == SelectionMode.MultiSimple && SelectedIndices.Contains(current))
						|| (SelectionMode == SelectionMode.MultiExtended && SelectedIndices.Contains(current)))
						{
							OnDrawItem(new DrawItemEventArgs(e.Graphics, Font, iItemRectangle, current, DrawItemState.Selected, ForeColor, BackColor));
						}
						else
						{
							OnDrawItem(new DrawItemEventArgs(e.Graphics, Font, iItemRectangle, current, DrawItemState.Default, ForeColor, BackColor));
						}
						iRegion.Complement(iItemRectangle);
					}
				}
			}
			base.OnPaint(e);
		}
	}
}
