using System.Collections.Generic;

namespace Slicer.Engine.StlFormat
{
    /// <summary>
    /// A mesh to slice: its name and its triangles (three corners each, in printer coordinates).
    /// </summary>
    public class StlMesh
    {
        public string MeshName { get; set; }

        public List<FPoint3[]> Facets { get; set; } = new List<FPoint3[]>();
    }
}
