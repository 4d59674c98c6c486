using System.Collections.Generic;
using System.Linq;
using TaskBuilder.view.VelraNixCommon;

namespace TaskBuilder.model
{
    /// <summary>
    /// A part (shell) of a model, or a group of parts, with its own nozzle, name and per-mesh slicing overrides.
    /// The model itself (STL) is the root surface.
    /// </summary>
    public class MeshSurface : IMeshSurface
    {
        private readonly STL stl;

        public MeshSurface(STL stl, int meshIndex)
        {
            this.stl = stl;
            MeshIndex = meshIndex;
            LinkToGroup = meshIndex;
            NozzleIndex = stl == null ? 0 : stl.NozzleIndex;   // no model: the "All models" row of the slicing panel
            MeshName = new MeshNamesValueItem();
            SubSurfaces = new Dictionary<int, MeshSurface>();
            Groups = new Dictionary<int, MeshSurface>();
            MeshesBaseParamsValues = new BaseParamsValueItem();
            MeshesVelraNixOverrides = new Dictionary<string, PresetsValueItem>();
        }

        public MeshSurfaceEnum MeshSurfaceType { get; set; } = MeshSurfaceEnum.SimpleSurface;
        public int LinkToGroup { get; set; }
        public STL LinkToSTL { get { return stl; } }
        public bool IsRoot { get { return false; } }
        public int MeshIndex { get; }
        public int NozzleIndex { get; set; }
        public MeshNamesValueItem MeshName { get; set; }
        public Dictionary<int, MeshSurface> SubSurfaces { get; set; }
        public Dictionary<int, MeshSurface> Groups { get; set; }
        public BaseParamsValueItem MeshesBaseParamsValues { get; set; }
        public Dictionary<string, PresetsValueItem> MeshesVelraNixOverrides { get; set; }

        public IMeshSurface GetCommonSurface(int index)
        {
            return SubSurfaces[index];
        }

        /// <summary>The part indices this surface stands for: a group's parts, or the part itself.</summary>
        public HashSet<int> GetSubSurfaceIndices()
        {
            if (MeshSurfaceType == MeshSurfaceEnum.GroupParent)
                return new HashSet<int>(SubSurfaces.Keys);
            return new HashSet<int>() { MeshIndex };
        }

        /// <summary>A copy belonging to the model owner; a group's parts are linked again by the caller.</summary>
        public MeshSurface Clone(STL owner)
        {
            MeshSurface result = new MeshSurface(owner, MeshIndex)
            {
                MeshSurfaceType = MeshSurfaceType,
                LinkToGroup = LinkToGroup,
                NozzleIndex = NozzleIndex,
                MeshName = new MeshNamesValueItem() { Name = MeshName.Name, Changed = MeshName.Changed },
                MeshesBaseParamsValues = (BaseParamsValueItem)MeshesBaseParamsValues.Clone(),
                MeshesVelraNixOverrides = MeshesVelraNixOverrides.ToDictionary(e => e.Key, e => (PresetsValueItem)e.Value.Clone())
            };
            return result;
        }
    }
}
