/*
 * Data-contract enum of quality choices; each is an EnumMember, so it serializes by name.
 */
using System.Runtime.Serialization;

namespace TaskBuilder.view.AccountManagement.EventTypes
{
    [DataContract]
    public enum QualityTypeEnum
    {
        [EnumMember]
        Prototype,

        [EnumMember]
        Strength,

        [EnumMember]
        Custom,
    }
}
