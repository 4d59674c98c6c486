using System.Text;

namespace Slicer.Engine.LibArcus
{
    public static class ArcusHashExtension
    {
        /// <summary>
        /// Type id of a message name on the wire: 32-bit FNV-1a hash of its UTF-8 bytes.
        /// </summary>
        public static uint ArcusHash(this string type_name)
        {
            uint hash = 2166136261;
            foreach (byte b in Encoding.UTF8.GetBytes(type_name))
            {
                hash ^= b;
                hash *= 16777619;
            }
            return hash;
        }
    }
}
