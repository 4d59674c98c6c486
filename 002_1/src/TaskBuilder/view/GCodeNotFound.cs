using System.Windows.Forms;
using TaskBuilder.view.utils;

namespace TaskBuilder.view
{
    /// <summary>Tells the user that a file to open is not there</summary>
    public static class GCodeNotFound
    {
        public static void execute(string file)
        {
            MessageBox.Show(Trans.T("MB_NO_FILE_ON_DISK") + "\n" + file, Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
