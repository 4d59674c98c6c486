/*
 * Mutable holder for a login and a password string; it has no checks or behaviour of its own.
 */
namespace TaskBuilder.view.AccountManagement.Common
{
    public sealed class LoginParams
    {
        #region Properties

        public string Login
        {
            get; set;
        }
        public string Password
        {
            get; set;
        }

        #endregion Properties
    }
}
