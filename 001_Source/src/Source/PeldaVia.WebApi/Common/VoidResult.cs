/*
 * Data contract with no members, so it serializes to an object without fields.
 */
using System.Runtime.Serialization;

namespace WebApi.WebApi.Common
{
    [DataContract]
    public sealed class VoidResult
    {
        public VoidResult()
        {
        }
    }
}
