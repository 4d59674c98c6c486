namespace TaskBuilder.view.utils
{
    /// <summary>
    /// Reads a task file into the G-code editor on its own thread. Only what the files in the build use is here:
    /// whether a file is being read now (the reading itself, ctor and ThreadProc, comes with the editor's pieces).
    /// </summary>
    public class SetContentThread
    {
        private static volatile bool isBusy;

        /// <summary>A task file is being read</summary>
        public static bool IsBusy
        {
            get { return isBusy; }
        }
    }
}
