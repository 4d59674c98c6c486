namespace TaskBuilder
{
    /// <summary>
    /// Selects the operation passed to IQueueNodeChanger.SendQueueNode. Values are implicit from 0
    /// in declaration order, so reordering members changes them.
    /// </summary>
    public enum QueueNodeChangerMode
    {
        /// <summary>
        /// Add new PrinterQueueItem to printQueue
        /// </summary>
        qncmNewNode,

        /// <summary>
        /// Rearrange selected PrinterQueueItem in printQueue
        /// </summary>
        qncmRearrangeNode,

        /// <summary>
        /// Remove selected PrinterQueueItem from printQueue
        /// </summary>
        qncmDeleteNode,

        /// <summary>
        /// Rename selected PrinterQueueItem in printQueue
        /// </summary>
        qncmRenameNode,

        /// <summary>
        /// Change copies of selected PrinterQueueItem in printQueue
        /// </summary>
        qncmChangeCopiesNode,

        /// <summary>
        /// Perform oration with list of printQueue trough WebService printerQueue
        /// </summary>
        qncmPrintListOperation,

        /// <summary>
        /// При создании плг из мультиплля
        /// </summary>
        qncmChangeNodeGuid
    }
}
