/*
 * Extension methods that turn a control's window redrawing off and back on with the Win32
 * WM_SETREDRAW message, so many changes can be made without intermediate repaints; SuspendDrawing
 * is meant to come first and each call to it is paired with a ResumeDrawing.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TaskBuilder.view.utils
{
    public static class ControlHelper
    {
        [DllImport("user32.dll", EntryPoint = "SendMessageA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        private const int WM_SETREDRAW = 11;

        public static void SuspendDrawing(this Control target)
        {
            SendMessage(target.Handle, WM_SETREDRAW, 0, 0);
        }

        public static void ResumeDrawing(this Control target)
        {
            ResumeDrawing(target, true);
        }

        public static void ResumeDrawing(this Control target, bool redraw)
        {
            SendMessage(target.Handle, WM_SETREDRAW, 1, 0);            

            // Nothing was painted while redraw was off, so Refresh repaints the control and its
            // children at once; pass false to leave painting to later invalidation.
            if (redraw)
            {
                target.Refresh();
            }
        }

    }
}
