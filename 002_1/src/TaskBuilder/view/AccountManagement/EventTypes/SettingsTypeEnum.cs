/*
 * Data-contract settings levels Base, Extended, Professional; renaming a member changes its
 * serialized value.
 */
using System.Runtime.Serialization;

namespace TaskBuilder.view.AccountManagement.EventTypes
{
    [DataContract]
    public enum SettingsTypeEnum
    {
        [EnumMember]
        Base,

        [EnumMember]
        Extended,

        [EnumMember]
        Professional
    }
}
