/*
 * Holds one loaded model as STL triangles grouped by surface key, with per-surface slicing
 * parameters, a placement matrix and OpenGL drawing. listBySurface and list reference the same
 * triangle objects, and list order also indexes the plane results of FindPlanesAsync. trans holds
 * rotation and scale, UpdateMatrix writes Position into its translation, and the bounding-box
 * fields come from transformed vertices; mirroring and the save-transformation methods bake trans
 * into the vertices and reset it. FindPlanesAndNumberThem tags coplanar triangles, the FillMesh
 * variants build vertex and colour arrays, and Paint picks the shader or fixed-function path,
 * rebuilding buffers when a refresh flag or updateCuts is set.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OpenTK.Graphics.OpenGL;
using OpenTK; 
using System.Threading.Tasks;
using System.Threading;
using TaskBuilder.model.Types;
using TaskBuilder.view.utils;
using Slicer.Engine.StlFormat;
using TaskBuilder.view;
using Slicer.Engine.Abstract;
using UtilsLibNet;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.Presets.DataContracts;
using System.Drawing;
using LidorSystems.IntegralUI.Lists;
using TaskBuilder.view.AccountManagement.Common;

namespace TaskBuilder.model
{
    /// <summary>
    /// The model answers as the root of its own surface tree: IsRoot is true, LinkToSTL returns
    /// this object, and MeshIndex stays 0 because the getter-only property is never assigned in the
    /// constructor. Child surfaces live in SubSurfaces and groups in Groups, both keyed by surface
    /// index.
    /// </summary>
    public class STL : ThreeDModel, IMeshSurface
    {
        /// <summary>
        /// Shared counter behind indexObject; the constructor increments it under
        /// semaphoreIndexObject, so the first model gets 1 and instances created on different
        /// threads still receive distinct values.
        /// </summary>
        static int indexObjectGlobal = 0;
        static SemaphoreSlim semaphoreIndexObject = new SemaphoreSlim(1);

        /// <summary>
        /// Maps a triangle's numberPlane to a colour. When one of the fill methods builds it, entry
        /// n is Color.FromArgb(n + 1): alpha, red and green are zero and the blue byte holds n + 1,
        /// so the colour itself carries the plane number. Any numberPlane used for drawing must
        /// stay below its count, maxNumberOfObjectPlanes + 1.
        /// </summary>
        public List<Color> colorsOfPlanes;

        /// <summary>
        /// Per-instance number from the shared counter; Draw_BmpBuffer turns it into the flat
        /// colour of every vertex in the object-colour buffer, so each model draws in its own
        /// colour there.
        /// </summary>
        public int indexObject;
        /// <summary>
        /// Plane number the solid pass should highlight; a value above 0 enables highlighting, and
        /// Draw only re-uploads colours when it differs from prevHoveredPlaneIdx.
        /// </summary>
        public int hoveredPlaneIdx;
        private int prevHoveredPlaneIdx;
        /// <summary>
        /// One packed colour per solid vertex, in the order of the solid vertex buffer, holding
        /// that vertex's plane colour. FillMesh appends to it only while it is empty, Draw compares
        /// it against the hovered plane colour, and Draw_BmpBuffer uploads it as the plane-colour
        /// buffer.
        /// </summary>
        private List<int> initialPlaneColors;
        /// <summary>
        /// Copies of the colour data as Draw first uploaded it for the solid and transparent
        /// passes; hover highlighting edits a copy of the solid list, and ending the hover writes
        /// these back.
        /// </summary>
        private List<int> initialSolidColors;
        private List<int> initialTransparentColors;
        /// <summary>
        /// Snapshot of the index list taken when Draw uploads a new VBO set.
        /// </summary>
        public List<int> initialTriangles;
        public Color hoveredPlaneColor;
        /// <summary>
        /// Extra height added after landing. SetZOffset keeps Position in step with it, and a
        /// negative value makes the bounding-box code recompute the NegativeZ bounds from the part
        /// of the model at or above z = 0.
        /// </summary>
        public float ZOffset { get; private set; }
        public int LinkToGroup { get; set; }
        public STL LinkToSTL { get { return this; } }
        public bool IsRoot { get { return true; } }
        public MeshSurfaceEnum MeshSurfaceType { get; set; } = MeshSurfaceEnum.SimpleSurface;
        /// <summary>
        /// Getter-only and never assigned here, so it is always 0; GetModelSurfaces files the root
        /// under this key and GetMeshBounds treats 0 as the whole model.
        /// </summary>
        public int MeshIndex { get; }
        /// <summary>
        /// Nozzle of the root surface; SetMeshExtruderIndex turns nozzle n into extruder value n -
        /// 1, except nozzle 3, which becomes null.
        /// </summary>
        public int NozzleIndex { get; set; }
        public MeshNamesValueItem MeshName { get; set; }
        public Dictionary<int, MeshSurface> SubSurfaces { get; set; }
        public Dictionary<int, MeshSurface> Groups { get; set; }
        /// <summary>
        /// NaN until something assigns it; copySTL carries it over to the copy.
        /// </summary>
        public double MinWidth { get; set; } = double.NaN;
        public BaseParamsValueItem MeshesBaseParamsValues { get; set; }
        public Dictionary<string, PresetsValueItem> MeshesVelraNixOverrides { get; set; }
        /// <summary>
        /// Shader-side buffers for this model; the constructor links it back to this object and its
        /// index, and Draw_Shaders fills and renders it.
        /// </summary>
        public GLObject meshShaders = new GLObject();

        /// <summary>
        /// Scratch list reused by Draw for the highlighted copy of the solid colours, so a hover
        /// change does not allocate a new list.
        /// </summary>
        private List<int> hoveredPlaneColors = new List<int>();
        /// <summary>
        /// Packed with ColorToRgba32 before it replaces the colours of the hovered plane's
        /// vertices.
        /// </summary>
        private readonly Color planeHighlightColor = Color.FromArgb(255, 227, 38, 54);

        /// <summary>
        /// True while FindPlanesAsync is awaiting the background FindPlanes call.
        /// </summary>
        public bool wait_FindPlanesAsync = false;
        /// <summary>
        /// Per-triangle plane numbers written by FindPlanes, indexed in list order;
        /// EnterPlaneNumbersInTriangles copies them into the triangles and drops the array.
        /// </summary>
        private int[] arrPlanes;
        private float[] arrPlanesS;
        /// <summary>
        /// Once true, FindPlanesAndNumberThem returns at once; it is set after numbering even when
        /// numbering fails, and copies take it over from their source.
        /// </summary>
        public bool planes_is_find = false;
        /// <summary>
        /// Flattened view of listBySurface holding the same triangle objects; methods that replace
        /// listBySurface rebuild it with SelectMany so edits through either collection reach the
        /// same triangles.
        /// </summary>
        public List<STLTriangle> list;
        /// <summary>
        /// Triangles per surface key. FillMesh and FillMeshFlat index SubSurfaces with every key
        /// found here, so each key needs a matching sub-surface.
        /// </summary>
        public Dictionary<int, List<STLTriangle>> listBySurface;
        /// <summary>
        /// Starts at -2 and afterwards holds whatever FindPlanes returned.
        /// </summary>
        public int res_findplanes = -2;
        /// <summary>
        /// One-element array handed to FindPlanes together with the result buffers.
        /// </summary>
        public int[] progress_finplanes = new int[1];
        /// <summary>
        /// Last-write time of filename in ticks, compared by changedOnDisk and refreshed by
        /// resetModifiedDate.
        /// </summary>
        public long lastModified;
        //for check exist file on disk (main lib function)
        public bool outside;  //for check out of the table (model transfer)
        public bool oldOutside;
        /// <summary>
        /// Read only by ReverseTransformPoint, which is meaningful once this holds the inverse of
        /// trans.
        /// </summary>
        public Matrix4 invTrans;
        public Matrix4 translateBeforeCentering = Matrix4.Identity;
        public TreeListViewNode node;
        public int nShells; //кол-во объектов (таких как, заплатка, внутренности) в 3mf-файле, из которых состоит STL, необходимо для сохранения файла
        /// <summary>
        /// Surface keys picked in the view; the initial {0} selects the whole model, and FillMesh
        /// treats a 0 in the set as making every surface solid.
        /// </summary>
        public HashSet<int> selected_volumes = new HashSet<int>() { 0 };
        public string baseName = "";
        public string filename = "";
        /// <summary>
        /// Model matrix in OpenTK's row-vector convention: points are multiplied on the left, so
        /// the translation sits in the last row, which UpdateMatrix rewrites from Position.
        /// </summary>
        public Matrix4 trans = Matrix4.Identity;
        public GLControl gl;
        /// <summary>
        /// Asks the next Paint to rebuild the main mesh buffers; Ad_ForceRefresh does the same for
        /// the flat buffers drawn by Paint_Previous_BmpBuffer.
        /// </summary>
        public bool ForceRefresh = false;
        public bool Ad_ForceRefresh = true;

        public PresetType settingsType = PresetType.None;
        public bool can_reload = true;

        /// <summary>
        /// CPU-side vertex data for the transparent, solid and flat passes; Draw clears the solid
        /// and transparent arrays once they are uploaded to a VBO set.
        /// </summary>
        MeshArrays transMeshArrays;
        MeshArrays solidMeshArrays;
        MeshArrays bmpMeshArrays;

        /// <summary>
        /// Four GL buffer names per pass, null when not created: points, normals, colours and
        /// indices for the solid and transparent passes; points, object colours, plane colours and
        /// indices for the flat pass.
        /// </summary>
        int[] transBufs;
        int[] solidBufs;
        int[] bmpBufs;

        /// <summary>
        /// Index counts passed to DrawElements, three per triangle.
        /// </summary>
        int transTriCnt;
        int solidTriCnt;
        int bmpTriCnt;

        /// <summary>
        /// When false, TryToUpdateBoundingBox leaves the cached bounds untouched.
        /// </summary>
        bool _aabbUpdates = true;
        /// <summary>
        /// Per-vertex records built by FillMesh_Shaders and packed by Draw_Shaders into the shader
        /// vertex array.
        /// </summary>
        private List<glInfo> lst = new List<glInfo>();
        /// <summary>
        /// Creates empty parameter containers, takes the next shared index and links meshShaders
        /// back to this model. With shaders on, ForceRefresh starts true so the first Paint_Shaders
        /// builds the vertex buffer.
        /// </summary>
        public STL()
        {
            MeshName = new MeshNamesValueItem();
            SubSurfaces = new Dictionary<int, MeshSurface>();
            Groups = new Dictionary<int, MeshSurface>();
            MeshesBaseParamsValues = new BaseParamsValueItem();
            MeshesVelraNixOverrides = new Dictionary<string, PresetsValueItem>();
            // The semaphore makes the increment and the read one step, so two models built at the
            // same time cannot end up with the same index.
            semaphoreIndexObject.Wait();
            indexObjectGlobal++;
            indexObject = indexObjectGlobal;
            semaphoreIndexObject.Release();
            meshShaders.indexObject = indexObject;
            meshShaders.stl = this;
            if (Global.OpenGL.useShaders) ForceRefresh = true;
            Ad_ForceRefresh = true;
        }

        /// <summary>
        /// Collects surfaces into one dictionary: the root under MeshIndex (0) when withRoot is
        /// set, then every sub-surface and every group. Dictionary.Add throws if SubSurfaces and
        /// Groups share a key, or if either uses 0 while the root is included.
        /// </summary>
        public Dictionary<int, IMeshSurface> GetModelSurfaces(bool withRoot)
        {
            Dictionary<int, IMeshSurface> result = new Dictionary<int, IMeshSurface>();
            if (withRoot)
            {
                result.Add(MeshIndex, this);
            }
            SubSurfaces.ToList().ForEach(kvp =>
            {
                result.Add(kvp.Key, kvp.Value);
            });

            Groups.ToList().ForEach(kvp =>
            {
                result.Add(kvp.Key, kvp.Value);
            });

            return result;
        }

        /// <summary>
        /// Looks up sub-surfaces only; a key not in SubSurfaces throws KeyNotFoundException, and
        /// groups are not searched.
        /// </summary>
        public IMeshSurface GetCommonSurface(int index)
        {
            return SubSurfaces[index];
        }

        /// <summary>
        /// The root counts as a single surface with index 0.
        /// </summary>
        public HashSet<int> GetSubSurfaceIndices()
        {
            return new HashSet<int>() { MeshIndex };
        }

        /// <summary>
        /// Clones every group with this model as owner and keys the clone by the group's MeshIndex.
        /// The clone's SubSurfaces dictionary is new but holds the same surface objects as the
        /// original group.
        /// </summary>
        public Dictionary<int, MeshSurface> CloneGroupsWithSurfaces()
        {
            Dictionary<int, MeshSurface> result = new Dictionary<int, MeshSurface>();
            foreach (var group in Groups.Values)
            {
                MeshSurface cloneGroup = group.Clone(this);
                cloneGroup.SubSurfaces = group.SubSurfaces.ToDictionary(
                        entry => entry.Key,
                        entry => entry.Value);
                result.Add(group.MeshIndex, cloneGroup);
            }
            return result;
        }

        /// <summary>
        /// Copies naming, nozzle and parameter data from another model; copySTL calls it on the new
        /// model. Override and base-parameter dictionaries are cloned entry by entry only when the
        /// source has entries; otherwise this model keeps the empty ones from its constructor.
        /// Groups are cloned before sub-surfaces because a GroupChild clone is registered in
        /// Groups[LinkToGroup], which must already exist; a missing group key throws.
        /// </summary>
        public void CloneSurfacesParamsFromSTL(STL sourceSTL)
        {
            NozzleIndex = sourceSTL.NozzleIndex;
            // string.Copy gives the new name its own string instance.
            MeshName = new MeshNamesValueItem() { Changed = sourceSTL.MeshName.Changed, Name = string.Copy(sourceSTL.MeshName.Name) };

            if (sourceSTL.MeshesVelraNixOverrides.Count != 0)
            {
                Dictionary<string, PresetsValueItem> cloned_VelraNixOverrides = new Dictionary<string, PresetsValueItem>();
                foreach (var kvp in sourceSTL.MeshesVelraNixOverrides)
                {
                    cloned_VelraNixOverrides.Add(kvp.Key, (PresetsValueItem)kvp.Value.Clone());
                }
                MeshesVelraNixOverrides = cloned_VelraNixOverrides;
            }

            if (sourceSTL.MeshesBaseParamsValues.BaseParams.Count != 0)
            {
                BaseParamsValueItem cloned_meshBaseParamsValues = new BaseParamsValueItem();
                cloned_meshBaseParamsValues.ChangedBaseParamsKeys = new List<string>();
                foreach (string key in sourceSTL.MeshesBaseParamsValues.ChangedBaseParamsKeys)
                {
                    cloned_meshBaseParamsValues.ChangedBaseParamsKeys.Add(string.Copy(key));
                }
                cloned_meshBaseParamsValues.BaseParams = new Dictionary<string, PresetsValueItem>();
                foreach (var kvp in sourceSTL.MeshesBaseParamsValues.BaseParams)
                {
                    cloned_meshBaseParamsValues.BaseParams.Add(kvp.Key, (PresetsValueItem)kvp.Value.Clone());
                }
                MeshesBaseParamsValues = cloned_meshBaseParamsValues;
            }

            foreach (var groupPair in sourceSTL.Groups)
            {
                var sourceSurface = groupPair.Value;
                var cloned_surface = sourceSurface.Clone(this);
                Groups.Add(groupPair.Key, cloned_surface);
            }

            // Each sub-surface clone is stored in SubSurfaces under its source key and, when it
            // belongs to a group, also in that group's SubSurfaces under its MeshIndex.
            foreach (var surfacePair in sourceSTL.SubSurfaces)
            {
                var sourceSurface = surfacePair.Value;
                var cloned_surface = sourceSurface.Clone(this);
                if (cloned_surface.MeshSurfaceType == MeshSurfaceEnum.GroupChild)
                {
                    Groups[cloned_surface.LinkToGroup].SubSurfaces.Add(cloned_surface.MeshIndex, cloned_surface);
                }
                SubSurfaces.Add(surfacePair.Key, cloned_surface);
            }
        }

        /// <summary>
        /// Creates a sub-surface here for every sub-surface of sourceSTL, after CopyFromSTL
        /// appended the source's triangles. The new key is nShells plus the source surface's
        /// MeshIndex; CopyFromSTL calls this before adding the source's shell count, so the offset
        /// is this model's shell count before the merge. Example: nShells 2 and a source surface
        /// with MeshIndex 1 give key 3. SubSurfaces.Add throws if that key already exists.
        /// </summary>
        public void GetSurfacesParamsFromSTL(STL sourceSTL)
        {
            IMeshSurface thisSurface = this;
            IMeshSurface sourceSurface = sourceSTL;
            foreach (KeyValuePair<int, MeshSurface> kw in sourceSTL.SubSurfaces)
            {
                MeshSurface surface = kw.Value;
                int key = nShells + surface.MeshIndex;
                MeshSurface mesh = new MeshSurface(this, key);
                mesh.NozzleIndex = surface.NozzleIndex;
                //установка предварительных значений названий у препятствий
                if (sourceSTL.nShells == 1)
                {
                    // Naming: a single-shell source lends its model name to the new surface;
                    // otherwise a name the user changed is kept; otherwise a default is built from
                    // Trans.T("L_MODELS_SURFACES") and the key, so key 3 gives that text, a space
                    // and 3, with Changed false.
                    mesh.MeshName.Changed = sourceSTL.MeshName.Changed;
                    mesh.MeshName.Name = sourceSTL.MeshName.Name;
                }
                else if (surface.MeshName.Changed)
                {
                    mesh.MeshName.Changed = true;
                    mesh.MeshName.Name = surface.MeshName.Name;
                }
                else
                {
                    mesh.MeshName.Changed = false;
                    mesh.MeshName.Name = Trans.T("L_MODELS_SURFACES") + " " + key.ToString();
                }
                //рассчитывание VelraNixOverrides в препятствиях (searchBox -> overrides)
                if (surface.MeshesVelraNixOverrides.Count != 0)
                {
                    // Overrides are cloned entry by entry so the new surface never shares
                    // PresetsValueItem objects with the source.
                    Dictionary<string, PresetsValueItem> cloned_VelraNixOverrides = new Dictionary<string, PresetsValueItem>();
                    foreach (var kvp in surface.MeshesVelraNixOverrides)
                    {
                        cloned_VelraNixOverrides.Add(kvp.Key, (PresetsValueItem)kvp.Value.Clone());
                    }
                    mesh.MeshesVelraNixOverrides = cloned_VelraNixOverrides;
                }

                //рассчитывание BaseParamsValues в препятствиях
                if (sourceSurface.MeshesBaseParamsValues.ChangedBaseParamsKeys.Count != 0 && surface.MeshesBaseParamsValues.ChangedBaseParamsKeys.Count == 0)
                {
                    // Base parameters: if the source root has changed keys and this source surface
                    // has none, the surface inherits a clone of the source root's set; otherwise a
                    // surface with its own base parameters gets a clone of those. If neither
                    // holds, whatever the MeshSurface constructor set stays in place.
                    BaseParamsValueItem cloned_meshBaseParamsValues = new BaseParamsValueItem();
                    cloned_meshBaseParamsValues.ChangedBaseParamsKeys = new List<string>();
                    foreach (string key1 in sourceSurface.MeshesBaseParamsValues.ChangedBaseParamsKeys)
                    {
                        cloned_meshBaseParamsValues.ChangedBaseParamsKeys.Add(string.Copy(key1));
                    }
                    cloned_meshBaseParamsValues.BaseParams = new Dictionary<string, PresetsValueItem>();
                    foreach (var kvp in sourceSurface.MeshesBaseParamsValues.BaseParams)
                    {
                        cloned_meshBaseParamsValues.BaseParams.Add(kvp.Key, (PresetsValueItem)kvp.Value.Clone());
                    }
                    mesh.MeshesBaseParamsValues = cloned_meshBaseParamsValues;
                }
                else if (surface.MeshesBaseParamsValues.BaseParams.Count != 0)
                {
                    BaseParamsValueItem cloned_meshBaseParamsValues = new BaseParamsValueItem();
                    cloned_meshBaseParamsValues.ChangedBaseParamsKeys = new List<string>();
                    foreach (string key2 in surface.MeshesBaseParamsValues.ChangedBaseParamsKeys)
                    {
                        cloned_meshBaseParamsValues.ChangedBaseParamsKeys.Add(string.Copy(key2));
                    }
                    cloned_meshBaseParamsValues.BaseParams = new Dictionary<string, PresetsValueItem>();
                    foreach (var kvp in surface.MeshesBaseParamsValues.BaseParams)
                    {
                        cloned_meshBaseParamsValues.BaseParams.Add(kvp.Key, (PresetsValueItem)kvp.Value.Clone());
                    }
                    mesh.MeshesBaseParamsValues = cloned_meshBaseParamsValues;
                }

                // Reconciles the new surface with this model's root, key by key over the root's
                // changed keys. If the surface already marks the key as changed and its override
                // equals the root's, the mark is dropped because it adds nothing, and continue
                // skips the remaining steps for that key.
                foreach (string paramKey in thisSurface.MeshesBaseParamsValues.ChangedBaseParamsKeys)
                {
                    if (mesh.MeshesBaseParamsValues.ChangedBaseParamsKeys.Contains(paramKey))
                    {
                        if (mesh.MeshesVelraNixOverrides[paramKey].GetValueString() == thisSurface.MeshesVelraNixOverrides[paramKey].GetValueString())
                        {
                            mesh.MeshesBaseParamsValues.ChangedBaseParamsKeys.Remove(paramKey);
                        }
                        continue;
                    }

                    // For keys the surface does not mark, its base value is aligned with the
                    // root's base value when their value strings differ.
                    if (mesh.MeshesBaseParamsValues.BaseParams[paramKey].GetValueString() != (thisSurface.MeshesBaseParamsValues.BaseParams[paramKey].GetValueString()))
                    {
                        mesh.MeshesBaseParamsValues.BaseParams[paramKey] =
                            (PresetsValueItem)thisSurface.MeshesBaseParamsValues.BaseParams[paramKey].Clone();
                    }

                    // If the surface's override still differs from the root's, the root's override
                    // becomes the surface's base value and the key is marked changed. These
                    // lookups use the indexer, so a key missing from either dictionary throws.
                    if (mesh.MeshesVelraNixOverrides[paramKey].GetValueString() != (thisSurface.MeshesVelraNixOverrides[paramKey].GetValueString()))
                    {
                        mesh.MeshesBaseParamsValues.BaseParams[paramKey] =
                            (PresetsValueItem)thisSurface.MeshesVelraNixOverrides[paramKey].Clone();
                        mesh.MeshesBaseParamsValues.ChangedBaseParamsKeys.Add(paramKey);
                    }
                }

                SubSurfaces.Add(key, mesh);
            }

            // After all surfaces are added, each root override is compared with every non-root
            // surface and group; the first one holding a different value string sets the root's
            // value to null and ends the scan for that key, so the root keeps its value only when
            // every surface shows the same string.
            if (thisSurface.MeshesVelraNixOverrides.Count > 0)
            {
                foreach (var paramPair in thisSurface.MeshesVelraNixOverrides)
                {
                    foreach (var surfacePair in GetModelSurfaces(false))
                    {
                        IMeshSurface model = surfacePair.Value;
                        if (paramPair.Value.GetValueString() != model.MeshesVelraNixOverrides[paramPair.Key].GetValueString())
                        {
                            paramPair.Value.Value = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Отражение фигур STL по выбранной оси
        /// </summary>
        /// <param name="axis"></param>
        public void Mirror(TransformationAxis axis)
        {
            // Mirrors the model across the middle of its bounding box along one axis. In each case
            // the first loop bakes the current trans into the vertices so the reflection works on
            // placed coordinates; the second reflects using the cached field bounds, which
            // therefore must describe the placed model.
            switch (axis)
            {
                case TransformationAxis.XAxis:
                    for (int i = 0; i < list.Count; i++)
                    {
                        STLTriangle tri = list[i];
                        FPoint3[] copy = new FPoint3[3];
                        copy[0] = TransformPoint(tri.p1);
                        copy[1] = TransformPoint(tri.p2);
                        copy[2] = TransformPoint(tri.p3);
                        tri.p1 = new Vector3(copy[0].x, copy[0].y, copy[0].z);
                        tri.p2 = new Vector3(copy[1].x, copy[1].y, copy[1].z);
                        tri.p3 = new Vector3(copy[2].x, copy[2].y, copy[2].z);
                    }
                    for (int i = 0; i < list.Count; i++)
                    {
                        STLTriangle tri = list[i];
                        // x' = xMin + |x - xMax| equals xMin + xMax - x for any x inside the box,
                        // a reflection about the box centre. Example: xMin 0, xMax 10 and x 2 give
                        // 8.
                        Vector3 p1 = new Vector3(xMin + Math.Abs(tri.p1.X - xMax), tri.p1.Y, tri.p1.Z); //обратная сторона оси Х
                        Vector3 p2 = new Vector3(xMin + Math.Abs(tri.p2.X - xMax), tri.p2.Y, tri.p2.Z); //обратная сторона оси Х
                        Vector3 p3 = new Vector3(xMin + Math.Abs(tri.p3.X - xMax), tri.p3.Y, tri.p3.Z); //обратная сторона оси Х
                        // Swapping p1 and p3 reverses the vertex order, so after the reflection
                        // the winding, and the normal recomputed from it, still face outward.
                        tri.p1 = p3;
                        tri.p2 = p2;
                        tri.p3 = p1;
                        //вычисление нормали
                        float v1x = tri.p2.X - tri.p1.X;
                        float v1y = tri.p2.Y - tri.p1.Y;
                        float v1z = tri.p2.Z - tri.p1.Z;
                        float v2x = tri.p3.X - tri.p1.X;
                        float v2y = tri.p3.Y - tri.p1.Y;
                        float v2z = tri.p3.Z - tri.p1.Z;
                        // Normal is the normalised cross product of (p2 - p1) and (p3 - p1), taken
                        // on the swapped vertices.
                        tri.normal.X = v1y * v2z - v1z * v2y;
                        tri.normal.Y = v1z * v2x - v1x * v2z;
                        tri.normal.Z = v1x * v2y - v1y * v2x;
                        Vector3.Normalize(ref tri.normal, out tri.normal);
                    }
                    break;
                case TransformationAxis.YAxis:
                    for (int i = 0; i < list.Count; i++)
                    {
                        STLTriangle tri = list[i];
                        FPoint3[] copy = new FPoint3[3];
                        copy[0] = TransformPoint(tri.p1);
                        copy[1] = TransformPoint(tri.p2);
                        copy[2] = TransformPoint(tri.p3);
                        tri.p1 = new Vector3(copy[0].x, copy[0].y, copy[0].z);
                        tri.p2 = new Vector3(copy[1].x, copy[1].y, copy[1].z);
                        tri.p3 = new Vector3(copy[2].x, copy[2].y, copy[2].z);
                    }
                    for (int i = 0; i < list.Count; i++)
                    {
                        STLTriangle tri = list[i];
                        // Same reflection as the X case, about the middle of the yMin..yMax field
                        // bounds.
                        Vector3 p1 = new Vector3(tri.p1.X, yMin + Math.Abs(tri.p1.Y - yMax), tri.p1.Z); //обратная сторона оси Y
                        Vector3 p2 = new Vector3(tri.p2.X, yMin + Math.Abs(tri.p2.Y - yMax), tri.p2.Z); //обратная сторона оси Y
                        Vector3 p3 = new Vector3(tri.p3.X, yMin + Math.Abs(tri.p3.Y - yMax), tri.p3.Z); //обратная сторона оси Y
                        tri.p1 = p3;
                        tri.p2 = p2;
                        tri.p3 = p1;
                        //вычисление нормали
                        float v1x = tri.p2.X - tri.p1.X;
                        float v1y = tri.p2.Y - tri.p1.Y;
                        float v1z = tri.p2.Z - tri.p1.Z;
                        float v2x = tri.p3.X - tri.p1.X;
                        float v2y = tri.p3.Y - tri.p1.Y;
                        float v2z = tri.p3.Z - tri.p1.Z;
                        tri.normal.X = v1y * v2z - v1z * v2y;
                        tri.normal.Y = v1z * v2x - v1x * v2z;
                        tri.normal.Z = v1x * v2y - v1y * v2x;
                        Vector3.Normalize(ref tri.normal, out tri.normal);
                    }
                    break;
                case TransformationAxis.ZAxis:
                    for (int i = 0; i < list.Count; i++)
                    {
                        STLTriangle tri = list[i];
                        FPoint3[] copy = new FPoint3[3];
                        copy[0] = TransformPoint(tri.p1);
                        copy[1] = TransformPoint(tri.p2);
                        copy[2] = TransformPoint(tri.p3);
                        tri.p1 = new Vector3(copy[0].x, copy[0].y, copy[0].z);
                        tri.p2 = new Vector3(copy[1].x, copy[1].y, copy[1].z);
                        tri.p3 = new Vector3(copy[2].x, copy[2].y, copy[2].z);
                    }
                    for (int i = 0; i < list.Count; i++)
                    {
                        STLTriangle tri = list[i];
                        // Same reflection about the middle of the zMin..zMax field bounds, so the
                        // box keeps its bottom and top heights.
                        Vector3 p1 = new Vector3(tri.p1.X, tri.p1.Y, zMin + Math.Abs(tri.p1.Z - zMax)); //обратная сторона оси Z
                        Vector3 p2 = new Vector3(tri.p2.X, tri.p2.Y, zMin + Math.Abs(tri.p2.Z - zMax)); //обратная сторона оси Z
                        Vector3 p3 = new Vector3(tri.p3.X, tri.p3.Y, zMin + Math.Abs(tri.p3.Z - zMax)); //обратная сторона оси Z
                        tri.p1 = p3;
                        tri.p2 = p2;
                        tri.p3 = p1;
                        //вычисление нормали
                        float v1x = tri.p2.X - tri.p1.X;
                        float v1y = tri.p2.Y - tri.p1.Y;
                        float v1z = tri.p2.Z - tri.p1.Z;
                        float v2x = tri.p3.X - tri.p1.X;
                        float v2y = tri.p3.Y - tri.p1.Y;
                        float v2z = tri.p3.Z - tri.p1.Z;
                        tri.normal.X = v1y * v2z - v1z * v2y;
                        tri.normal.Y = v1z * v2x - v1x * v2z;
                        tri.normal.Z = v1x * v2y - v1y * v2x;
                        Vector3.Normalize(ref tri.normal, out tri.normal);
                    }
                    break;
            }
            // In the shader model view the baked, mirrored vertices are re-centred on the origin
            // and FindPlanesAndNumberThem is called, which renumbers only if planes_is_find is
            // false; otherwise Position goes to 0 because its translation is already in the
            // vertices. trans is reset in both branches since it has been applied.
            if (Global.OpenGL.useShaders && Main.main.Mode == TaskBuilderMode.pmModel)
            {
                CenteringModel();
                FindPlanesAndNumberThem();
                trans = Matrix4.Identity; //новый ломает копирование через ctrl+V
            }
            else
            {
                trans = Matrix4.Identity; //новый ломает копирование через ctrl+V
                Position = new Coord3D(0, 0, 0);
            }
        }
        /// <summary>
        /// with Shaders
        /// </summary>
        /// <param name="axis"></param>
        public void MirrorShaders(TransformationAxis axis)
        {
            // Same mirroring as Mirror, but the bounds along the chosen axis are measured from the
            // vertices just baked rather than taken from the cached fields, so it does not depend
            // on a fresh bounding box. These locals shadow the fields of the same name.
            switch (axis)
            {
                case TransformationAxis.XAxis:
                    float xMax = float.MinValue;
                    float xMin = float.MaxValue;
                    for (int i = 0; i < list.Count; i++)
                    {
                        STLTriangle tri = list[i];
                        FPoint3[] copy = new FPoint3[3];
                        copy[0] = TransformPoint(tri.p1);
                        copy[1] = TransformPoint(tri.p2);
                        copy[2] = TransformPoint(tri.p3);
                        tri.p1 = new Vector3(copy[0].x, copy[0].y, copy[0].z);
                        tri.p2 = new Vector3(copy[1].x, copy[1].y, copy[1].z);
                        tri.p3 = new Vector3(copy[2].x, copy[2].y, copy[2].z);
                        // Bounds grow from float extremes with every baked vertex; with an empty
                        // list they stay at MaxValue and MinValue, and the second loop has nothing
                        // to move.
                        for (int j = 0; j < 3; j++)
                        {
                            xMax = Math.Max(xMax, copy[j].x);
                            xMin = Math.Min(xMin, copy[j].x);
                        }
                    }
                    for (int i = 0; i < list.Count; i++)
                    {
                        STLTriangle tri = list[i];
                        Vector3 p1 = new Vector3(xMin + Math.Abs(tri.p1.X - xMax), tri.p1.Y, tri.p1.Z); //обратная сторона оси Х
                        Vector3 p2 = new Vector3(xMin + Math.Abs(tri.p2.X - xMax), tri.p2.Y, tri.p2.Z); //обратная сторона оси Х
                        Vector3 p3 = new Vector3(xMin + Math.Abs(tri.p3.X - xMax), tri.p3.Y, tri.p3.Z); //обратная сторона оси Х
                        tri.p1 = p3;
                        tri.p2 = p2;
                        tri.p3 = p1;
                        //вычисление нормали
                        float v1x = tri.p2.X - tri.p1.X;
                        float v1y = tri.p2.Y - tri.p1.Y;
                        float v1z = tri.p2.Z - tri.p1.Z;
                        float v2x = tri.p3.X - tri.p1.X;
                        float v2y = tri.p3.Y - tri.p1.Y;
                        float v2z = tri.p3.Z - tri.p1.Z;
                        tri.normal.X = v1y * v2z - v1z * v2y;
                        tri.normal.Y = v1z * v2x - v1x * v2z;
                        tri.normal.Z = v1x * v2y - v1y * v2x;
                        Vector3.Normalize(ref tri.normal, out tri.normal);
                    }
                    break;
                case TransformationAxis.YAxis:
                    {
                        float yMax = float.MinValue;
                        float yMin = float.MaxValue;
                        for (int i = 0; i < list.Count; i++)
                        {
                            STLTriangle tri = list[i];
                            FPoint3[] copy = new FPoint3[3];
                            copy[0] = TransformPoint(tri.p1);
                            copy[1] = TransformPoint(tri.p2);
                            copy[2] = TransformPoint(tri.p3);
                            tri.p1 = new Vector3(copy[0].x, copy[0].y, copy[0].z);
                            tri.p2 = new Vector3(copy[1].x, copy[1].y, copy[1].z);
                            tri.p3 = new Vector3(copy[2].x, copy[2].y, copy[2].z);
                            for (int j = 0; j < 3; j++)
                            {
                                yMax = Math.Max(yMax, copy[j].y);
                                yMin = Math.Min(yMin, copy[j].y);
                            }
                        }
                        for (int i = 0; i < list.Count; i++)
                        {
                            STLTriangle tri = list[i];
                            Vector3 p1 = new Vector3(tri.p1.X, yMin + Math.Abs(tri.p1.Y - yMax), tri.p1.Z); //обратная сторона оси Y
                            Vector3 p2 = new Vector3(tri.p2.X, yMin + Math.Abs(tri.p2.Y - yMax), tri.p2.Z); //обратная сторона оси Y
                            Vector3 p3 = new Vector3(tri.p3.X, yMin + Math.Abs(tri.p3.Y - yMax), tri.p3.Z); //обратная сторона оси Y
                            tri.p1 = p3;
                            tri.p2 = p2;
                            tri.p3 = p1;
                            //вычисление нормали
                            float v1x = tri.p2.X - tri.p1.X;
                            float v1y = tri.p2.Y - tri.p1.Y;
                            float v1z = tri.p2.Z - tri.p1.Z;
                            float v2x = tri.p3.X - tri.p1.X;
                            float v2y = tri.p3.Y - tri.p1.Y;
                            float v2z = tri.p3.Z - tri.p1.Z;
                            tri.normal.X = v1y * v2z - v1z * v2y;
                            tri.normal.Y = v1z * v2x - v1x * v2z;
                            tri.normal.Z = v1x * v2y - v1y * v2x;
                            Vector3.Normalize(ref tri.normal, out tri.normal);
                        }
                        break;
                    }
                case TransformationAxis.ZAxis:
                    {
                        float zMax = float.MinValue;
                        float zMin = float.MaxValue;
                        for (int i = 0; i < list.Count; i++)
                        {
                            STLTriangle tri = list[i];
                            FPoint3[] copy = new FPoint3[3];
                            copy[0] = TransformPoint(tri.p1);
                            copy[1] = TransformPoint(tri.p2);
                            copy[2] = TransformPoint(tri.p3);
                            tri.p1 = new Vector3(copy[0].x, copy[0].y, copy[0].z);
                            tri.p2 = new Vector3(copy[1].x, copy[1].y, copy[1].z);
                            tri.p3 = new Vector3(copy[2].x, copy[2].y, copy[2].z);
                            for (int j = 0; j < 3; j++)
                            {
                                zMax = Math.Max(zMax, copy[j].z);
                                zMin = Math.Min(zMin, copy[j].z);
                            }
                        }
                        for (int i = 0; i < list.Count; i++)
                        {
                            STLTriangle tri = list[i];
                            Vector3 p1 = new Vector3(tri.p1.X, tri.p1.Y, zMin + Math.Abs(tri.p1.Z - zMax)); //обратная сторона оси Z
                            Vector3 p2 = new Vector3(tri.p2.X, tri.p2.Y, zMin + Math.Abs(tri.p2.Z - zMax)); //обратная сторона оси Z
                            Vector3 p3 = new Vector3(tri.p3.X, tri.p3.Y, zMin + Math.Abs(tri.p3.Z - zMax)); //обратная сторона оси Z
                            tri.p1 = p3;
                            tri.p2 = p2;
                            tri.p3 = p1;
                            //вычисление нормали
                            float v1x = tri.p2.X - tri.p1.X;
                            float v1y = tri.p2.Y - tri.p1.Y;
                            float v1z = tri.p2.Z - tri.p1.Z;
                            float v2x = tri.p3.X - tri.p1.X;
                            float v2y = tri.p3.Y - tri.p1.Y;
                            float v2z = tri.p3.Z - tri.p1.Z;
                            tri.normal.X = v1y * v2z - v1z * v2y;
                            tri.normal.Y = v1z * v2x - v1x * v2z;
                            tri.normal.Z = v1x * v2y - v1y * v2x;
                            Vector3.Normalize(ref tri.normal, out tri.normal);
                        }
                        break;
                    }
            }
            // Finishes like Mirror: the shader model view re-centres and calls plane numbering,
            // otherwise Position is zeroed; trans is reset either way.
            if (Global.OpenGL.useShaders && Main.main.Mode == TaskBuilderMode.pmModel)
            {
                CenteringModel();
                FindPlanesAndNumberThem();
                trans = Matrix4.Identity; //новый ломает копирование через ctrl+V
            }
            else
            {
                trans = Matrix4.Identity; //новый ломает копирование через ctrl+V
                Position = new Coord3D(0, 0, 0);
            }
        }

        /// <summary>
        /// центрирование модели
        /// </summary>
        public void CenteringModel()
        {
            // Moves the vertices so the bounding-box centre sits at the origin. The scan starts
            // from the current field values and widens them with every vertex in local
            // coordinates.
            foreach (STLTriangle tri in list)
            {
                for (int i = 1; i <= 3; i++)
                {
                    if (xMin > tri[i].X) xMin = tri[i].X;
                    if (yMin > tri[i].Y) yMin = tri[i].Y;
                    if (zMin > tri[i].Z) zMin = tri[i].Z;
                    if (xMax < tri[i].X) xMax = tri[i].X;
                    if (yMax < tri[i].Y) yMax = tri[i].Y;
                    if (zMax < tri[i].Z) zMax = tri[i].Z;
                }
            }

            // Half extents; subtracting min plus half extent moves each coordinate into [-half,
            // +half]. Example: an x range of 2..12 gives xDims 5, so 2 becomes -5 and 12 becomes
            // 5.
            float xDims = (float)(xMax - xMin) / 2;
            float yDims = (float)(yMax - yMin) / 2;
            float zDims = (float)(zMax - zMin) / 2;
            foreach (STLTriangle tri in list)
            {
                tri.p1.X = tri.p1.X - xMin - xDims;
                tri.p1.Y = tri.p1.Y - yMin - yDims;
                tri.p1.Z = tri.p1.Z - zMin - zDims;
                tri.p2.X = tri.p2.X - xMin - xDims;
                tri.p2.Y = tri.p2.Y - yMin - yDims;
                tri.p2.Z = tri.p2.Z - zMin - zDims;
                tri.p3.X = tri.p3.X - xMin - xDims;
                tri.p3.Y = tri.p3.Y - yMin - yDims;
                tri.p3.Z = tri.p3.Z - zMin - zDims;
            }
            // The cached bounds are set to the new symmetric box directly instead of rescanning.
            xMax = xDims;
            yMax = yDims;
            zMax = zDims;
            xMin = -xDims;
            yMin = -yDims;
            zMin = -zDims;
            xMinNegativeZ = xMin;
            xMaxNegativeZ = xMax;
            yMinNegativeZ = yMin;
            yMaxNegativeZ = yMax;
            // The NegativeZ box copies the new bounds except that its bottom is taken as 0.
            zMinNegativeZ = 0;
            zMaxNegativeZ = zMax;
        }

        /// <summary>
        /// Stores the name on any surface; only the root also updates baseName, and only when
        /// changeBaseName is set.
        /// </summary>
        public void SetModelName(IMeshSurface surface, bool changed, bool changeBaseName, string name)
        {
            if (surface.IsRoot)
            {
                if (changeBaseName) baseName = name;
            }
            surface.MeshName.Name = name;
            surface.MeshName.Changed = changed;
        }

        /// <summary>
        /// Returns one surface's bounds in placed coordinates with its nozzle index. Index 0 reuses
        /// the model's cached bounds; any other index scans that surface's triangles through trans,
        /// so the result depends on trans being current. A key missing from listBySurface throws,
        /// and an empty triangle list leaves the extremes at MaxValue and MinValue.
        /// </summary>
        public STLInfo GetMeshBounds(IMeshSurface surface)
        {
            float xMin = float.MaxValue,
                    yMin = float.MaxValue,
                    zMin = float.MaxValue,
                    xMax = float.MinValue,
                    yMax = float.MinValue,
                    zMax = float.MinValue;
            if (surface.MeshIndex == 0)
            {
                xMax = this.xMax;
                xMin = this.xMin;
                yMax = this.yMax;
                yMin = this.yMin;
                zMax = this.zMax;
                zMin = this.zMin;
            }
            else
            {
                List<STLTriangle> though = listBySurface[surface.MeshIndex];
                foreach (STLTriangle tri in though)
                {
                    FPoint3[] triPoints = new FPoint3[] { TransformPoint(tri.p1), TransformPoint(tri.p2), TransformPoint(tri.p3) };
                    foreach (FPoint3 point in triPoints)
                    {
                        xMin = Math.Min(xMin, point.x);
                        xMax = Math.Max(xMax, point.x);
                        yMin = Math.Min(yMin, point.y);
                        yMax = Math.Max(yMax, point.y);
                        zMin = Math.Min(zMin, point.z);
                        zMax = Math.Max(zMax, point.z);
                    }
                }
            }
            return new STLInfo(surface.NozzleIndex, xMax, xMin, yMax, yMin, zMax, zMin);
        }

        /// <summary>
        /// Builds export meshes, one per LinkToGroup value of the surfaces, each holding facets in
        /// placed coordinates. UpdateMatrix runs first so the translation in trans matches
        /// Position. Surfaces sharing a LinkToGroup value merge into one mesh named after the first
        /// of them met in listBySurface order. Every listBySurface key must exist in SubSurfaces.
        /// </summary>
        public Dictionary<int, StlMesh> GetMeshes()
        {
            UpdateMatrix();
            Dictionary<int, StlMesh> result = new Dictionary<int, StlMesh>();
            foreach (var item in listBySurface)
            {
                IMeshSurface surface = GetCommonSurface(item.Key);
                if (!result.ContainsKey(surface.LinkToGroup))
                {
                    StlMesh mesh = new StlMesh();
                    mesh.Facets = new List<FPoint3[]>();
                    mesh.MeshName = surface.MeshName.Name;
                    result.Add(surface.LinkToGroup, mesh);
                }
                List<STLTriangle> though = item.Value;
                foreach (STLTriangle tri in though)
                {
                    // Vertex data for mesh file format parsers
                    FPoint3 n = new FPoint3();
                    FPoint3 o = new FPoint3();
                    FPoint3 l = new FPoint3();
                    // Vertices go through the current trans, so the output includes rotation,
                    // scale and position.
                    TransformPoint(ref tri.p1, out n.x, out n.y, out n.z);
                    TransformPoint(ref tri.p2, out o.x, out o.y, out o.z);
                    TransformPoint(ref tri.p3, out l.x, out l.y, out l.z);
                    FPoint3[] Trg = new FPoint3[3] { n, o, l };

                    result[surface.LinkToGroup].Facets.Add(Trg);
                }
            }

            return result;
        }

        /// <summary>
        /// Pushes preset values into every surface, root included: for each override key also
        /// present in local, both the override and the base value take local's value. Only keys of
        /// the cloned dictionary returned by Utils.RemoveColorInfo are visited, and the changed-key
        /// list is then replaced by the result of Utils.RemoveAllWithoutColors.
        /// </summary>
        public void CreateBaseVelraNixOverridesFromPreset(Dictionary<string, PresetsValueItem> local)
        {
            foreach (var surfacePair in GetModelSurfaces(true))
            {
                IMeshSurface surface = surfacePair.Value;
                Dictionary<string, PresetsValueItem> meshVelraNixOverrides =
                    Utils.RemoveColorInfo(Utils.Clone(surface.MeshesVelraNixOverrides));

                foreach (var meshOverridePair in meshVelraNixOverrides)
                {
                    if (local.ContainsKey(meshOverridePair.Key))
                    {
                        surface.MeshesVelraNixOverrides[meshOverridePair.Key].Value = local[meshOverridePair.Key].Value;
                        // The base-parameter dictionary is indexed directly, so it must hold every
                        // key updated here.
                        surface.MeshesBaseParamsValues.BaseParams[meshOverridePair.Key].Value = local[meshOverridePair.Key].Value;
                    }
                }

                surface.MeshesBaseParamsValues.ChangedBaseParamsKeys =
                    Utils.RemoveAllWithoutColors(surface.MeshesBaseParamsValues.ChangedBaseParamsKeys);
            }
        }

        /// <summary>
        /// Builds per-surface override and base-parameter dictionaries for a preset type. They are
        /// rebuilt when recreateDict is set, when the type differs from the one stored by the
        /// previous call, or when they are null; the six extruder entries are saved first so a
        /// surface on nozzle 3 keeps them. Empty overrides are filled from the type's default
        /// table, preferring non-null values from prevParamsValues. settingsType is stored only
        /// after the loop, so every surface compares against the old type.
        /// </summary>
        public void CreateBaseVelraNixOverrides(PresetType settingsType, Dictionary<string, PresetsValueItem> prevParamsValues, bool recreateDict)
        {
            foreach (var surfacePair in GetModelSurfaces(true))
            {
                IMeshSurface surface = surfacePair.Value;
                Dictionary<string, PresetsValueItem> meshVelraNixOverrides = new Dictionary<string, PresetsValueItem>();
                if (recreateDict || this.settingsType != settingsType || surface.MeshesVelraNixOverrides == null)
                {
                    // Saves the current extruder entries by key before the override dictionary is
                    // replaced with an empty one.
                    meshVelraNixOverrides.Add("infill_extruder_nr", Utils.MyTryGetValue(surface.MeshesVelraNixOverrides, "infill_extruder_nr"));
                    meshVelraNixOverrides.Add("wall_0_extruder_nr", Utils.MyTryGetValue(surface.MeshesVelraNixOverrides, "wall_0_extruder_nr"));
                    meshVelraNixOverrides.Add("wall_1_extruder_nr", Utils.MyTryGetValue(surface.MeshesVelraNixOverrides, "wall_1_extruder_nr"));
                    meshVelraNixOverrides.Add("wall_x_extruder_nr", Utils.MyTryGetValue(surface.MeshesVelraNixOverrides, "wall_x_extruder_nr"));
                    meshVelraNixOverrides.Add("roofing_extruder_nr", Utils.MyTryGetValue(surface.MeshesVelraNixOverrides, "roofing_extruder_nr"));
                    meshVelraNixOverrides.Add("surface_extruder_nr", Utils.MyTryGetValue(surface.MeshesVelraNixOverrides, "surface_extruder_nr"));
                    surface.MeshesVelraNixOverrides = new Dictionary<string, PresetsValueItem>();
                }
                if (recreateDict || this.settingsType != settingsType || surface.MeshesBaseParamsValues == null)
                    surface.MeshesBaseParamsValues = new BaseParamsValueItem();

                // Only an empty override dictionary is refilled, so surfaces whose dictionaries
                // were kept retain their values.
                if (surface.MeshesVelraNixOverrides.Count == 0)
                {
                    Dictionary<string, PresetsValueItem> meshVelraNixOverridesTemp = new Dictionary<string, PresetsValueItem>();
                    switch (settingsType)
                    {
                        case PresetType.Extended:
                            foreach (KeyValuePair<string, object> kvp in Utils.ExtendedPerMeshBaseParams)
                            {
                                // A previous value wins over the table default only if its key
                                // exists and its value is not null; a null entry falls back to the
                                // table's value.
                                if (prevParamsValues.ContainsKey(kvp.Key) && prevParamsValues[kvp.Key].Value != null)
                                    meshVelraNixOverridesTemp.Add(kvp.Key, new PresetsValueItem(prevParamsValues[kvp.Key].Value));
                                else
                                    meshVelraNixOverridesTemp.Add(kvp.Key, new PresetsValueItem(kvp.Value));
                            }
                            break;
                        case PresetType.Basic:
                        case PresetType.Pro:
                            foreach (KeyValuePair<string, object> kvp in Utils.ProPerMeshBaseParams)
                            {
                                if (prevParamsValues.ContainsKey(kvp.Key) && prevParamsValues[kvp.Key].Value != null)
                                    meshVelraNixOverridesTemp.Add(kvp.Key, new PresetsValueItem(prevParamsValues[kvp.Key].Value));
                                else
                                    meshVelraNixOverridesTemp.Add(kvp.Key, new PresetsValueItem(kvp.Value));
                            }

                            // Extruder entries follow the surface's nozzle: any nozzle other than
                            // 3 writes NozzleIndex - 1 into all six keys, so nozzle 2 gives 1;
                            // nozzle 3 restores clones of the six entries saved above. The
                            // Extended case adds no extruder keys.
                            object value = null;
                            if (surface.NozzleIndex != 3)
                            {
                                value = surface.NozzleIndex - 1;
                                meshVelraNixOverridesTemp.Add("infill_extruder_nr", new PresetsValueItem(value));
                                meshVelraNixOverridesTemp.Add("wall_0_extruder_nr", new PresetsValueItem(value));
                                meshVelraNixOverridesTemp.Add("wall_1_extruder_nr", new PresetsValueItem(value));
                                meshVelraNixOverridesTemp.Add("wall_x_extruder_nr", new PresetsValueItem(value));
                                meshVelraNixOverridesTemp.Add("roofing_extruder_nr", new PresetsValueItem(value));
                                meshVelraNixOverridesTemp.Add("surface_extruder_nr", new PresetsValueItem(value));
                            }
                            else
                            {
                                meshVelraNixOverridesTemp.Add("infill_extruder_nr", (PresetsValueItem)Utils.MyTryGetValue(meshVelraNixOverrides, "infill_extruder_nr").Clone());
                                meshVelraNixOverridesTemp.Add("wall_0_extruder_nr", (PresetsValueItem)Utils.MyTryGetValue(meshVelraNixOverrides, "wall_0_extruder_nr").Clone());
                                meshVelraNixOverridesTemp.Add("wall_1_extruder_nr", (PresetsValueItem)Utils.MyTryGetValue(meshVelraNixOverrides, "wall_1_extruder_nr").Clone());
                                meshVelraNixOverridesTemp.Add("wall_x_extruder_nr", (PresetsValueItem)Utils.MyTryGetValue(meshVelraNixOverrides, "wall_x_extruder_nr").Clone());
                                meshVelraNixOverridesTemp.Add("roofing_extruder_nr", (PresetsValueItem)Utils.MyTryGetValue(meshVelraNixOverrides, "roofing_extruder_nr").Clone());
                                meshVelraNixOverridesTemp.Add("surface_extruder_nr", (PresetsValueItem)Utils.MyTryGetValue(meshVelraNixOverrides, "surface_extruder_nr").Clone());
                            }
                            break;
                        // Same filling as Basic and Pro, but from the 4x table.
                        case PresetType.ProVelraNix4:
                            foreach (KeyValuePair<string, object> kvp in Utils.ProPerMeshBaseParams_4x)
                            {
                                if (prevParamsValues.ContainsKey(kvp.Key) && prevParamsValues[kvp.Key].Value != null)
                                    meshVelraNixOverridesTemp.Add(kvp.Key, new PresetsValueItem(prevParamsValues[kvp.Key].Value));
                                else
                                    meshVelraNixOverridesTemp.Add(kvp.Key, new PresetsValueItem(kvp.Value));
                            }

                            object value4x = null;
                            if (surface.NozzleIndex != 3)
                            {
                                value4x = surface.NozzleIndex - 1;
                                meshVelraNixOverridesTemp.Add("infill_extruder_nr", new PresetsValueItem(value4x));
                                meshVelraNixOverridesTemp.Add("wall_0_extruder_nr", new PresetsValueItem(value4x));
                                meshVelraNixOverridesTemp.Add("wall_1_extruder_nr", new PresetsValueItem(value4x));
                                meshVelraNixOverridesTemp.Add("wall_x_extruder_nr", new PresetsValueItem(value4x));
                                meshVelraNixOverridesTemp.Add("roofing_extruder_nr", new PresetsValueItem(value4x));
                                meshVelraNixOverridesTemp.Add("surface_extruder_nr", new PresetsValueItem(value4x));
                            }
                            else
                            {
                                meshVelraNixOverridesTemp.Add("infill_extruder_nr", (PresetsValueItem)Utils.MyTryGetValue(meshVelraNixOverrides, "infill_extruder_nr").Clone());
                                meshVelraNixOverridesTemp.Add("wall_0_extruder_nr", (PresetsValueItem)Utils.MyTryGetValue(meshVelraNixOverrides, "wall_0_extruder_nr").Clone());
                                meshVelraNixOverridesTemp.Add("wall_1_extruder_nr", (PresetsValueItem)Utils.MyTryGetValue(meshVelraNixOverrides, "wall_1_extruder_nr").Clone());
                                meshVelraNixOverridesTemp.Add("wall_x_extruder_nr", (PresetsValueItem)Utils.MyTryGetValue(meshVelraNixOverrides, "wall_x_extruder_nr").Clone());
                                meshVelraNixOverridesTemp.Add("roofing_extruder_nr", (PresetsValueItem)Utils.MyTryGetValue(meshVelraNixOverrides, "roofing_extruder_nr").Clone());
                                meshVelraNixOverridesTemp.Add("surface_extruder_nr", (PresetsValueItem)Utils.MyTryGetValue(meshVelraNixOverrides, "surface_extruder_nr").Clone());
                            }
                            break;
                        // Other preset types leave the new override dictionary empty.
                        default:
                            break;
                    }
                    surface.MeshesVelraNixOverrides = meshVelraNixOverridesTemp;
                }

                // An empty base-parameter set is seeded with clones of the overrides, so base
                // values start equal to the overrides.
                if (surface.MeshesBaseParamsValues.BaseParams.Count == 0)
                {
                    BaseParamsValueItem meshBaseParamsValues = new BaseParamsValueItem();
                    meshBaseParamsValues.BaseParams = surface.MeshesVelraNixOverrides.ToDictionary(
                        entry => entry.Key,
                        entry => (PresetsValueItem)entry.Value.Clone());
                    surface.MeshesBaseParamsValues = meshBaseParamsValues;
                }
            }
            this.settingsType = settingsType;
        }

        /// <summary>
        /// Sets the nozzle and mirrors it into whichever of the six extruder overrides exist.
        /// Nozzle 3 writes null; any other nozzle n writes n - 1, so 2 writes 1.
        /// </summary>
        public void SetMeshExtruderIndex(IMeshSurface surface, int extruderIndex)
        {
            surface.NozzleIndex = extruderIndex;
            if (surface.MeshesVelraNixOverrides != null)
            {
                object value = null;
                if (extruderIndex != 3)
                {
                    value = extruderIndex - 1;
                }
                if (surface.MeshesVelraNixOverrides.ContainsKey("infill_extruder_nr"))
                    surface.MeshesVelraNixOverrides["infill_extruder_nr"].Value = value;
                if (surface.MeshesVelraNixOverrides.ContainsKey("wall_0_extruder_nr"))
                    surface.MeshesVelraNixOverrides["wall_0_extruder_nr"].Value = value;
                if (surface.MeshesVelraNixOverrides.ContainsKey("wall_1_extruder_nr"))
                    surface.MeshesVelraNixOverrides["wall_1_extruder_nr"].Value = value;
                if (surface.MeshesVelraNixOverrides.ContainsKey("wall_x_extruder_nr"))
                    surface.MeshesVelraNixOverrides["wall_x_extruder_nr"].Value = value;
                if (surface.MeshesVelraNixOverrides.ContainsKey("roofing_extruder_nr"))
                    surface.MeshesVelraNixOverrides["roofing_extruder_nr"].Value = value;
                if (surface.MeshesVelraNixOverrides.ContainsKey("surface_extruder_nr"))
                    surface.MeshesVelraNixOverrides["surface_extruder_nr"].Value = value;
            }
        }

        /// <summary>
        /// Merges another model's geometry into this one as extra surfaces. Source key k becomes k
        /// plus the number of surfaces here before the merge, so with surfaces 0 and 1 present a
        /// source surface 0 lands at 2. Each triangle is copied and added to both listBySurface and
        /// list so they stay in step. A source without surfaces leaves this model unchanged.
        /// </summary>
        public void CopyFromSTL(STL stl)
        {
            if (stl.listBySurface.Count > 0)
            {
                int surfacesCount = listBySurface.Keys.Count; //количество поверхностей до импортирования новой модели
                foreach (KeyValuePair<int, List<STLTriangle>> kw in stl.listBySurface)
                {
                    int key = kw.Key + surfacesCount;
                    listBySurface.Add(key, new List<STLTriangle>());

                    List<STLTriangle> though = kw.Value;
                    foreach (STLTriangle tri in though)
                    {
                        STLTriangle newTriableTri = new STLTriangle(tri);
                        listBySurface[key].Add(newTriableTri);
                        list.Add(newTriableTri);
                    }
                }
                // Surface parameters are created before nShells grows, which
                // GetSurfacesParamsFromSTL relies on for its key offset.
                GetSurfacesParamsFromSTL(stl);
                can_reload = false; //запрещаем перезагружать модель чтобы не потерять объединение и имя
                nShells += stl.nShells;
            }
        }

        /// <summary>
        /// Makes an independent copy placed beside the original; with shaders on it delegates to
        /// copySTL_Shaders. Triangles are copied per surface and list is rebuilt from the copies so
        /// both collections share the new objects. The copy starts unselected, with the same trans
        /// and plane-numbering state.
        /// </summary>
        public STL copySTL()
        {
            if (Global.OpenGL.useShaders)
            {
                return copySTL_Shaders();
            }
            // Position = { ... } is a nested object initializer: it sets x, y and z on the
            // Position object the new STL already has rather than assigning a new one. y moves by
            // the model depth plus 5, so y 0 with yMin 10 and yMax 30 gives 25, keeping the copy
            // clear of the original.
            STL model = new STL()
            {
                filename = this.filename,
                baseName = this.baseName,
                lastModified = this.lastModified,

                listBySurface = this.listBySurface.ToDictionary
                (
                    x => x.Key,
                    x => (x.Value.Select(y => new STLTriangle(y)).ToList())
                ), //ручным способом копируется Dictionary<int, List<STLTriangle>>
                Position = { x = this.Position.x, y = this.Position.y + 5 + yMax - yMin, z = this.Position.z }, //в нете пишут, что мелко поверхносные копии ROI не делают и вот так на случай исключения делаем
                planes_is_find = this.planes_is_find,
                res_findplanes = this.res_findplanes,
                trans = this.trans,
                Selected = false,
            };
            model.list = model.listBySurface.Values.SelectMany(x => x).ToList();

            // Colour lists are copied into new lists so hover and buffer updates on the copy leave
            // the original's lists alone.
            if (this.colorsOfPlanes != null) model.colorsOfPlanes = new List<Color>(this.colorsOfPlanes);
            if (this.initialPlaneColors != null) model.initialPlaneColors = new List<int>(this.initialPlaneColors);
            if (this.initialSolidColors != null) model.initialSolidColors = new List<int>(this.initialSolidColors);
            if (this.initialTransparentColors != null) model.initialTransparentColors = new List<int>(this.initialTransparentColors);
            if (this.initialTriangles != null) model.initialTriangles = new List<int>(this.initialTriangles);
            // Bounds are recomputed from the copied vertices with the copy's trans and Position.
            model.TryToUpdateBoundingBox();

            model.nShells = this.nShells; //кол-во объектов  в 3mf, из которых состоит STL
            model.settingsType = this.settingsType;
            // Runs on the new model, so groups and sub-surfaces are cloned with the copy as their
            // owner.
            model.CloneSurfacesParamsFromSTL(this);

            model.MinWidth = MinWidth;
            return model;
        }
        /// <summary>
        /// Shader-mode copy: same geometry and placement copy as copySTL, plus the GL object state
        /// loaded from the source's meshShaders. The initial colour lists are not copied here.
        /// </summary>
        public STL copySTL_Shaders()
        {
            STL model = new STL()
            {
                filename = this.filename,
                baseName = this.baseName,
                lastModified = this.lastModified,

                listBySurface = this.listBySurface.ToDictionary
                (
                    x => x.Key,
                    x => (x.Value.Select(y => new STLTriangle(y)).ToList())
                ), //ручным способом копируется Dictionary<int, List<STLTriangle>>

                Position = { x = this.Position.x, y = this.Position.y + 5 + yMax - yMin, z = this.Position.z }, //в нете пишут, что мелко поверхносные копии ROI не делают и вот так на случай исключения делаем
                planes_is_find = this.planes_is_find,
                res_findplanes = this.res_findplanes,
                trans = this.trans,
                Selected = false,
            };
            model.list = model.listBySurface.Values.SelectMany(x => x).ToList();

            if (this.colorsOfPlanes != null) model.colorsOfPlanes = new List<Color>(this.colorsOfPlanes);
            model.meshShaders.LoadFromGLObject(this.meshShaders);

            model.TryToUpdateBoundingBox();

            model.nShells = this.nShells; //кол-во объектов в 3mf, из которых состоит STL
            model.settingsType = this.settingsType;
            model.CloneSurfacesParamsFromSTL(this);
            return model;
        }

        /// <summary>
        /// Marks both the main and the flat buffers for a rebuild on their next paint.
        /// </summary>
        public void ForceViewRegeneration()
        {
            ForceRefresh = true;
            Ad_ForceRefresh = true;
        }

        /// <summary>
        /// Reports a change whenever the file's last-write ticks differ from lastModified.
        /// File.GetLastWriteTime does not throw for a missing file but returns a fixed placeholder
        /// time, which also counts as a change unless that value was stored.
        /// </summary>
        public bool changedOnDisk() // Check for lastModified timestamp
        {
            DateTime fileLastModified = System.IO.File.GetLastWriteTime(filename);
            return (lastModified == fileLastModified.Ticks ? false : true);
        }

        /// <summary>
        /// Stores the file's current last-write ticks so changedOnDisk reports false until the file
        /// is written again.
        /// </summary>
        public void resetModifiedDate()
        {
            DateTime fileLastModified = System.IO.File.GetLastWriteTime(filename);
            lastModified = fileLastModified.Ticks;
        }

        public override string ToString()
        {
            return MeshName.Name;
        }
        /// <summary>
        /// Lands Model on the Z0 plane
        /// </summary>
        public void Land()
        {
            // Bounds are refreshed through trans with Position included, so zMin is the lowest
            // placed point; subtracting it puts that point at z = 0, and ZOffset then lifts or
            // lowers it. Example: Position.z 10 with the lowest vertex at local z 3 gives zMin 13
            // and Position.z -3; ZOffset -2 then gives -5. The cached bounds are not refreshed
            // after the move.
            TryToUpdateBoundingBox();
            Position.z -= zMin;
            Position.z += ZOffset;
        }
        /// <summary>
        /// Sets the ZOffset
        /// </summary>
        public void SetZOffset(float offset)
        {
            // Swaps the old offset for the new one without re-landing. Example: ZOffset 1 changed
            // to -0.5 moves Position.z by -1.5.
            Position.z -= ZOffset;
            ZOffset = offset;
            Position.z += ZOffset;
        }
        /// <summary>
        /// Centers Model to a given point
        /// </summary>
        public void Center(float x, float y)
        {
            // Lands first, then moves the bounding-box centre onto (x, y) using bounds measured
            // before this shift. Example: xMin 10, xMax 30 and x 0 add -20 to Position.x.
            Land();
            Position.x += x - 0.5f * (xMax + xMin);
            Position.y += y - 0.5f * (yMax + yMin);
        }

        /// <summary>
        /// Centre of the cached bounding box, so it is only as current as the last bounding-box
        /// update.
        /// </summary>
        public override Vector3 getCenter()
        {
            return new Vector3(0.5f * (xMin + xMax), 0.5f * (yMin + yMax), 0.5f * (zMin + zMax));
        }

        /// <summary>
        /// Bakes rotation and scale into the vertices while keeping Position. Vertices get only the
        /// linear part of trans; after the reset trans is the identity, and the next UpdateMatrix
        /// restores the translation from Position.
        /// </summary>
        public void saveSTLtransformation()
        {
            //перенос трансформации с matrix и position в вершины stl 
            //1. matrix трансформируется (клонируется без перемещения), position 0
            trans = trans.ClearTranslation();
            Dictionary<int, List<STLTriangle>> vt = new Dictionary<int, List<STLTriangle>>();
            foreach (KeyValuePair<int, List<STLTriangle>> kw in listBySurface)
            {
                vt.Add(kw.Key, new List<STLTriangle>());
                List<STLTriangle> though = kw.Value;
                foreach (STLTriangle tri in though)
                {
                    // Each triangle gets a new object with its own vectors; the old triangles
                    // leave with the old dictionary.
                    STLTriangle y = new STLTriangle();
                    y.p1 = new Vector3();
                    y.p2 = new Vector3();
                    y.p3 = new Vector3();
                    y.normal = new Vector3();
                    TransformPoint(ref tri.p1, out y.p1.X, out y.p1.Y, out y.p1.Z);
                    TransformPoint(ref tri.p2, out y.p2.X, out y.p2.Y, out y.p2.Z);
                    TransformPoint(ref tri.p3, out y.p3.X, out y.p3.Y, out y.p3.Z);

                    //вычисление нормали
                    float v1x = y.p2.X - y.p1.X;
                    float v1y = y.p2.Y - y.p1.Y;
                    float v1z = y.p2.Z - y.p1.Z;
                    float v2x = y.p3.X - y.p1.X;
                    float v2y = y.p3.Y - y.p1.Y;
                    float v2z = y.p3.Z - y.p1.Z;
                    y.normal.X = v1y * v2z - v1z * v2y;
                    y.normal.Y = v1z * v2x - v1x * v2z;
                    y.normal.Z = v1x * v2y - v1y * v2x;
                    Vector3.Normalize(ref y.normal, out y.normal); //сомостоятельное вычисление, т.к. в версии массива нормаль интерполируется
                    vt[kw.Key].Add(y);
                }
                // Each surface's triangles are sorted with STLTriangleComparer, so triangle order
                // changes here and list is rebuilt in the new order.
                STLTriangleComparer comparer = new STLTriangleComparer(); //на больших моделях сортировка занимает
                vt[kw.Key].Sort(comparer);
            }
            // Rotation and scale now live in the vertices, so they return to neutral values.
            Rotation.x = Rotation.y = Rotation.z = 0;
            Scale.x = Scale.y = Scale.z = 1;

            // Cached mesh arrays and buffer references are dropped because they describe the old
            // vertices.
            transMeshArrays?.Clear();
            solidMeshArrays?.Clear();
            transBufs = null;
            solidBufs = null;

            listBySurface.Clear(); //удаляем ссылки на структуру List<>, а иначе remove не работает
            listBySurface = null;
            listBySurface = vt.ToDictionary(x => x.Key, x => x.Value);
            vt.Clear();
            vt = null;

            // list is rebuilt from the new dictionary so both again reference the same triangle
            // objects.
            list = this.listBySurface.Values.SelectMany(x => x).ToList();
            trans = Matrix4.Identity;
        }

        /// <summary>
        /// Bakes the whole trans, translation included, into every vertex and resets Position,
        /// rotation and scale, so the placed model looks the same afterwards. vecMul puts each
        /// vertex into a reusable (x, y, z, 1) vector and multiplies it on the left of a copy of
        /// trans. Each triangle's normal, plane number and plane colour are passed through
        /// unchanged.
        /// </summary>
        public void saveSTLtransformation_Shaders()
        {
            Vector4 coord4 = new Vector4(0, 0, 0, 1);
            Matrix4 tr = trans;
            Vector4 vecMul(ref Vector3 vc3)
            {
                coord4.Xyz = vc3;
                return coord4 * tr;
            }
            listBySurface = listBySurface.ToDictionary(kw => kw.Key, kw => kw.Value.Select(x => new STLTriangle(
                new Vector3() { X = vecMul(ref x.p1).X, Y = vecMul(ref x.p1).Y, Z = vecMul(ref x.p1).Z },
                new Vector3() { X = vecMul(ref x.p2).X, Y = vecMul(ref x.p2).Y, Z = vecMul(ref x.p2).Z },
                new Vector3() { X = vecMul(ref x.p3).X, Y = vecMul(ref x.p3).Y, Z = vecMul(ref x.p3).Z },
                x.normal,
                x.numberPlane,
                x.colorPlane
            )).ToList());
            List<STLTriangle> ld = listBySurface.Values.SelectMany(x => x).ToList();

            // Position is zeroed because its translation is now part of the vertices.
            Position.x = Position.y = Position.z = 0;
            Rotation.x = Rotation.y = Rotation.z = 0;
            Scale.x = Scale.y = Scale.z = 1;
            list.Clear();
            list = null;
            list = ld;
            ld = null;

            trans = Matrix4.Identity;
        }

        /// <summary>
        /// Converts a quaternion into three angles in degrees, returned as (roll, pitch, yaw). unit
        /// is the squared length, so the formulas also work for unnormalised input. Past 0.499 ×
        /// unit in either direction, near the ±0.5 limit of a unit quaternion, yaw is fixed at ±90°
        /// and roll at 0 instead of using the general formulas. Example: the identity quaternion (W
        /// 1) gives test 0 and angles (0, 0, 0).
        /// </summary>
        public Vector3 GetAngles(Quaternion q)
        {
            double roll, pitch, yaw;
            double sqw = q.W * q.W;
            double sqx = q.X * q.X;
            double sqy = q.Y * q.Y;
            double sqz = q.Z * q.Z;
            double unit = sqx + sqy + sqz + sqw; // if normalised is one, otherwise is correction factor
            double test = q.X * q.Y + q.Z * q.W;
            if (test > 0.499 * unit)
            { // singularity at north pole
                pitch = 2 * Math.Atan2(q.X, q.W);
                yaw = Math.PI / 2;
                roll = 0;
                return new Vector3((float)(roll * 180.0 / Math.PI), (float)(pitch * 180.0 / Math.PI), (float)(yaw * 180.0 / Math.PI));
            }
            if (test < -0.499 * unit)
            { // singularity at south pole
                pitch = -2 * Math.Atan2(q.X, q.W);
                yaw = -Math.PI / 2;
                roll = 0;
                return new Vector3((float)(roll * 180.0 / Math.PI), (float)(pitch * 180.0 / Math.PI), (float)(yaw * 180.0 / Math.PI));
            }
            // General case: yaw comes from asin(2 · test / unit), pitch and roll from atan2 of the
            // matching products.
            pitch = Math.Atan2(2 * q.Y * q.W - 2 * q.X * q.Z, sqx - sqy - sqz + sqw);
            yaw = Math.Asin(2 * test / unit);
            roll = Math.Atan2(2 * q.X * q.W - 2 * q.Y * q.Z, -sqx + sqy - sqz + sqw);
            return new Vector3((float)(roll * 180.0 / Math.PI), (float)(pitch * 180.0 / Math.PI), (float)(yaw * 180.0 / Math.PI));
        }

        //вычисление определяющих вершин и их координат только в нулевом STL-поверхности, использовать нужно вместо UpdateBoundingBoxNEW
        public void RecalculationInNegativeZone()
        {
            // Recomputes the NegativeZ bounds from the part of the placed model at or above z = 0.
            // vecMul multiplies a reusable (x, y, z, 1) vector by a copy of trans. Only triangles
            // crossing z = 0 or lying fully at or above it contribute; triangles fully below are
            // ignored. ld1 is a lazy query, so each filter runs the transform again.
            Vector4 coordZ = new Vector4(0, 0, 0, 1);
            Matrix4 tr = Matrix4.Identity;
            tr = trans;
            Vector4 vecMul(ref Vector3 vc3)
            {
                coordZ.Xyz = vc3;
                return coordZ * tr;
            }
            IEnumerable<STLTriangle> ld1 = list.Select(x => new STLTriangle(
                new Vector3() { X = vecMul(ref x.p1).X, Y = vecMul(ref x.p1).Y, Z = vecMul(ref x.p1).Z },
                new Vector3() { X = vecMul(ref x.p2).X, Y = vecMul(ref x.p2).Y, Z = vecMul(ref x.p2).Z },
                new Vector3() { X = vecMul(ref x.p3).X, Y = vecMul(ref x.p3).Y, Z = vecMul(ref x.p3).Z }
            ));

            //треугольники только от -ve до +ve
            IEnumerable<STLTriangle> ld1m = ld1.Where(z => (z.p1.Z >= 0 && (z.p2.Z < 0 || z.p3.Z < 0)) || (z.p2.Z >= 0 && (z.p1.Z < 0 || z.p3.Z < 0)) || (z.p3.Z >= 0 && (z.p1.Z < 0 || z.p2.Z < 0)));

            //треугольники только в +ve Z , необходимо их обработать отдельно, потому что попадают в выборку по горизонтальным линиям как NaN                
            IEnumerable<STLTriangle> ld1mp = ld1.Where(z => z.p1.Z >= 0 && z.p2.Z >= 0 && z.p3.Z >= 0);

            Vector3 v3;
            v3 = new Vector3();

            // Arguments follow the order nozzle, xMax, xMin, yMax, yMin, zMax, zMin, so every
            // maximum starts at float.MinValue and every minimum at float.MaxValue, and the first
            // CheckMinMax sets real values.
            STLInfo newBoundsInfo = new STLInfo(0, float.MinValue, float.MaxValue, float.MinValue, float.MaxValue, float.MinValue, float.MaxValue);

            // For a crossing triangle each edge is cut at z = 0 and hits are added, skipping the
            // MaxValue vector IntersectZeroPlane returns for edges that miss; vertices at or above
            // zero are added too, giving the outline of the clipped triangle. Example: an edge
            // from z -2 to z 2 adds its midpoint.
            foreach (STLTriangle q in ld1m)
            {
                v3 = IntersectZeroPlane(ref q.p1, ref q.p2);
                if (v3.Z != float.MaxValue)
                    newBoundsInfo.CheckMinMax(v3);
                v3 = IntersectZeroPlane(ref q.p1, ref q.p3);
                if (v3.Z != float.MaxValue)
                    newBoundsInfo.CheckMinMax(v3);
                v3 = IntersectZeroPlane(ref q.p2, ref q.p3);
                if (v3.Z != float.MaxValue)
                    newBoundsInfo.CheckMinMax(v3);
                if (q.p1.Z >= 0)
                    newBoundsInfo.CheckMinMax(q.p1);
                if (q.p2.Z >= 0)
                    newBoundsInfo.CheckMinMax(q.p2);
                if (q.p3.Z >= 0)
                    newBoundsInfo.CheckMinMax(q.p3);
            }
            // Triangles fully at or above zero never pass the crossing filter, so they are handled
            // here and all three vertices count.
            foreach (STLTriangle q in ld1mp)
            {
                v3 = q.p1;
                newBoundsInfo.CheckMinMax(v3);
                v3 = q.p2;
                newBoundsInfo.CheckMinMax(v3);
                v3 = q.p3;
                newBoundsInfo.CheckMinMax(v3);
            }

            xMinNegativeZ = newBoundsInfo.xMin;
            xMaxNegativeZ = newBoundsInfo.xMax;
            yMinNegativeZ = newBoundsInfo.yMin;
            yMaxNegativeZ = newBoundsInfo.yMax;
            // The bottom is fixed at 0 since everything below was cut away.
            zMinNegativeZ = 0;
            zMaxNegativeZ = newBoundsInfo.zMax;
        }

        /// <summary>
        /// Keeps the rotation and scale part of trans and replaces its translation with Position.
        /// Because OpenTK multiplies points on the left, the translation applies after rotation and
        /// scale. Example: Position (5, 0, 0) moves every placed point 5 along x.
        /// </summary>
        public void UpdateMatrix()
        {
            trans = trans.ClearTranslation();
            trans *= Matrix4.CreateTranslation(Position.x, Position.y, Position.z);
        }

        /// <summary>
        /// Moves the cached bounds by Position's dx, dy and dz instead of rescanning vertices,
        /// which matches a rescan only when the model has just been translated by exactly those
        /// amounts.
        /// </summary>
        public void UpdateBoundingBoxNEW()
        {
            UpdateMatrix();
            xMin += Position.dx;
            xMax += Position.dx;
            yMin += Position.dy;
            yMax += Position.dy;
            zMin += Position.dz;
            zMax += Position.dz;
            xMinNegativeZ += Position.dx;
            xMaxNegativeZ += Position.dx;
            yMinNegativeZ += Position.dy;
            yMaxNegativeZ += Position.dy;
            zMinNegativeZ += Position.dz;
            zMaxNegativeZ += Position.dz;
        }

        /// <summary>
        /// Включение/выключение пересчета AABB
        /// </summary>
        /// <param name="value"></param>
        public void EnableAABBUpdates(bool value)
        {
            _aabbUpdates = value;
        }

        /// <summary>
        /// Chooses how to refresh the bounds: nothing when updates are off, the shift-only update
        /// when isLoading is false, and a full rescan otherwise, which is the default.
        /// </summary>
        public void TryToUpdateBoundingBox(bool isLoading = true)
        {
            if (!_aabbUpdates)
            {
                return;
            }

            if (!isLoading)
            {
                UpdateBoundingBoxNEW();
                return;
            }

            ForceUpdateBoundingBox();
        }

        //оптимизированный метод, но алгоритм тормозной для современных САПР
        public void ForceUpdateBoundingBox()
        {
            // Full rescan: extremes are reset, every vertex of list passes through trans, and with
            // an empty list the bounds stay at MaxValue and MinValue.
            UpdateMatrix();
            xMin = yMin = zMin = float.MaxValue;
            xMax = yMax = zMax = float.MinValue;
            xMinNegativeZ = yMinNegativeZ = zMinNegativeZ = float.MaxValue;
            xMaxNegativeZ = yMaxNegativeZ = zMaxNegativeZ = float.MinValue;

            foreach (STLTriangle tri in list)
            {
                includePoint(ref tri.p1);
                includePoint(ref tri.p2);
                includePoint(ref tri.p3);
            }

            // Optimize negative z location
            if (ZOffset < 0)
            {
                // With a negative ZOffset part of the model sits below z = 0, so the NegativeZ
                // bounds are recomputed from the part at or above it.
                RecalculationInNegativeZone();
            }
        }

        /// <summary>
        /// Transforms one vertex by trans and widens the placed bounds. Unless the point is below
        /// zero with a negative ZOffset, the NegativeZ bounds are set to the overall bounds so far,
        /// so with ZOffset 0 or above the two boxes end equal.
        /// </summary>
        private void includePoint(ref Vector3 v)
        {
            float nx, ny, nz;
            // Dotting with columns 0 to 2 of trans equals multiplying the row vector (x, y, z, 1)
            // by trans; the w column is not used.
            Vector4 coordZ = new Vector4(v, 1);
            nx = Vector4.Dot(trans.Column0, coordZ);
            ny = Vector4.Dot(trans.Column1, coordZ);
            nz = Vector4.Dot(trans.Column2, coordZ);

            xMin = Math.Min(xMin, nx);
            xMax = Math.Max(xMax, nx);
            yMin = Math.Min(yMin, ny);
            yMax = Math.Max(yMax, ny);
            zMin = Math.Min(zMin, nz);
            zMax = Math.Max(zMax, nz);

            if (ZOffset < 0 && nz < 0) return;

            xMinNegativeZ = xMin;
            xMaxNegativeZ = xMax;
            yMinNegativeZ = yMin;
            yMaxNegativeZ = yMax;
            zMinNegativeZ = zMin;
            zMaxNegativeZ = zMax;
        }

        /// <summary>
        /// Maps a local vertex to placed coordinates with the current trans; callers needing
        /// Position included run UpdateMatrix first.
        /// </summary>
        public FPoint3 TransformPoint(Vector3 v)
        {
            Vector4 v4 = new Vector4(v, 1);
            float nx = Vector4.Dot(trans.Column0, v4);
            float ny = Vector4.Dot(trans.Column1, v4);
            float nz = Vector4.Dot(trans.Column2, v4);
            return new FPoint3(nx, ny, nz);
        }

        public void TransformPoint(ref Vector3 v, out float x, out float y, out float z)
        {
            Vector4 v4 = new Vector4(v, 1);
            x = Vector4.Dot(trans.Column0, v4);
            y = Vector4.Dot(trans.Column1, v4);
            z = Vector4.Dot(trans.Column2, v4);
        }

        /// <summary>
        /// Same calculation with invTrans, so the result is meaningful only when invTrans holds the
        /// inverse of the current trans.
        /// </summary>
        public void ReverseTransformPoint(ref Vector3 v, out float x, out float y, out float z)
        {
            Vector4 v4 = new Vector4(v, 1);
            x = Vector4.Dot(invTrans.Column0, v4);
            y = Vector4.Dot(invTrans.Column1, v4);
            z = Vector4.Dot(invTrans.Column2, v4);
        }

        /// <summary>
        /// Builds the fixed-function arrays: each surface goes into the solid or the transparent
        /// MeshArrays, every triangle gets three unshared vertices with its face normal, and vertex
        /// indices count separately per array through lastSolidPos and lastTransPos so each index
        /// list addresses its own vertices. Plane numbering runs first because plane colours come
        /// from numberPlane.
        /// </summary>
        private void FillMesh()
        {
            FindPlanesAndNumberThem();
            //generate mesh to draw
            transMeshArrays = new MeshArrays();
            solidMeshArrays = new MeshArrays();
            int pos = 0;
            int lastTransPos = 0;
            int lastSolidPos = 0;
            MeshArrays dest;

            // The palette is built once, with maxNumberOfObjectPlanes + 1 entries.
            if (colorsOfPlanes == null)
            {
                colorsOfPlanes = new List<Color>();
                for (int i = 1; i < Global.maxNumberOfObjectPlanes + 2; i++)
                {
                    colorsOfPlanes.Add(Color.FromArgb(i));
                }
            }

            if (initialPlaneColors == null)
            {
                initialPlaneColors = new List<int>();
            }

            // initialPlaneColors is filled only on a build that finds it empty, so later rebuilds
            // keep the first plane-colour order.
            bool isFillInitialPlaneColors = initialPlaneColors.Count == 0;
            foreach (KeyValuePair<int, List<STLTriangle>> kw in listBySurface)
            {
                // A surface is solid when opacity is not allowed, when the whole model (volume 0)
                // is selected, or when this surface is in selected_volumes and the model is
                // Selected; && binds tighter than ||.
                bool isSolid = !GlobalAccountManager.Instance.AllowModelsOpacity || selected_volumes.Contains(0) || selected_volumes.Contains(kw.Key) && Selected;
                // Selected surfaces pass NozzleIndex + 10 to ColorToRgba32, which maps 11 to 13 to
                // highlight colours. Example: a selected surface on nozzle 2 passes 12, giving red
                // when drawn solid. SubSurfaces is indexed directly, so each surface key must be
                // present.
                int color = ColorToRgba32(selected_volumes.Contains(kw.Key) && Selected ? SubSurfaces[kw.Key].NozzleIndex + 10 : SubSurfaces[kw.Key].NozzleIndex, !GlobalAccountManager.Instance.AllowModelsOpacity || selected_volumes.Contains(0));
                int volumeColor = GetVolumeColor(!GlobalAccountManager.Instance.AllowModelsOpacity || selected_volumes.Contains(0));
                // pos resumes where the chosen array left off.
                if (isSolid)
                {
                    pos = lastSolidPos;
                    dest = solidMeshArrays;
                }
                else
                {
                    pos = lastTransPos;
                    dest = transMeshArrays;
                }
                foreach (STLTriangle t in kw.Value)
                {
                    Color colorPlane = colorsOfPlanes[t.numberPlane];
                    int colorRgba32 = ColorToRgba32(Color.FromArgb((int)colorPlane.A, (int)colorPlane.R, (int)colorPlane.G, (int)colorPlane.B));
                    // Three entries per triangle, one per vertex, and only for solid surfaces,
                    // matching the solid vertex order that Draw's hover matching relies on.
                    if (isFillInitialPlaneColors && isSolid)
                    {
                        initialPlaneColors.Add(colorRgba32);
                        initialPlaneColors.Add(colorRgba32);
                        initialPlaneColors.Add(colorRgba32);
                    }
                    // Indices are simply pos, pos + 1 and pos + 2 because triangles share no
                    // vertices.
                    dest.triangles.Add(pos);
                    dest.triangles.Add(pos + 1);
                    dest.triangles.Add(pos + 2);
                    // STLVolume models use the global volume colour instead of the nozzle colour.
                    if (this is STLVolume)
                    {
                        dest.glColors.Add(volumeColor);
                        dest.glColors.Add(volumeColor);
                        dest.glColors.Add(volumeColor);
                    }
                    else
                    {
                        dest.glColors.Add(color);
                        dest.glColors.Add(color);
                        dest.glColors.Add(color);
                    }
                    // The face normal is repeated for each vertex, giving flat shading.
                    dest.normals.Add(t.normal.X);
                    dest.normals.Add(t.normal.Y);
                    dest.normals.Add(t.normal.Z);
                    dest.normals.Add(t.normal.X);
                    dest.normals.Add(t.normal.Y);
                    dest.normals.Add(t.normal.Z);
                    dest.normals.Add(t.normal.X);
                    dest.normals.Add(t.normal.Y);
                    dest.normals.Add(t.normal.Z);
                    dest.points.Add(t.p1.X);
                    dest.points.Add(t.p1.Y);
                    dest.points.Add(t.p1.Z);
                    dest.points.Add(t.p2.X);
                    dest.points.Add(t.p2.Y);
                    dest.points.Add(t.p2.Z);
                    dest.points.Add(t.p3.X);
                    dest.points.Add(t.p3.Y);
                    dest.points.Add(t.p3.Z);
                    pos += 3;
                }
                if (isSolid)
                {
                    lastSolidPos = pos;
                }
                else
                {
                    lastTransPos = pos;
                }
            }
        }

        /// <summary>
        /// Builds one array for the whole model in which every vertex carries its plane colour, and
        /// stores each triangle's colour in colorPlane. The result becomes bmpMeshArrays, drawn by
        /// Draw_BmpBuffer.
        /// </summary>
        private void FillMeshFlat()
        {
            FindPlanesAndNumberThem();

            MeshArrays ma = new MeshArrays();
            MeshArrays dest;

            if (colorsOfPlanes == null)
            {
                colorsOfPlanes = new List<Color>();
                for (int i = 1; i < Global.maxNumberOfObjectPlanes + 2; i++)
                {
                    colorsOfPlanes.Add(Color.FromArgb(i));
                }
            }
            lst.Clear();

            int pos = 0;
            foreach (var item in listBySurface)
            {
                int color = ColorToRgba32(selected_volumes.Contains(item.Key) && Selected ? SubSurfaces[item.Key].NozzleIndex + 10 : SubSurfaces[item.Key].NozzleIndex, !GlobalAccountManager.Instance.AllowModelsOpacity || selected_volumes.Contains(0));
                dest = ma;

                foreach (var t in item.Value)
                {
                    Color colorPlane = colorsOfPlanes[t.numberPlane];
                    t.colorPlane = colorPlane;

                    dest.triangles.Add(pos);
                    dest.triangles.Add(pos + 1);
                    dest.triangles.Add(pos + 2);
                    int colorRgba32 = ColorToRgba32(Color.FromArgb((int)colorPlane.A, (int)colorPlane.R, (int)colorPlane.G, (int)colorPlane.B));
                    dest.glColors.Add(colorRgba32);
                    dest.glColors.Add(colorRgba32);
                    dest.glColors.Add(colorRgba32);
                    dest.normals.Add(t.normal.X);
                    dest.normals.Add(t.normal.Y);
                    dest.normals.Add(t.normal.Z);
                    dest.normals.Add(t.normal.X);
                    dest.normals.Add(t.normal.Y);
                    dest.normals.Add(t.normal.Z);
                    dest.normals.Add(t.normal.X);
                    dest.normals.Add(t.normal.Y);
                    dest.normals.Add(t.normal.Z);
                    dest.points.Add(t.p1.X);
                    dest.points.Add(t.p1.Y);
                    dest.points.Add(t.p1.Z);
                    dest.points.Add(t.p2.X);
                    dest.points.Add(t.p2.Y);
                    dest.points.Add(t.p2.Z);
                    dest.points.Add(t.p3.X);
                    dest.points.Add(t.p3.Y);
                    dest.points.Add(t.p3.Z);
                    pos += 3;
                }
            }
            bmpMeshArrays = ma;
            // initialPlaneColors is taken from this array only when no list exists yet; it then
            // has one entry per vertex of the flat array.
            if (initialPlaneColors == null)
            {
                initialPlaneColors = new List<int>(ma.glColors);
            }
        }

        /// <summary>
        /// Runs FindPlanes from UtilsLibNetClass on a background task over caller-supplied triangle
        /// data of length ln. planes_is_find is cleared first and wait_FindPlanesAsync stays true
        /// until the call returns; EnterPlaneNumbersInTriangles must be called afterwards to apply
        /// the result.
        /// </summary>
        public async Task FindPlanesAsync(float[] arrTr, int ln, float[] ar_minmax)
        {
            planes_is_find = false;
            wait_FindPlanesAsync = true;
            UtilsLibNetClass ulib = new UtilsLibNetClass();
            // Result buffers are sized by ln, while EnterPlaneNumbersInTriangles reads one entry
            // per triangle of list, so ln must cover list.Count.
            arrPlanes = new int[ln];
            arrPlanesS = new float[ln];
            // res_findplanes is written on the background thread.
            await Task.Run(() =>
            {
                res_findplanes = ulib.FindPlanes(arrTr, ln, ar_minmax, arrPlanes, arrPlanesS, Global.maxNumberOfObjectPlanes, progress_finplanes);
            });
            wait_FindPlanesAsync = false;
        }

        /// <summary>
        /// Copies the background result into the triangles by list position and marks planes as
        /// found; with no pending result it returns without changes. The buffers are released
        /// afterwards, so a second call does nothing.
        /// </summary>
        public void EnterPlaneNumbersInTriangles()
        {
            if (arrPlanes == null) return;
            for (int i = 0; i < list.Count; i++)
            {
                list[i].numberPlane = arrPlanes[i];
            }

            planes_is_find = true;
            arrPlanes = null;
            arrPlanesS = null;
        }

        /// <summary>
        /// Point where segment begLine to endLine meets z = 0, or a vector filled with
        /// float.MaxValue when it does not. t is the fraction along the segment where z reaches 0;
        /// z from -2 to 2 gives t 0.5, the midpoint. A horizontal segment divides by zero, and the
        /// resulting infinity or NaN fails the range test, so the MaxValue vector comes back.
        /// </summary>
        internal static Vector3 IntersectZeroPlane(ref Vector3 begLine, ref Vector3 endLine)
        {
            Vector3 vMax = new Vector3(float.MaxValue);
            float t = -begLine.Z / (endLine.Z - begLine.Z);
            if (t >= 0.0f && t <= 1.0f)
            {
                vMax.X = begLine.X + t * (endLine.X - begLine.X);
                vMax.Y = begLine.Y + t * (endLine.Y - begLine.Y);
                vMax.Z = begLine.Z + t * (endLine.Z - begLine.Z);
            }

            return vMax;
        }

        /// <summary>
        /// Groups triangles of list into planes by rounded normal and rounded distance from the
        /// origin, sums each plane's area, and numbers the 100 largest planes 1 to 100 by
        /// descending area, the largest getting 1. Triangles of other planes keep their
        /// numberPlane. Works on local coordinates and runs once: planes_is_find stops later calls
        /// and is set even after a caught exception.
        /// </summary>
        public void FindPlanesAndNumberThem()
        {
            float Distance(Vector3 pv1, Vector3 pv2)
            {
                float ddx = pv1.X - pv2.X;
                float ddy = pv1.Y - pv2.Y;
                float ddz = pv1.Z - pv2.Z;
                return (float)Math.Sqrt(ddx * ddx + ddy * ddy + ddz * ddz);
            }

            // Distance from point (px, py, pz) to the plane a·x + b·y + c·z + d = 0, i.e. |a·px +
            // b·py + c·pz + d| divided by the length of (a, b, c); it is called with the origin.
            float shortest_distance(float px, float py, float pz, float pa, float pb, float pc, float pd)
            {
                pd = Math.Abs(pa * px + pb * py + pc * pz + pd);
                float norm = (float)Math.Sqrt(pa * pa + pb * pb + pc * pc);
                return pd / norm;
            }

            if (planes_is_find) return;

            // ji records which stage was running and appears in the message box caption if an
            // exception is caught.
            int ji = 0;
            try
            {

                // Sixteen floats per triangle: three vertices of x, y, z and a marker, then the
                // area (reusing the third marker slot), the rounded normal and the rounded plane
                // distance.
                float[] p = new float[list.Count * 4 * 4];

                ji = 27;
                int j = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    STLTriangle tri = list[i];
                    for (int pj = 1; pj <= 3; pj++)
                    {
                        p[j++] = tri[pj].X;
                        p[j++] = tri[pj].Y;
                        p[j++] = tri[pj].Z;
                        // Marker values -12346, -12347 and -12348; the third is overwritten by the
                        // area.
                        p[j++] = -12345 - pj;
                    }

                    // Skips the four trailing slots that the next loop fills.
                    j += 4;
                }

                for (int i = 0; i < p.Length; i += 16)
                {
                    ji = 3001;

                    //вычисление уравнения плоскости
                    float x1 = p[i + 4] - p[i];
                    float y1 = p[i + 4 + 1] - p[i + 1];
                    float z1 = p[i + 4 + 2] - p[i + 2];
                    float x2 = p[i + 8] - p[i];
                    float y2 = p[i + 8 + 1] - p[i + 1];
                    float z2 = p[i + 8 + 2] - p[i + 2];
                    // A, B and C form the cross product of the two edge vectors from the first
                    // vertex, and D places the plane through that vertex, so A·x + B·y + C·z + D =
                    // 0 holds on the triangle's plane.
                    float A = (y1 * z2) - (y2 * z1);
                    float B = (z1 * x2) - (z2 * x1);
                    float C = (x1 * y2) - (x2 * y1);
                    float D = (-A * p[i] - B * p[i + 1] - C * p[i + 2]);

                    // The shifted copy only feeds CalculateNormal; moving every vertex by the same
                    // amounts does not change the normal.
                    STLTriangle tri = new STLTriangle();
                    tri.p1 = new Vector3(p[i] + Math.Abs(xMin), p[i + 1] + Math.Abs(yMin), p[i + 2] + Math.Abs(zMin));
                    tri.p2 = new Vector3(p[i + 4] + Math.Abs(xMin), p[i + 5] + Math.Abs(yMin), p[i + 6] + Math.Abs(zMin));
                    tri.p3 = new Vector3(p[i + 8] + Math.Abs(xMin), p[i + 9] + Math.Abs(yMin), p[i + 10] + Math.Abs(zMin));
                    CalculateNormal(ref tri);
                    // Rounding to four decimals lets nearly parallel faces produce identical keys.
                    tri.normal.X = (float)Math.Round(tri.normal.X, 4);
                    tri.normal.Y = (float)Math.Round(tri.normal.Y, 4);
                    tri.normal.Z = (float)Math.Round(tri.normal.Z, 4);

                    Vector3 v1;
                    v1.X = p[i];
                    v1.Y = p[i + 1];
                    v1.Z = p[i + 2];
                    Vector3 v2;
                    v2.X = p[i + 4];
                    v2.Y = p[i + 5];
                    v2.Z = p[i + 6];
                    Vector3 v3;
                    v3.X = p[i + 8];
                    v3.Y = p[i + 9];
                    v3.Z = p[i + 10];

                    
                    float dAB = Math.Abs(Distance(v2, v1)); //расстояние  между v1 и v2
                    float dAC = Math.Abs(Distance(v3, v1)); //расстояние между v1 и v3
                    float dBC = Math.Abs(Distance(v2, v3)); //расстояние между v2 и v3
                    float halfPerimeterTriangle = (dAB + dAC + dBC) / 2;
                    // Area by Heron's formula from the three side lengths. Example: sides 3, 4 and
                    // 5 give half perimeter 6 and area √(6·3·2·1) = 6.
                    float areaTriangle = (float)Math.Sqrt(halfPerimeterTriangle * (halfPerimeterTriangle - dAB) * (halfPerimeterTriangle - dAC) * (halfPerimeterTriangle - dBC));

                    ji = 3002;
                    p[i + 11] = areaTriangle;
                    ji = 3003;
                    p[i + 12] = tri.normal.X;
                    p[i + 13] = tri.normal.Y;
                    p[i + 14] = tri.normal.Z;
                    // Plane distance from the origin, rounded to three decimals. Example: a face
                    // lying in z = 2 and facing up has normal (0, 0, 1) and distance 2.
                    p[i + 15] = (float)Math.Round(shortest_distance(0, 0, 0, A, B, C, D), 3);
                }

                ji = 3004;

                //метод взятый из STlTools
                int planesCount = -1;

                List<int> lIndP = new List<int>();
                List<InfoPlane> listPlanesWithAreaSurface = new List<InfoPlane>();

                // Maps a plane key to the index of the first triangle with that key; that index
                // stands for the plane.
                Dictionary<string, int> coordsPlanes = new Dictionary<string, int>();

                int a2 = 12;
                for (int i = 0; i < p.Length / 16; i++)
                {
                    // The key is the concatenated text of the rounded normal and distance,
                    // formatted with the current culture. Example: normal (0, 0, 1) with distance
                    // 2 gives "0012", while the same face pointing down gives "00-12", a different
                    // plane.
                    string s1 = p[a2].ToString() + p[a2 + 1].ToString() + p[a2 + 2].ToString() + p[a2 + 3].ToString();

                    if (!coordsPlanes.TryGetValue(s1, out planesCount))
                    {
                        coordsPlanes.Add(s1, i);
                        planesCount = i;
                    }

                    // lIndP holds each triangle's plane representative, in list order.
                    lIndP.Add(planesCount);

                    // Each triangle contributes its area to its plane's total.
                    listPlanesWithAreaSurface.Add(new InfoPlane()  { indexPlane = planesCount, volumePlane = p[a2 - 1] });
                   
                    a2 += 16;

                }

                //подсчет относительных наибольших суммарных площадей поверхности объектов (которые сходятся в одну плоскость)
                var maxResultWithTotal = (from x in listPlanesWithAreaSurface
                                         group x by x.indexPlane into planeGroup
                                         let total = planeGroup.Sum(x => x.volumePlane)
                                         orderby total descending
                                         select new { plane = planeGroup.Key, total }).ToList();

                var maxResultWithTotalOrder = maxResultWithTotal.OrderByDescending(x => x.total);

                // The 100 largest planes by total area; a plane's position in this list plus one
                // becomes its number.
                var maxResult = maxResultWithTotalOrder.Take(100).Select(x => x.plane).ToList();


                // On an empty list First() throws, the catch shows the message, and planes_is_find
                // is still set.
                int maxAreaPlaneIndex = maxResultWithTotalOrder.First().plane;

              
                if (true) {
                    for (int i = 0; i < lIndP.Count; i++)
                    {
                        if (maxResult.IndexOf(lIndP[i]) >= 0)
                        {
                            // Example: a triangle whose plane has the third largest total gets
                            // numberPlane 3.
                            list[i].numberPlane = maxResult.IndexOf(lIndP[i]) + 1;
                        }
                    }
                }

            }
            catch (Exception ae)
            {
                 // Any exception is reported in a message box with the stage code in the caption,
                 // and the method still marks planes as found.
                 MessageBox.Show(ae.Message, "Ошибка на строке: "+ji.ToString());
            }                    
            planes_is_find = true;
        }

        /// <summary>
        /// Formats with 99 fixed decimals and trims trailing zeros. Example: 1.5 gives "1.5", while
        /// 2 gives "2." because only zeros are trimmed. The decimal separator follows the current
        /// culture.
        /// </summary>
        internal static string FloatToString(float f)
        {
            return string.Format("{0:f99}", f).TrimEnd(new[] { '0' });
        }
        internal static float VectorLength(Vector3 v)
        {
            return (float)Math.Sqrt(v.X * v.X + v.Y * v.Y + v.Z * v.Z);
        }

        /// <summary>
        /// Scales to unit length; a zero vector stays zero instead of turning into NaN.
        /// </summary>
        internal static void NormalizeVector(ref Vector3 v)
        {
            float len = VectorLength(v);
            if (len == 0)
            {
                v.X = v.Y = 0;
                v.Z = 0;
                return;
            }
            v.X /= len;
            v.Y /= len;
            v.Z /= len;
        }

        internal static Vector3 CrossProduct(Vector3 vector1, Vector3 vector2)
        {
            return new Vector3(vector1.Y * vector2.Z - vector1.Z * vector2.Y, vector1.Z * vector2.X - vector1.X * vector2.Z, vector1.X * vector2.Y - vector1.Y * vector2.X);
        }
        /// <summary>
        /// Uses (p2 - p1) × (p3 - p2), which equals (p2 - p1) × (p3 - p1), so the direction matches
        /// the normals computed elsewhere in this class.
        /// </summary>
        internal static void CalculateNormal(ref STLTriangle tri)
        {
            Vector3 vectorA = Vector3.Subtract(tri.p2, tri.p1);
            Vector3 vectorB = Vector3.Subtract(tri.p3, tri.p2);
            tri.normal = CrossProduct(vectorA, vectorB);
            NormalizeVector(ref tri.normal);
        }

        /// <summary>
        /// Pairs a plane's representative triangle index with one triangle's area for the grouping
        /// query.
        /// </summary>
        public class InfoPlane
        {
            public int indexPlane = 0;
            public float volumePlane = 0f;
            
        }

        /// <summary>
        /// Shader counterpart of FillMesh: after plane numbering, lst is rebuilt with three records
        /// per triangle in listBySurface order, each carrying position, face normal, plane colour,
        /// nozzle and surface key. Each triangle's colorPlane is updated on the way.
        /// </summary>
        private void FillMesh_Shaders()
        {
            FindPlanesAndNumberThem();

            if (colorsOfPlanes == null)
            {
                colorsOfPlanes = new List<Color>();
                for (int i = 1; i < Global.maxNumberOfObjectPlanes + 2; i++)
                {
                    colorsOfPlanes.Add(Color.FromArgb(i));
                }
            }
            // lst is emptied so the rebuild does not append to old records.
            lst.Clear();

            // Caches the nozzle per surface key so SubSurfaces is searched once per surface;
            // nozzle values other than 1 and 2 are stored as 1.
            Dictionary<int, int> keyNozzlePairs = new Dictionary<int, int>();
            foreach (var item in listBySurface)
            {

                for (int i = 0; i < item.Value.Count; i++)
                {
                    STLTriangle t = item.Value[i];
                    Color colorPlane = colorsOfPlanes[t.numberPlane];
                    t.colorPlane = colorPlane;

                    int nozzleIndex = 1;
                    MeshSurface surface = null;
                    if (!keyNozzlePairs.TryGetValue(item.Key, out nozzleIndex))
                    {
                        if (!SubSurfaces.TryGetValue(item.Key, out surface))
                        {
                            keyNozzlePairs.Add(item.Key, 1);
                        }
                        else
                        {
                            nozzleIndex = surface.NozzleIndex;
                            if (nozzleIndex != 1 && nozzleIndex != 2)
                            {
                                nozzleIndex = 1;
                            }
                            keyNozzlePairs.Add(item.Key, nozzleIndex);
                        }
                    }
                    lst.Add(
                        new glInfo()
                        {
                            x = t.p1.X,
                            y = t.p1.Y,
                            z = t.p1.Z,
                            nx = t.normal.X,
                            ny = t.normal.Y,
                            nz = t.normal.Z,
                            r = colorPlane.R,
                            g = colorPlane.G,
                            b = colorPlane.B,
                            a = colorPlane.A,
                            nozzle = nozzleIndex,
                            shell = item.Key
                        }
                    );
                    lst.Add(
                        new glInfo()
                        {
                            x = t.p2.X,
                            y = t.p2.Y,
                            z = t.p2.Z,
                            nx = t.normal.X,
                            ny = t.normal.Y,
                            nz = t.normal.Z,
                            r = colorPlane.R,
                            g = colorPlane.G,
                            b = colorPlane.B,
                            a = colorPlane.A,
                            nozzle = nozzleIndex,
                            shell = item.Key
                        }
                    );
                    lst.Add(
                        new glInfo()
                        {
                            x = t.p3.X,
                            y = t.p3.Y,
                            z = t.p3.Z,
                            nx = t.normal.X,
                            ny = t.normal.Y,
                            nz = t.normal.Z,
                            r = colorPlane.R,
                            g = colorPlane.G,
                            b = colorPlane.B,
                            a = colorPlane.A,
                            nozzle = nozzleIndex,
                            shell = item.Key
                        }
                    );
                }
            }
        }

        /// <summary>
        /// One vertex record; Draw_Shaders writes its twelve floats in this field order into
        /// meshShaders._vertices.
        /// </summary>
        class glInfo
        {
            public float x;
            public float y;
            public float z;
            public float nx;
            public float ny;
            public float nz;
            public float r;
            public float g;
            public float b;
            public float a;
            public float nozzle;
            public float shell;

            public float[] array
            {
                get
                {
                    return new float[] { x, y, z, nx, ny, nz, r, g, b, a, nozzle, shell }; 
                }
                
            }
        }

        /// <summary>
        /// Shader drawing applies only when shaders are on and the main window is in model mode;
        /// any exception during painting is swallowed.
        /// </summary>
        public override void Paint()
        {
            try
            {
                if (Global.OpenGL.useShaders && Main.main.Mode == TaskBuilderMode.pmModel)
                    Paint_Shaders();
                else Paint_Previous();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// In shader model mode this draws the normal shader pass; otherwise it draws the flat
        /// buffer chosen by bmpBufferType.
        /// </summary>
        public override void Paint_BmpBuffer(int bmpBufferType = 0)
        {
            try
            {
                if (Global.OpenGL.useShaders && Main.main.Mode == TaskBuilderMode.pmModel)
                    Paint_Shaders();
                else Paint_Previous_BmpBuffer(bmpBufferType);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds lst and drops the vertex buffer when ForceRefresh or the view's updateCuts is
        /// set; Draw_Shaders then finds the cleared buffer and uploads again. Of the references
        /// passed, only triCnt is written. ForceRefresh is cleared after drawing.
        /// </summary>
        public void Paint_Shaders()
        {
            if (ForceRefresh || Main.main.threedview.updateCuts)
            {
                using (new HourGlass())
                {
                    BuffsClear_Shaders();
                    FillMesh_Shaders();
                }
            }
            Draw_Shaders(Global.OpenGL.drawMethod, solidMeshArrays, ref solidBufs, ref solidTriCnt, true);
            ForceRefresh = false;
        }

        /// <summary>
        /// Rebuilds the solid and transparent arrays when needed, then draws the solid pass before
        /// the transparent one; Draw writes depth only in the solid pass, so transparent surfaces
        /// are tested against solids without hiding each other.
        /// </summary>
        public void Paint_Previous()
        {
            if (ForceRefresh || Main.main.threedview.updateCuts)
            {
                using (new HourGlass())
                {
                    BuffsClear();
                    FillMesh();
                }
            }

            Draw(Global.OpenGL.drawMethod, solidMeshArrays, ref solidBufs, ref solidTriCnt, true);
            Draw(Global.OpenGL.drawMethod, transMeshArrays, ref transBufs, ref transTriCnt, false);

            ForceRefresh = false;
        }

        /// <summary>
        /// Rebuilds the flat arrays when asked to, when updateCuts is set, or when no buffers
        /// exist; old GL buffers are deleted first so Draw_BmpBuffer creates fresh ones from the
        /// new arrays.
        /// </summary>
        public void Paint_Previous_BmpBuffer(int bmpBufferType = 0)
        {
            if (Ad_ForceRefresh || Main.main.threedview.updateCuts || bmpBufs == null)
            {
                if (bmpBufs != null)
                {
                    GL.DeleteBuffers(bmpBufs.Length, bmpBufs);
                    bmpBufs = null;
                }
                using (new HourGlass())
                {
                    FillMeshFlat();
                }
            }

            Draw_BmpBuffer(bmpMeshArrays, ref bmpBufs, ref bmpTriCnt, true, bmpBufferType);
            Ad_ForceRefresh = false;
        }

        /// <summary>
        /// Drops the CPU arrays and deletes the fixed-function GL buffers.
        /// </summary>
        public void BuffsClear()
        {
            transMeshArrays?.Clear();
            solidMeshArrays?.Clear();
            ClearGL();
        }

        public void BuffsClear_Shaders()
        {
            ClearGL_Shaders();
        }

        /// <summary>
        /// Deletes the shader vertex buffer and marks it -1, which makes the next Draw_Shaders
        /// upload lst again.
        /// </summary>
        public void ClearGL_Shaders()
        {
            GL.DeleteBuffer(meshShaders._vertexBufferObject);
            meshShaders._vertexBufferObject = -1;
        }

        private void ClearGL()
        {
            if (transBufs != null)
            {
                GL.DeleteBuffers(transBufs.Length, transBufs);
                transBufs = null;
            }

            if (solidBufs != null)
            {
                GL.DeleteBuffers(solidBufs.Length, solidBufs);
                solidBufs = null;
            }
        }

        /// <summary>
        /// Packs a colour as A&lt;&lt;24 | B&lt;&lt;16 | G&lt;&lt;8 | R. On a little-endian machine
        /// the bytes lie in memory as R, G, B, A, the order GL.ColorPointer reads with four
        /// unsigned bytes. Example: Color.FromArgb(5) packs to 5 &lt;&lt; 16 = 327680.
        /// </summary>
        public static int ColorToRgba32(Color c)
        {
            return
                (int)c.A << 24 |
                (int)c.B << 16 |
                (int)c.G << 8 |
                (int)c.R;
        }

        /// <summary>
        /// Picks a packed colour from a nozzle index: 1 and 2 use the two nozzle colours, 3 their
        /// bitwise AND, and 11 to 13 are the same plus 10 for selected surfaces. For 1 to 3
        /// isOnlySolid keeps alpha at 255, otherwise alpha is 50; 11 to 13 always have alpha 255,
        /// and 11 and 12 turn red when solid. Any other index gives magenta.
        /// </summary>
        public static int ColorToRgba32(int extruder_index, bool isOnlySolid)
        {
            Color color;
            byte alpha = 255;
            switch (extruder_index)
            {
                case 11:
                    color = isOnlySolid ? Color.Red : MotionColors.GetInstance().ColorsByNozzle[0];
                    break;
                case 12:
                    color = isOnlySolid ? Color.Red : MotionColors.GetInstance().ColorsByNozzle[1];
                    break;
                case 13:
                    // The AND keeps only the bits set in both nozzle colours.
                    color = Color.FromArgb(MotionColors.GetInstance().ColorsByNozzle[0].ToArgb() & MotionColors.GetInstance().ColorsByNozzle[1].ToArgb());
                    break;
                case 1:
                    alpha = isOnlySolid ? (byte)255 : (byte)50;
                    color = MotionColors.GetInstance().ColorsByNozzle[0];
                    break;
                case 2:
                    alpha = isOnlySolid ? (byte)255 : (byte)50;
                    color = MotionColors.GetInstance().ColorsByNozzle[1];
                    break;
                case 3:
                    alpha = isOnlySolid ? (byte)255 : (byte)50;
                    color = Color.FromArgb(MotionColors.GetInstance().ColorsByNozzle[0].ToArgb() & MotionColors.GetInstance().ColorsByNozzle[1].ToArgb());
                    break;
                default:
                    color = Color.Magenta;
                    break;
            }
            return (int)alpha << 24 | (int)color.B << 16 | (int)color.G << 8 | (int)color.R;
        }

        /// <summary>
        /// Packs Global.OpenGL.volume_color with its own alpha in the same byte order as
        /// ColorToRgba32.
        /// </summary>
        public static int GetVolumeColor(bool isOnlySolid)
        {
            int alpha = Global.OpenGL.volume_color.A;
            Color color = Color.FromArgb((int)Global.OpenGL.volume_color.R, (int)Global.OpenGL.volume_color.G, (int)Global.OpenGL.volume_color.B);
            return alpha << 24 | (int)color.B << 16 | (int)color.G << 8 | (int)color.R;
        }

        /// <summary>
        /// Sets material and depth state, then builds shader vertex data from lst only when the
        /// vertex buffer was cleared (-1): twelve floats per vertex and countTriangles equal to
        /// vertices divided by 3, handed to meshShaders.LoadObjectGL. Every call then updates
        /// ZOffset and ZMin on meshShaders and renders, passing true for STLVolume models.
        /// </summary>
        public void Draw_Shaders(int method, MeshArrays meshArraysOld, ref int[] bufsOld, ref int triCnt, bool isSolidDraw)
        {
            GL.LightModel(LightModelParameter.LightModelTwoSide, 1);
            Color color = Color.Black;
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, convertColor(color));
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Emission, new OpenTK.Graphics.Color4(0, 0, 0, 0));
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Specular, new float[4] { 1.0f, 1.0f, 1.0f, 1F });
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Shininess, 50f);

            GL.Disable(EnableCap.CullFace);
            GL.Enable(EnableCap.Normalize);
            GL.DepthFunc(DepthFunction.Less);

            meshShaders.extruder_index = NozzleIndex;

            if (meshShaders._vertexBufferObject == -1)
            {
                // Twelve matches the field count of glInfo. Example: 300 records give 3600 floats
                // and 100 triangles.
                int nums_args_in_array = 12;
                meshShaders._vertices = new float[nums_args_in_array * lst.Count];

                int k = 0;
                for (int i = 0; i < lst.Count * nums_args_in_array; i += nums_args_in_array)
                {
                    meshShaders._vertices[i] = lst[k].x;
                    meshShaders._vertices[i + 1] = lst[k].y;
                    meshShaders._vertices[i + 2] = lst[k].z;
                    meshShaders._vertices[i + 3] = lst[k].nx;
                    meshShaders._vertices[i + 4] = lst[k].ny;
                    meshShaders._vertices[i + 5] = lst[k].nz;
                    meshShaders._vertices[i + 6] = lst[k].r;
                    meshShaders._vertices[i + 7] = lst[k].g;
                    meshShaders._vertices[i + 8] = lst[k].b;
                    meshShaders._vertices[i + 9] = lst[k].a;
                    meshShaders._vertices[i + 10] = lst[k].nozzle;
                    meshShaders._vertices[i + 11] = lst[k].shell;
                    k++;
                }
                meshShaders.countTriangles = lst.Count() / 3;
                
                meshShaders.minZ = 0.0f;
                meshShaders.lightColor = new Vector3(1f, 1f, 1f);
                meshShaders.LoadObjectGL();
                triCnt = meshShaders.countTriangles;
            }
            meshShaders.ZOffset = ZOffset;
            meshShaders.ZMin = zMin;
            if (this is STLVolume) meshShaders.RenderObjectGL(true);
            else meshShaders.RenderObjectGL(false);
        }


        /// <summary>
        /// Fixed-function drawing of one pass: method 2 uses VBOs kept across calls, method 1
        /// passes client arrays each call, method 0 uses immediate mode. Existing VBOs are deleted
        /// when another method is active. The early return needs both no buffers and empty arrays,
        /// so VBO drawing goes on after the arrays were cleared.
        /// </summary>
        public void Draw(int method, MeshArrays meshArrays, ref int[] bufs, ref int triCnt, bool isSolidDraw)
        {
            if (bufs == null && meshArrays.IsEmpty()) return;

            // Volume models never write depth and cull faces; other models write depth only in the
            // solid pass and draw both faces.
            if (this is STLVolume)
            {
                GL.DepthMask(false);
                GL.Enable(EnableCap.CullFace);
            }
            else
            {
                GL.DepthMask(isSolidDraw);
                GL.Disable(EnableCap.CullFace);
            }

            GL.LightModel(LightModelParameter.LightModelTwoSide, 1);
            Color color = Color.Black;
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, convertColor(color));
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Emission, new OpenTK.Graphics.Color4(0, 0, 0, 0));
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Specular, new float[4] { 1.0f, 1.0f, 1.0f, 1F });
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Shininess, 50f);
            GL.Enable(EnableCap.Normalize);
            GL.DepthFunc(DepthFunction.Less);

            if (bufs != null && method != 2)
            {
                GL.DeleteBuffers(bufs.Length, bufs);
                bufs = null;
            }

            if (method == 2)
            {
                if (bufs == null)
                {
                    // First upload: points and normals as floats, packed colours as ints with
                    // DynamicDraw since hover recolouring rewrites them, and the index list; sizes
                    // are element count × 4 bytes.
                    bufs = new int[4];
                    GL.GenBuffers(bufs.Length, bufs);

                    GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[0]);
                    GL.BufferData<float>(BufferTarget.ArrayBuffer, new System.IntPtr(meshArrays.points.Count * 4), meshArrays.points.ToArray(), BufferUsageHint.StaticDraw);

                    GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[1]);
                    GL.BufferData<float>(BufferTarget.ArrayBuffer, new System.IntPtr(meshArrays.normals.Count * 4), meshArrays.normals.ToArray(), BufferUsageHint.StaticDraw);

                    GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[2]);
                    GL.BufferData<int>(BufferTarget.ArrayBuffer, new System.IntPtr(meshArrays.glColors.Count * 4), meshArrays.glColors.ToArray(), BufferUsageHint.DynamicDraw);

                    GL.BindBuffer(BufferTarget.ElementArrayBuffer, bufs[3]);
                    GL.BufferData<int>(BufferTarget.ElementArrayBuffer, new System.IntPtr(meshArrays.triangles.Count * 4), meshArrays.triangles.ToArray(), BufferUsageHint.StaticDraw);

                    // Snapshots the colours as uploaded for this pass, and the index list, so
                    // hover changes can be undone.
                    if (isSolidDraw)
                    {
                        if (initialSolidColors == null) initialSolidColors = new List<int>(meshArrays.glColors);
                        else
                        {
                            initialSolidColors.Clear();
                            initialSolidColors.AddRange(meshArrays.glColors);
                        }
                    }
                    else
                    {
                        if (initialTransparentColors == null) initialTransparentColors = new List<int>(meshArrays.glColors);
                        else
                        {
                            initialTransparentColors.Clear();
                            initialTransparentColors.AddRange(meshArrays.glColors);
                        }
                    }

                    initialTriangles = new List<int>(meshArrays.triangles);

                    // triCnt is the index count, which DrawElements expects. The CPU arrays are
                    // cleared afterwards, so later calls draw from the buffers alone.
                    triCnt = meshArrays.triangles.Count;
                    meshArrays.Clear();
                }


                // Highlighting runs only in the solid pass and only when the hovered plane
                // changed: the solid colours are copied, every vertex whose plane colour equals
                // the hovered colour with alpha forced to 0 becomes planeHighlightColor, and the
                // list replaces the colour buffer. Example: plane 4 has palette colour
                // FromArgb(5), so vertices holding 327680 match. initialPlaneColors must follow
                // solid vertex order and be no longer than the solid colours.
                if (hoveredPlaneIdx > 0 & isSolidDraw)
                {
                    if (hoveredPlaneIdx != prevHoveredPlaneIdx)
                    {
                        GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[2]);
                        prevHoveredPlaneIdx = hoveredPlaneIdx;
                        int planeColor = ColorToRgba32(Color.FromArgb(0, hoveredPlaneColor.R, hoveredPlaneColor.G, hoveredPlaneColor.B));
                        hoveredPlaneColors.Clear();
                        hoveredPlaneColors.AddRange(initialSolidColors);
                        int index = 0;
                        foreach (int c in initialPlaneColors)
                        {
                            if (c == planeColor)
                            {
                                hoveredPlaneColors[index] = ColorToRgba32(planeHighlightColor);
                            }
                            index++;
                        }
                        GL.BufferSubData<int>(BufferTarget.ArrayBuffer, new System.IntPtr(0), new System.IntPtr(hoveredPlaneColors.Count * 4), hoveredPlaneColors.ToArray());
                    }
                }
                else if (hoveredPlaneIdx != prevHoveredPlaneIdx)
                {
                    // When the hover ends the pass writes its saved colours back.
                    // prevHoveredPlaneIdx is shared by both passes, so whichever pass sees the
                    // change first records it.
                    prevHoveredPlaneIdx = hoveredPlaneIdx;
                    GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[2]);
                    if (isSolidDraw)
                    {
                        GL.BufferSubData<int>(BufferTarget.ArrayBuffer, new System.IntPtr(0), new System.IntPtr(initialSolidColors.Count * 4), initialSolidColors.ToArray());
                    }
                    else
                    {
                        GL.BufferSubData<int>(BufferTarget.ArrayBuffer, new System.IntPtr(0), new System.IntPtr(initialTransparentColors.Count * 4), initialTransparentColors.ToArray());
                    }
                }

                // bind verts
                GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[0]);
                GL.VertexPointer(3, VertexPointerType.Float, 0, 0);
                GL.EnableClientState(ArrayCap.VertexArray);

                // bind norms
                GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[1]);
                GL.NormalPointer(NormalPointerType.Float, 0, 0);
                GL.EnableClientState(ArrayCap.NormalArray);

                // bind colors
                GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[2]);
                GL.ColorMaterial(MaterialFace.FrontAndBack, ColorMaterialParameter.AmbientAndDiffuse);
                // Stride 4 bytes: one packed int per vertex, read as four unsigned bytes.
                GL.ColorPointer(4, ColorPointerType.UnsignedByte, 4, (System.IntPtr)0);
                GL.EnableClientState(ArrayCap.ColorArray);

                GL.Enable(EnableCap.ColorMaterial);

                // draw object
                GL.BindBuffer(BufferTarget.ElementArrayBuffer, bufs[3]);
                GL.DrawElements(PrimitiveType.Triangles, triCnt, DrawElementsType.UnsignedInt, 0);

                // cleanup
                GL.Disable(EnableCap.ColorMaterial);

                GL.DisableClientState(ArrayCap.ColorArray);
                GL.DisableClientState(ArrayCap.VertexArray);
                GL.DisableClientState(ArrayCap.NormalArray);
            }
            else if (method == 1)
            {
                // Client arrays are copied from the lists on each call; faces are drawn only when
                // the showFaces setting is checked.
                GL.VertexPointer<float>(3, VertexPointerType.Float, 0, meshArrays.points.ToArray());
                GL.EnableClientState(ArrayCap.VertexArray);

                GL.NormalPointer<float>(NormalPointerType.Float, 0, meshArrays.normals.ToArray());
                GL.EnableClientState(ArrayCap.NormalArray);


                GL.ColorMaterial(MaterialFace.Front, ColorMaterialParameter.AmbientAndDiffuse);
                GL.ColorPointer<int>(4, ColorPointerType.UnsignedByte, 0, meshArrays.glColors.ToArray());
                GL.EnableClientState(ArrayCap.ColorArray);
                GL.Enable(EnableCap.ColorMaterial);

                if (Main.threeDSettings.showFaces.Checked)
                {
                    GL.DrawElements<int>(PrimitiveType.Triangles, meshArrays.triangles.Count, DrawElementsType.UnsignedInt, meshArrays.triangles.ToArray());
                }

                GL.Disable(EnableCap.ColorMaterial);

                GL.DisableClientState(ArrayCap.ColorArray);
                GL.DisableClientState(ArrayCap.VertexArray);
                GL.DisableClientState(ArrayCap.NormalArray);
            }
            else if (method == 0)
            {
                GL.ColorMaterial(MaterialFace.Front, ColorMaterialParameter.AmbientAndDiffuse);
                GL.Color4(new OpenTK.Graphics.Color4(color.R, color.G, color.B, color.A));
                GL.Enable(EnableCap.ColorMaterial);

                if (Main.threeDSettings.showFaces.Checked)
                {
                    GL.Begin(PrimitiveType.Triangles);
                    int triangles = meshArrays.triangles.Count;
                    for (int i = 0; i < triangles; i++)
                    {
                        // Each index names a vertex: its normal and point start at index × 3, and
                        // its packed colour is unpacked back into R, G, B and A bytes.
                        int i3 = meshArrays.triangles[i] * 3;
                        int uicolor = meshArrays.glColors[meshArrays.triangles[i]];
                        GL.Color4(new OpenTK.Graphics.Color4((byte)(uicolor & 0xff), (byte)((uicolor >> 8) & 0xff), (byte)((uicolor >> 16) & 0xff), (byte)(uicolor >> 24)));
                        GL.Normal3(meshArrays.normals[i3], meshArrays.normals[i3 + 1], meshArrays.normals[i3 + 2]);
                        GL.Vertex3(meshArrays.points[i3], meshArrays.points[i3 + 1], meshArrays.points[i3 + 2]);
                    }
                    GL.End();
                }

                GL.Disable(EnableCap.ColorMaterial);
            }

            // Restores line width, one-sided lighting and normalisation after every method.
            GL.LineWidth(1);
            GL.LightModel(LightModelParameter.LightModelTwoSide, 0);
            GL.Disable(EnableCap.Normalize);


        }

        /// <summary>
        /// Draws the flat pass with lighting off and depth writes on. Four buffers are built once:
        /// points, one object colour per vertex from indexObject, the plane colours from
        /// initialPlaneColors, and the indices. bmpBufferType 0 draws object colours, 1 plane
        /// colours, any other value no colour array. Lighting is enabled again at the end.
        /// </summary>
        public void Draw_BmpBuffer(MeshArrays meshArrays, ref int[] bufs, ref int triCnt, bool isSolidDraw, int bmpBufferType = 0)
        {
            if (bufs == null && meshArrays.IsEmpty()) return;
            GL.DepthMask(true);
            GL.Disable(EnableCap.Lighting);

            if (bufs == null)
            {
                bufs = new int[4];
                triCnt = meshArrays.triangles.Count;

                // Object colour from indexObject. Example: indexObject 7 packs FromArgb(7) to 7 <<
                // 16.
                int bkColor = ColorToRgba32(Color.FromArgb(indexObject));
                // Both colour buffers are sized from initialPlaneColors, so it must hold one entry
                // per vertex in points.
                int colorsCount = initialPlaneColors.Count;
                int[] cs = new int[colorsCount];
                for (int i = 0; i < colorsCount; i++)
                {
                    cs[i] = bkColor;
                }

                GL.GenBuffers(bufs.Length, bufs);

                GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[0]);
                GL.BufferData<float>(BufferTarget.ArrayBuffer, new System.IntPtr(meshArrays.points.Count * 4),
                    meshArrays.points.ToArray(), BufferUsageHint.StaticDraw);

                GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[1]);
                GL.BufferData<int>(BufferTarget.ArrayBuffer, new System.IntPtr(colorsCount * 4),
                    cs, BufferUsageHint.StaticDraw);

                GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[2]);
                GL.BufferData<int>(BufferTarget.ArrayBuffer, new System.IntPtr(colorsCount * 4),
                    initialPlaneColors.ToArray(), BufferUsageHint.StaticDraw);

                GL.BindBuffer(BufferTarget.ElementArrayBuffer, bufs[3]);
                GL.BufferData<int>(BufferTarget.ElementArrayBuffer, new System.IntPtr(meshArrays.triangles.Count * 4),
                    meshArrays.triangles.ToArray(), BufferUsageHint.StaticDraw);



            }

            // bind verts
            GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[0]);
            GL.VertexPointer(3, VertexPointerType.Float, 0, 0);
            GL.EnableClientState(ArrayCap.VertexArray);

            if (bmpBufferType == 0)
            {
                // bind colors
                GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[1]);

                GL.ColorMaterial(MaterialFace.FrontAndBack, ColorMaterialParameter.AmbientAndDiffuse);
                GL.ColorPointer(4, ColorPointerType.UnsignedByte, 4, (System.IntPtr)0);
                GL.EnableClientState(ArrayCap.ColorArray);

                GL.Enable(EnableCap.ColorMaterial);

                int sze = 0;
                GL.GetBufferParameter(BufferTarget.ArrayBuffer, BufferParameterName.BufferSize, out sze);
            }
            else if (bmpBufferType == 1)
            {
                GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[2]);
                GL.ColorMaterial(MaterialFace.FrontAndBack, ColorMaterialParameter.AmbientAndDiffuse);
                GL.ColorPointer(4, ColorPointerType.UnsignedByte, 4, (System.IntPtr)0);
                GL.EnableClientState(ArrayCap.ColorArray);

                GL.Enable(EnableCap.ColorMaterial);
                int szze = 0;
                GL.GetBufferParameter(BufferTarget.ArrayBuffer, BufferParameterName.BufferSize, out szze);
            }

            // draw object
            GL.BindBuffer(BufferTarget.ElementArrayBuffer, bufs[3]);
            GL.DrawElements(PrimitiveType.Triangles, triCnt, DrawElementsType.UnsignedInt, 0);

            // cleanup
            GL.Disable(EnableCap.ColorMaterial);

            GL.DisableClientState(ArrayCap.ColorArray);
            GL.DisableClientState(ArrayCap.VertexArray);
            GL.DisableClientState(ArrayCap.NormalArray);

            GL.LineWidth(1);
            GL.LightModel(LightModelParameter.LightModelTwoSide, 0);
            GL.Disable(EnableCap.Normalize);
            GL.Enable(EnableCap.Lighting);

        }

        /// <summary>
        /// Converts the byte channels of a drawing colour into an OpenTK colour.
        /// </summary>
        public OpenTK.Graphics.Color4 convertColor(Color col)
        {
            return new OpenTK.Graphics.Color4(col.R, col.G, col.B, col.A);
        }

        /// <summary>
        /// Releases the shader-side buffers and arrays through meshShaders.
        /// </summary>
        public void DeleteBuffersAndArrays()
        {
            meshShaders.DeleteBuffersAndArrays();
        }
    }
}
