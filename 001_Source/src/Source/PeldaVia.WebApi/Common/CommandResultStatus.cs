/*
 * Outcome flag of a command result. The API client treats anything but Success as failure.
 */
using System.Runtime.Serialization;

namespace WebApi.WebApi.Common
{
    [DataContract]
    public enum CommandResultStatus
    {
        [EnumMember]
        Success,

        [EnumMember]
        Failed
    }
}
