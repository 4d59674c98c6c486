/*
 * Contract for a mesh surface with a MeshSurfaceEnum role, a group link and an STL link, mesh and
 * nozzle indices, and int-keyed maps of sub-surfaces and groups; GetCommonSurface takes an int
 * index and GetSubSurfaceIndices returns a HashSet of ints.
 */
using System.Collections.Generic;
using TaskBuilder.view.VelraNixCommon;

namespace TaskBuilder.model
{
    public interface IMeshSurface
    {
        MeshSurfaceEnum MeshSurfaceType { get; set; }

        int LinkToGroup { get; set; }

        STL LinkToSTL { get; }

        bool IsRoot { get; }

        int MeshIndex { get; }

        int NozzleIndex { get; set; }

        MeshNamesValueItem MeshName { get; set; }

        Dictionary<int, MeshSurface> SubSurfaces { get; set; }

        Dictionary<int, MeshSurface> Groups { get; set; }

        BaseParamsValueItem MeshesBaseParamsValues { get; set; }

        Dictionary<string, PresetsValueItem> MeshesVelraNixOverrides { get; set; }

        IMeshSurface GetCommonSurface(int index);

        HashSet<int> GetSubSurfaceIndices();
    }
}
