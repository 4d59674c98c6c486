namespace TaskBuilder.view.utils
{
    /// <summary>A printer model the user slices for (stored as JSON in the registry value PrintersList)</summary>
    public class PrinterItem
    {
        public PrinterType Type { get; set; }
    }
}
