using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// The tile of a network printer in the printing mode, set as Printer.PrinterGUI. Only what the files in the build
    /// use is here: the tiles are made by the Main pieces still kept out, which bring the rest (ctor, status, tasks).
    /// </summary>
    public class PrinterNetControl : UserControl
    {
        /// <summary>The printer answers the tile's polls</summary>
        public bool ConnectionState { get; set; }

        /// <summary>Shows the printer's name, nozzles and profiles again after they changed</summary>
        public void UpdateInfo()
        {
            Invalidate(true);
        }
    }
}
