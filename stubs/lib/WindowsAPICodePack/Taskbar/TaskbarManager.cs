// Stand-in for Microsoft.WindowsAPICodePack.Taskbar (TaskbarManager): there is no Windows taskbar under Mono/X11,
// so IsPlatformSupported is false and the application id is only kept.
namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public class TaskbarManager
    {
        private static readonly TaskbarManager instance = new TaskbarManager();

        private TaskbarManager()
        {
        }

        public static bool IsPlatformSupported => false;

        public static TaskbarManager Instance => instance;

        /// <summary>The id the taskbar groups the program's windows under.</summary>
        public string ApplicationId { get; set; }
    }
}
