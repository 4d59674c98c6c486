namespace TaskBuilder.view.VelraNixCommon
{
    /// <summary>
    /// Holds the program's one slicing session (STLSliceClass), set when the main window is made
    /// and freed when it closes.
    /// </summary>
    public static class GlobalSlicingManager
    {
        private static STLSliceClass instance;

        public static STLSliceClass Instance
        {
            get { return instance; }
        }

        public static void SetInstance(STLSliceClass slicing)
        {
            instance = slicing;
        }

        /// <summary>Stops a running slice and lets the session go</summary>
        public static void FreeInstance()
        {
            instance?.Dispose();
            instance = null;
        }
    }
}
