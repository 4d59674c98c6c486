/*
 * Result of GetFileContent, serialized as a data contract: the paging counters Skip, Take and
 * Length, a byte payload, an error code, and the file's id and name.
 */
using System;
using System.Runtime.Serialization;

namespace WebApi.WebApi.CloudMaterialProfile.DataContracts
{
    [DataContract]
    public class FileContentResponseDto
    {
        [DataMember]
        public uint Skip { get; set; }

        [DataMember]
        public uint Take { get; set; }

        [DataMember]
        public uint Length { get; set; }

        [DataMember]
        public byte[] Data { get; set; }

        [DataMember]
        public ContentErrorCodeDto Error { get; set; }

        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
