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
        /// <summary>Copies of the task a print list item prints</summary>
        public int TaskCopiesCount = 1;

        /// <summary>A copy of the node's description (the task's header figures are shared)</summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
