/*
 * Identifies initial form kinds, grouped into login, password-change, online-registration and
 * other dialogs. Values are implicit from zero, so inserting a member shifts every later value.
 */
namespace TaskBuilder.view.AccountManagement.ContainerForms
{
    public enum InitialFormType
    {
        // Login
        iftLoginNormal,
        iftLoginError,
        iftLoginPassError,

        // PassChange
        iftPassChangeLogin,
        iftPassChangeLoginError,
        iftPassChangeConfirm,       // 5
        iftPassChangeConfirmError,
        iftPassChangeFinish,

        // OnlineReg
        iftOnlineRegStep1,
        iftOnlineRegStep2,
        iftOnlineRegStatus,        // 10
        iftOnlineRegAccountExist,
        iftOnlineRegConfirm,
        iftOnlineRegConfirmError,
        iftOnlineRegFinish,

        /// <summary>
        /// From here the values run from 15 (iftAbout) to 26 (iftTimeEstimate).
        /// </summary>
        iftAbout,
        iftFeedback,
        iftUpdatePX,
        iftReleaseInfo,
        iftScale,
        iftRotate,
        iftCopy,
        iftMirror,
        iftPolling,
        iftAdvice,
        iftZOffset,
        iftTimeEstimate
    }
}
