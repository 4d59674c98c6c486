/*
 * Result of GetFolderContent: the folder's id and name, optional root and parent ids, an error
 * code, and two paged element lists, Folders and Files.
 */
using System;
using System.Runtime.Serialization;

namespace WebApi.WebApi.CloudMaterialProfile.DataContracts
{
    [DataContract]
    public class FolderContentResponseDto
    {
        [DataMember]
        public ContentErrorCodeDto Error { get; set; }

        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Nullable, so these ids can be absent.
        /// </summary>
        [DataMember]
        public Guid? RootId { get; set; }

        [DataMember]
        public Guid? ParentId { get; set; }

        [DataMember]
        public PathPagingDto Folders { get; set; }

        [DataMember]
        public PathPagingDto Files { get; set; }
    }
}
