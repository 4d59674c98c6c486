/*
 * Network printer states numbered 1 to 8; no member has value 0, so default(NetPrinterState) names
 * none.
 */
namespace TaskBuilder.view.utils
{
    public enum NetPrinterState
    {
        npstPrinting = 0x1,
        npstPaused = 0x2,
        npstIdle = 0x3,
        npstService = 0x4,
        npstPrepareForPrinting = 0x5,
        npstPrepareForPause = 0x6,
        npstPrepareForStop = 0x7,
        npstPrePrint = 0x8
    }
}
