namespace TaskBuilder.view.utils
{
    /// <summary>A task in a print list on the printer, as the printer reports it</summary>
    public class PrintListTaskItem : PrintListBaseItem
    {
        public PQIStateType TaskState { get; set; }
        public string TaskName { get; set; }
        public PrintListTaskType TaskType { get; set; }
        public uint TaskSize { get; set; }
        public int QtyPrinted { get; set; }
        public int QtyToPrint { get; set; }
    }
}
