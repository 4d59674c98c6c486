/*
 * Unsigned status codes: high bits 0x80000000 and 0x40000000 mark connection error and ready, low
 * bits a status number. npsInitialState is connection error plus 4 (0x80000004);
 * npsWaitNewTaskReady is ready plus 4 (0x40000004).
 */
namespace TaskBuilder.view.utils
{
    public enum NetPrinterStatus : uint
    {
        npsInitialState = 0x80000000 + 0x00000004,
        npsConnectionError = 0x80000000,
        npsReady = 0x40000000,
        npsPrintProblem = 0x00000001,
        npsCriticalError = 0x00000002,
        npsWaitUser = 0x00000003,
        npsWaitNewTask = 0x00000004,
        npsWaitNewTaskReady = 0x40000000 + 0x00000004,
        npsService = 0x00000005,
        npsMainPrint = 0x00000006,
        npsPrintDone = 0x00000007,
        npsPrintPaused = 0x00000008,
        npsAdjectiveWarning = 0x00000009,
        npsUpdateDownload = 0x0000000a,
    }
}
