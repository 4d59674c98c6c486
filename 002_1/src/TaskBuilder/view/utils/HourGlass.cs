/*
 * Shows the application wait cursor while an instance lives, so a using block covers it:
 * construction sets Application.UseWaitCursor and Dispose clears it. Nesting is not counted, so
 * disposing an inner instance clears the cursor for an outer one as well.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TaskBuilder.view.utils
{
    public class HourGlass : IDisposable
    {
        public HourGlass()
        {
            HourGlass.Enabled = true;
        }

        public void Dispose()
        {
            HourGlass.Enabled = false;
        }

        public static bool Enabled
        {
            get
            {
                return Application.UseWaitCursor;
            }
            set
            {
                // Setting the current value again returns early, so the active form is sent its
                // message only when the setting actually changes.
                if (value == Application.UseWaitCursor) return;

                Application.UseWaitCursor = value;
                Form f = Form.ActiveForm;
                if (f != null && f.Handle != null)
                    SendMessage(f.Handle, 0x20, f.Handle, (IntPtr)1);

            }

        }

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, IntPtr wp, IntPtr lp);

    }
}
