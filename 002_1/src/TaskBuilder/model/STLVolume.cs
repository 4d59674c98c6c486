/*
 * STL subclass whose ToString shows "Volume: " plus baseName with every ".stl" removed,
 * case-sensitively.
 */
using System;
using TaskBuilder.model.Types;

namespace TaskBuilder.model
{
    public class STLVolume : STL
    {
        public STLVolume() : base() { }

        public override string ToString()
        {
            return "Volume: " + baseName.Replace(".stl", "");
        }

    }
}
