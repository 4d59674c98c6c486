/*
 * Data-contract list of eight support choices serialized by name, so renaming a member changes the
 * serialized text; None here has value 4, not 0.
 */
using System.Runtime.Serialization;

namespace TaskBuilder.view.AccountManagement.EventTypes
{
    [DataContract]
    public enum SupportTypeEnum
    {
        [EnumMember]
        Separate1,

        [EnumMember]
        Separate2,

        [EnumMember]
        Optimized,

        [EnumMember]
        Soluble,

        [EnumMember]
        None,

        [EnumMember]
        Custom,

        [EnumMember]
        Several,

        [EnumMember]
        Easy,
    }
}
