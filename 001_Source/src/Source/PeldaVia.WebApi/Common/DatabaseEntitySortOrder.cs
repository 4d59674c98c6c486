/*
 * Four sort orders over two date fields, CDate and UDate, each descending or ascending. CDateDesc,
 * value 0, is the default.
 */
using System.Runtime.Serialization;

namespace WebApi.WebApi.Common
{
    [DataContract]
    public enum DatabaseEntitySortOrder
    {
        [EnumMember]
        CDateDesc,

        [EnumMember]
        CDateAsc,

        [EnumMember]
        UDateDesc,

        [EnumMember]
        UDateAsc,
    }
}
