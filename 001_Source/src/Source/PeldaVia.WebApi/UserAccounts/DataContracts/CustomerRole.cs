/*
 * Flags enum with one role bit, Customer 1; None, 0, means no role.
 */
using System;
using System.Runtime.Serialization;

namespace WebApi.WebApi.UserAccounts.DataContracts
{
    [DataContract]
    [Flags]
    public enum CustomerRole
    {
        [EnumMember] None = 0,
        [EnumMember] Customer = 1,
    }
}
