/*
 * Progress source identifiers, FIRMWARE_DOWNLOAD 0 through TFTP_NET_WORK 7, passed to
 * SetProgressInfoDelegate.
 */
namespace TaskBuilder.view.utils
{
    public enum ProgressID 
    {
        FIRMWARE_DOWNLOAD = 0,
        PLG_FILE_WRITE,
        PLG_FILE_READ,
        MODEL_FILE_WRITE,
        MODEL_FILE_READ,
        SHOW_IMAGE,
        SLICER_WORK,
        TFTP_NET_WORK
    }
}
