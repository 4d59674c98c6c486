/*
 * Two-state echo outcome: Online (0) or Offline (1).
 */
namespace TaskBuilder.view.AccountManagement.Common
{
    public enum EchoResult
    {
        Online,

        Offline
    }
}
