/*
 * Login outcomes leOk, leOffline, leLogin, lePassword, numbered zero to three.
 */
namespace TaskBuilder.view.AccountManagement.Common
{
    public enum LoginError
    {
        leOk,
        leOffline,
        leLogin,
        lePassword
    }
}
