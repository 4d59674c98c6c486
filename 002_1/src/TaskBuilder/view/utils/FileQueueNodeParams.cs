namespace TaskBuilder.view.utils
{
    /// <summary>What a node of the local task base tree stands for: a task file, a print list, a folder or an item in one.</summary>
    public class FileQueueNodeParams
    {
        /// <summary>File name in Main.tasksPath</summary>
        public string FileName;
        public string TaskName;
        public FileQueueNodeType NodeType;
        public ShortTaskParamsClass TaskParams = new ShortTaskParamsClass();
    }
}
