using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WebApi.WebApi.CloudMaterialProfile.DataContracts
{
    [DataContract]
    public class PathPagingDto
    {
        [DataMember]
        public uint Skip { get; set; } // groups/files skipped

        [DataMember]
        public ushort Take { get; set; } // max groups/files taken per request

        [DataMember]
        public uint Length { get; set; } // total groups/files count

        [DataMember]
        public List<PathElementDto> Elements { get; set; } // list of groups/files
    }
}
