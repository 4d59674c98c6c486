/*
 * Internal contract for setting a control's active state and error result.
 */
namespace TaskBuilder.view.AccountManagement.Common
{
    internal interface IActiveStateChangeable
    {
        void SetControlState(bool state);
        void SetErrorState(WebApiConnectionResult result);
    }
}
