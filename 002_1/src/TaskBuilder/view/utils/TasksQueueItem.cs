using System;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// A task on its way to a printer's print list: what a PrinterQueueItem is made from (the task file, its name and
    /// copies, the list it goes into).
    /// </summary>
    public class TasksQueueItem
    {
        public string TaskName { get; set; } = String.Empty;
        /// <summary>The task file: a name in Main.tasksPath or a full path</summary>
        public string FileName { get; set; } = String.Empty;
        public Guid Guid { get; set; }
        /// <summary>The print list the task goes into</summary>
        public Guid ListGuid { get; set; }
        /// <summary>A task of the printer's base list: printed once, no copy count</summary>
        public bool IsBaseListItem { get; set; }
        /// <summary>Already registered in the print list (or it will be once enough of it is uploaded)</summary>
        public bool IsInsertedItem { get; set; }
        public int Qty { get; set; }
        public PQIStateType TaskState { get; set; }
        public uint TaskSize { get; set; }
        public PrintListTaskType TaskType { get; set; }
    }
}
