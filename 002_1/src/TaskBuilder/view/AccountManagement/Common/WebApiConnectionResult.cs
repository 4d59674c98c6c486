/*
 * Web API call outcomes with fixed codes zero to nine; Ok is 0, every failure nonzero.
 */
namespace TaskBuilder.view.AccountManagement.Common
{
    public enum WebApiConnectionResult
    {
        Ok = 0,

        Offline = 1,

        Timeout = 2,

        WrongCredentials = 3,

        AccountExist = 4,

        AccountNotExist = 5,

        WrongCode = 6,

        UnknownError = 7,

        NullID = 8,

        NullData = 9
    }
}
