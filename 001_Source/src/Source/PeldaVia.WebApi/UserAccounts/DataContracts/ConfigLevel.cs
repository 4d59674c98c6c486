/*
 * Three configuration levels, None through Extended, numbered 0 to 2.
 */
using System.Runtime.Serialization;

namespace WebApi.WebApi.UserAccounts.DataContracts
{
    [DataContract]
    public enum ConfigLevel
    {
        [EnumMember] None,
        [EnumMember] Basic,
        [EnumMember] Extended
    }
}
