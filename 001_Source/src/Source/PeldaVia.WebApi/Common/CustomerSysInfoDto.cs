/*
 * Describes one system's software and hardware as a data contract: an id, version strings,
 * graphics and CPU names, and RAM size. StringLength caps each string at 100 characters only where
 * data-annotation validation runs; serialization alone does not enforce it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace WebApi.WebApi.Common
{
    [DataContract]
    public class CustomerSysInfoDto
    {
        [DataMember]
        public Guid SystemId { get; set; }

        [DataMember]
        [StringLength(100)]
        public string VersionOS { get; set; }

        [DataMember]
        [StringLength(100)]
        public string VersionPX { get; set; }

        [DataMember]
        [StringLength(100)]
        public string OpenGLRenderer { get; set; }

        [DataMember]
        [StringLength(100)]
        public string OpenGLVersion { get; set; }

        [DataMember]
        [StringLength(100)]
        public string PrimaryVideoCard { get; set; }

        [DataMember]
        [StringLength(100)]
        public string SecondaryVideoCard { get; set; }

        [DataMember]
        [StringLength(100)]
        public string CPUName { get; set; }

        /// <summary>
        /// Unsigned, so negative amounts cannot be represented.
        /// </summary>
        [DataMember]
        public uint RAMGbAmount { get; set; }
    }
}
