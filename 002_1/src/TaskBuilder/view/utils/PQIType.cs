/*
 * Queue item kinds: TFTP queue item (0) or printer queue item (1).
 */
namespace TaskBuilder.view.utils
{
    public enum PQIType
    {
        pqitTFTPQueueItem,
        pqitPrinterQueueItem
    }
}
