using TaskBuilder.ViewResources;

namespace TaskBuilder.view.utils
{
    /// <summary>A printer model the user slices for (stored as JSON in the registry value PrintersList)</summary>
    public class PrinterItem
    {
        public PrinterType Type { get; set; }

        /// <summary>The model's name, as the printer list shows it</summary>
        public override string ToString()
        {
            return SkinParams.PrinterTypeString[(int)Type];
        }
    }
}
