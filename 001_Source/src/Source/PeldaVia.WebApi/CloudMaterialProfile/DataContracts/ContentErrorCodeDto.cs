/*
 * Error code carried by folder and file content responses. None, value 0, means no error.
 */
using System.Runtime.Serialization;

namespace WebApi.WebApi.CloudMaterialProfile.DataContracts
{
    [DataContract]
    public enum ContentErrorCodeDto
    {
        [EnumMember] None = 0,
        [EnumMember] NotFound = 1,
        [EnumMember] Forbidden = 2,
    }
}
