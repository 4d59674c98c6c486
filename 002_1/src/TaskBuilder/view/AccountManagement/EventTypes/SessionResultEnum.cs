/*
 * Data-contract session outcome, Done, Error or Canceled, each exposed as EnumMember.
 */
using System.Runtime.Serialization;

namespace TaskBuilder.view.AccountManagement.EventTypes
{
    [DataContract]
    public enum SessionResultEnum
    {
        [EnumMember]
        Done,

        [EnumMember]
        Error,

        [EnumMember]
        Canceled,
    }
}
