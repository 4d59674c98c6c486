/*
 * Data-contract enum of two engine kinds, Gen_4x and Gen_5x, serialized by name.
 */
using System.Runtime.Serialization;

namespace TaskBuilder.view.AccountManagement.EventTypes
{
    [DataContract]
    public enum EngineTypeEnum
    {
        [EnumMember]
        Gen_4x,

        [EnumMember]
        Gen_5x,
    }
}
