/*
 * Four activation info states, aitNone through aitActivate, valued zero to three.
 */
namespace TaskBuilder.view.AccountManagement.Controls
{
    public enum ActivationInfoType
    {
        aitNone,
        aitWaitingPingPong,
        aitLogin,
        aitActivate
    }
}
