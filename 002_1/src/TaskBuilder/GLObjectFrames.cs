/*
 * Gives GL resource wrappers identity by integer handle: Equals and GetHashCode use only Handle,
 * so instances of different subclasses with the same handle compare equal, and ToString prints the
 * runtime type name with the handle, as "Name(5)".
 */
using System;

namespace TaskBuilder
{
    public abstract class GLObjectFrames : GLResource, IEquatable<GLObjectFrames>
    {
        public readonly int Handle;
        protected GLObjectFrames(int handle)
        {
            this.Handle = handle;
        }

        public bool Equals(GLObjectFrames other)
        {
            if (other != null)
                return Handle.Equals(other.Handle);

            return false;
        }

        public override bool Equals(object obj)
        {
            return (obj is GLObjectFrames) && Equals((GLObjectFrames)obj);
        }

        public override int GetHashCode()
        {
            return Handle.GetHashCode();
        }

        public override string ToString()
        {
            return String.Format("{0}({1})", GetType().Name, Handle);
        }
    }
}
