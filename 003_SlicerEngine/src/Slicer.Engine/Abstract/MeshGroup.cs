using System.Collections.Generic;

namespace Slicer.Engine.Abstract
{
    /// <summary>
    /// Meshes printed together.
    /// </summary>
    public class MeshGroup
    {
        public List<MeshWithConfig> Meshes { get; set; } = new List<MeshWithConfig>();
    }
}
