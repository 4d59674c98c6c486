using System.Collections.Generic;
using Slicer.Engine.StlFormat;

namespace Slicer.Engine.Abstract
{
    /// <summary>
    /// One mesh of a slicing request with its own setting overrides.
    /// </summary>
    public class MeshWithConfig
    {
        public string MeshName { get; set; }

        /// <summary>Triangles of the mesh</summary>
        public List<FPoint3[]> Mesh { get; set; }

        /// <summary>Per-mesh overrides (always with extruder_nr)</summary>
        public Dictionary<string, string> MeshSettings { get; set; }
    }
}
