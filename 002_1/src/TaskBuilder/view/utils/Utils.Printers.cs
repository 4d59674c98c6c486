namespace TaskBuilder.view.utils
{
    public static partial class Utils
    {
        /// <summary>Bytes of a task uploaded to the printer after which it can be put in the print list and started
        /// while the rest is still being sent (one megabyte)</summary>
        public const long CanBePrintedThreshold = 1024 * 1024;
    }
}
