/*
 * Declares the user32 GetWindowLong import, the window-style index and the scroll bar style bits
 * used to tell which scroll bars a window shows.
 */
using System.Runtime.InteropServices;

namespace TaskBuilder.view.utils
{
    public class Win32
    {
        [DllImport("user32.dll", SetLastError = true)]
        public static extern int GetWindowLong(System.IntPtr hWnd, int nIndex);

        public const int GWL_STYLE = -16;
        public const int WS_VSCROLL = 0x00200000;
        public const int WS_HSCROLL = 0x00100000;
    }
}
