/*
 * Data-contract nozzle sizes whose integer values equal the number in each name, such as Nozzle40
 * = 40, with None set to -1; members serialize by name, not number.
 */
using System.Runtime.Serialization;

namespace TaskBuilder.view.Presets.DataContracts
{
    [DataContract]
    public enum NozzleType : int
    {
        [EnumMember]
        None = -1,

        [EnumMember]
        Nozzle20 = 20,
        
        [EnumMember]
        Nozzle30 = 30,
        
        [EnumMember]
        Nozzle40 = 40,
        
        [EnumMember]
        Nozzle50 = 50,
        
        [EnumMember]
        Nozzle80 = 80,
        
        [EnumMember]
        Nozzle100 = 100,
    }

}
