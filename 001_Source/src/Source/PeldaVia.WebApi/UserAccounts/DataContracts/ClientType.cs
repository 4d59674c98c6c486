/*
 * Kinds of client account as a data contract. Unknown is 0 and the rest number on from 1 in
 * declared order, so inserting a member renumbers those after it.
 */
using System.Runtime.Serialization;

namespace WebApi.WebApi.UserAccounts.DataContracts
{
    [DataContract]
    public enum ClientType
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        Operator,

        [EnumMember]
        OperatorAnalytic,

        [EnumMember]
        OperatorAccountant,

        [EnumMember]
        OperatorPublisher,

        [EnumMember]
        Customer,

        [EnumMember]
        AmoCRM,
    }
}
