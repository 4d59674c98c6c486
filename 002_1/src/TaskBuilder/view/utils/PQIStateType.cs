/*
 * Ushort queue item states: pqiNone 0, printer queue states 1 to 5, and TFTP transfer states 6 to
 * 10.
 */
namespace TaskBuilder.view.utils
{
    public enum PQIStateType : ushort
    {
        pqiNone = 0,
        pqiPrinterQueuePrinting,
        pqiPrinterQueueWaiting,
        pqiPrinterQueuePrinted,
        pqiPrinterQueuePrintError,
        pqiPrinterQueueReadyForPrint,
        pqiTFTPQueueWaiting,
        pqiTFTPUploading,
        pqiTFTPUploadingReadyToPrint,
        pqiTFTPUploadFinished,
        pqiTFTPErrorState
    }
}
