/*
 * Data-contract preset kinds; None is -1, so Basic starts at 0 and ProVelraNix4 is 3.
 */
using System.Runtime.Serialization;

namespace TaskBuilder.view.Presets.DataContracts
{
    [DataContract]
    public enum PresetType
    {
        [EnumMember]
        None = -1,

        [EnumMember]
        Basic,

        [EnumMember]
        Extended,

        [EnumMember]
        Pro,

        [EnumMember]
        ProVelraNix4,
    }
}
