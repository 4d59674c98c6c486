/*
 * Id and name of one entry in a PathPagingDto element list.
 */
using System;
using System.Runtime.Serialization;

namespace WebApi.WebApi.CloudMaterialProfile.DataContracts
{
    [DataContract]
    public class PathElementDto
    {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public string Name { get; set; }
    }
}
