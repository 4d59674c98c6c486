using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GenericUndoRedo;
using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Lists;
using LidorSystems.IntegralUI.Lists.Collections;
using OpenTK;
using TaskBuilder.model;
using TaskBuilder.view.utils;
using UtilsLibNet;

namespace TaskBuilder.view
{
    /// <summary>
    /// The model list of the model mode: opens STL and OBJ files into models on the plate (the ThreeDView cont), lists
    /// them with their parts and nozzles, keeps the list's selection and the 3D view's in step, and copies, merges,
    /// splits, removes, places and mirrors models with undo (Main.history). Slicing and the transformation forms are
    /// asked of the main window through events.
    /// </summary>
    public partial class STLComposer : UserControl
    {
        /// <summary>Space left between models placed side by side, in mm.</summary>
        private const float PlacementGap = 5;

        /// <summary>The plate: the models the 3D view shows in the model mode.</summary>
        public ThreeDView cont;

        /// <summary>The last automatic placement found no room for every model on the bed.</summary>
        public bool autosizeFailed = false;

        public event EventHandler<TransformationRequestType> TransformationRequest;
        public event EventHandler PrepareSlicing;
        public event EventHandler CancelSlicing;

        /// <summary>The name of a model off the print area is shown in italics.</summary>
        private Font outsideFont;

        /// <summary>The printer has one nozzle: the nozzle of a model or part can't be changed.</summary>
        private bool singleNozzle;

        public STLComposer()
        {
            InitializeComponent();
            cont = new ThreeDView(true);
            cont.eventObjectSelected += cont_eventObjectSelected;
            translate();
            updateEnabled();
        }

        private static UndoRedoHistory<STLTreeListView> History { get { return Main.main?.history; } }

        private static PrinterSettings Bed { get { return Main.printerSettings ?? new PrinterSettings(); } }

        private static void Update3D()
        {
            Main.main?.threedview?.UpdateChanges();
        }

        public void translate()
        {
            buttonAdd.Text = Trans.T("B_ADD_MODEL");
            buttonCopy.Text = Trans.T("B_COPY_MODEL");
            buttonMerge.Text = Trans.T("B_MERGE_MODELS");
            buttonSplit.Text = Trans.T("B_SPLIT_MODEL");
            buttonRemove.Text = Trans.T("B_REMOVE_MODEL");
            buttonClear.Text = Trans.T("B_CLEAR_PLATE");
            buttonAutoposition.Text = Trans.T("B_AUTOPOSITION");
            buttonMirror.Text = Trans.T("B_MIRROR_MODEL");
            buttonFlatRotate.Text = Trans.T("B_LAY_FLAT");
            buttonSlice.Text = Trans.T("B_SLICE");
            cancelButton.Text = Trans.T("B_CANCEL");
            openFileDialog.Filter = Trans.T("L_MODEL_FILES") + "|*.stl;*.obj";
            UpdateSTLDimensions();
            UpdateMinWidth();
        }

        #region Models and selection

        /// <summary>The selected models (a selected part selects its model).</summary>
        public List<STL> SelectedSTLs
        {
            get
            {
                return treeSTLObjects.SelectedNodes.Select(n => (n.Tag as IMeshSurface)?.LinkToSTL).Where(s => s != null).Distinct().ToList();
            }
        }

        public STL SelectedSTL { get { return SelectedSTLs.FirstOrDefault(); } }

        public int SelectedModelsCount { get { return SelectedSTLs.Count; } }

        public int ModelsCount { get { return cont.models.OfType<STL>().Count(); } }

        private IEnumerable<STL> Models { get { return cont.models.OfType<STL>(); } }

        private void treeSTLObjects_SelectionChanged(object sender, ObjectEventArgs e)
        {
            foreach (STL stl in Models)
            {
                List<TreeListViewNode> selected = treeSTLObjects.SelectedNodes.Where(n => (n.Tag as IMeshSurface)?.LinkToSTL == stl).ToList();
                bool wasSelected = stl.Selected;
                HashSet<int> volumes = new HashSet<int>();
                foreach (TreeListViewNode n in selected)
                    foreach (int i in (n.Tag as IMeshSurface).IsRoot ? new HashSet<int>() { 0 } : (n.Tag as IMeshSurface).GetSubSurfaceIndices())
                        volumes.Add(i);
                stl.Selected = selected.Count > 0;
                if (volumes.Count == 0) volumes.Add(0);
                if (wasSelected != stl.Selected || !volumes.SetEquals(stl.selected_volumes))
                {
                    stl.selected_volumes = volumes;
                    stl.ForceViewRegeneration();
                }
            }
            UpdateSTLDimensions();
            updateEnabled();
            Update3D();
        }

        private void cont_eventObjectSelected(ThreeDModel model)
        {
            STL stl = model as STL;
            bool add = (ModifierKeys & Keys.Control) != 0;
            if (stl == null)
            {
                if (!add) treeSTLObjects.SelectedNode = null;
            }
            else if (add)
            {
                stl.node.Selected = !stl.node.Selected;
            }
            else
            {
                treeSTLObjects.SelectedNode = stl.node;
            }
            treeSTLObjects_SelectionChanged(this, new ObjectEventArgs(stl));
        }

        public void SelectAll()
        {
            treeSTLObjects.SuspendUpdate();
            foreach (TreeListViewNode n in treeSTLObjects.Nodes)
                n.Selected = true;
            treeSTLObjects.ResumeUpdate();
            treeSTLObjects_SelectionChanged(this, new ObjectEventArgs(null));
        }

        /// <summary>Enables the buttons that need models or a selection.</summary>
        public void updateEnabled()
        {
            int selected = SelectedModelsCount;
            buttonCopy.Enabled = selected > 0;
            buttonMerge.Enabled = selected > 1;
            buttonSplit.Enabled = selected > 0;
            buttonRemove.Enabled = selected > 0;
            buttonMirror.Enabled = selected > 0;
            buttonFlatRotate.Enabled = selected > 0;
            buttonClear.Enabled = ModelsCount > 0;
            buttonAutoposition.Enabled = ModelsCount > 0;
            buttonSlice.Enabled = ModelsCount > 0;
        }

        /// <summary>Bounds, placement check and view of a model after a change; updateBounds: its bounds are recomputed.</summary>
        public void updateSTLState(STL stl, bool updateBounds)
        {
            if (updateBounds) stl.ForceUpdateBoundingBox();
            else stl.UpdateMatrix();
            PrinterSettings ps = Bed;
            stl.oldOutside = stl.outside;
            stl.outside = !STLInfo.IsInsideTable(new STLInfo(stl.NozzleIndex, stl.xMaxNegativeZ, stl.xMinNegativeZ, stl.yMaxNegativeZ, stl.yMinNegativeZ, stl.zMaxNegativeZ, stl.zMinNegativeZ), ps, 0);
            if (stl.node != null && stl.node.SubItems.Count > 0)
            {
                if (outsideFont == null) outsideFont = new Font(Font, FontStyle.Italic);
                stl.node.SubItems[0].FormatStyle.Font = stl.outside ? outsideFont : Font;
            }
            UpdateSTLDimensions();
            Update3D();
        }

        /// <summary>Shows the size of the selected models (of all when none is selected).</summary>
        public void UpdateSTLDimensions()
        {
            List<STL> models = SelectedSTLs;
            if (models.Count == 0) models = Models.ToList();
            if (models.Count == 0)
            {
                labelDimensions.Text = string.Empty;
                return;
            }
            float x = models.Max(m => m.xMax) - models.Min(m => m.xMin);
            float y = models.Max(m => m.yMax) - models.Min(m => m.yMin);
            float z = models.Max(m => m.zMax) - models.Min(m => m.zMin);
            labelDimensions.Text = string.Format("{0:F2} x {1:F2} x {2:F2} {3}", x, y, z, Trans.T("L_TASK_LENGTH_UNIT"));
        }

        /// <summary>A model's smallest wall width is to be worked out again.</summary>
        public void PrepareMinWidthCalc(STL stl)
        {
            stl.MinWidth = double.NaN;
            UpdateMinWidth();
        }

        /// <summary>Shows the smallest wall width known among the models.</summary>
        public void UpdateMinWidth()
        {
            List<double> widths = Models.Select(m => m.MinWidth).Where(w => !double.IsNaN(w)).ToList();
            labelMinWidth.Text = widths.Count == 0 ? string.Empty : string.Format("{0}: {1:F2} {2}", Trans.T("L_MIN_WIDTH"), widths.Min(), Trans.T("L_TASK_LENGTH_UNIT"));
        }

        #endregion

        #region Nodes

        private static void SetNozzleImages(TreeListViewNode node, int nozzleIndex)
        {
            while (node.SubItems.Count < 3) node.SubItems.Add(new TreeListViewSubItem());
            switch (nozzleIndex)
            {
                case 2:
                    node.SubItems[1].Value = 1;
                    node.SubItems[2].Value = 2;
                    node.SubItems[1].Image = global::TaskBuilder.Properties.Resources.N1Off_N2On_1;
                    node.SubItems[2].Image = global::TaskBuilder.Properties.Resources.N1On_Off__N2On_2;
                    break;
                case 3:
                    node.SubItems[1].Value = 0;
                    node.SubItems[2].Value = 2;
                    node.SubItems[1].Image = global::TaskBuilder.Properties.Resources.N1On_N2On_1;
                    node.SubItems[2].Image = global::TaskBuilder.Properties.Resources.N1On_Off__N2On_2;
                    break;
                default:
                    node.SubItems[1].Value = 0;
                    node.SubItems[2].Value = 3;
                    node.SubItems[1].Image = global::TaskBuilder.Properties.Resources.N1On_N2Off_1;
                    node.SubItems[2].Image = global::TaskBuilder.Properties.Resources.N1On_N2Off_2;
                    break;
            }
        }

        private static TreeListViewNode CreateNode(IMeshSurface surface)
        {
            TreeListViewNode node = new TreeListViewNode() { Tag = surface };
            node.SubItems.Add(new TreeListViewSubItem(surface.MeshName.Name));
            SetNozzleImages(node, surface.NozzleIndex);
            return node;
        }

        /// <summary>The part nodes of a model's node: its groups with their parts, and the parts outside a group.</summary>
        public void AddShellsToNode(TreeListViewNode node, STL stl)
        {
            node.Nodes.Clear();
            if (stl.SubSurfaces.Count <= 1 && stl.Groups.Count == 0) return;
            foreach (MeshSurface group in stl.Groups.Values)
            {
                TreeListViewNode groupNode = CreateNode(group);
                foreach (MeshSurface part in group.SubSurfaces.Values)
                    groupNode.Nodes.Add(CreateNode(part));
                node.Nodes.Add(groupNode);
            }
            foreach (MeshSurface part in stl.SubSurfaces.Values.Where(s => s.MeshSurfaceType != MeshSurfaceEnum.GroupChild))
                node.Nodes.Add(CreateNode(part));
        }

        private TreeListViewNode CreateModelNode(STL stl)
        {
            TreeListViewNode node = CreateNode(stl);
            stl.node = node;
            AddShellsToNode(node, stl);
            return node;
        }

        /// <summary>Shows the models' names and nozzles again.</summary>
        public void UpdateNodesTree()
        {
            treeSTLObjects.SuspendUpdate();
            foreach (TreeListViewNode node in treeSTLObjects.Nodes)
            {
                STL stl = (node.Tag as IMeshSurface).LinkToSTL;
                node.SubItems[0].Text = stl.MeshName.Name;
                SetNozzleImages(node, stl.NozzleIndex);
                AddShellsToNode(node, stl);
            }
            treeSTLObjects.ResumeUpdate();
        }

        /// <summary>On a printer with one nozzle (singleNozzle) every part is printed by nozzle 1.</summary>
        public void ChangeNodesAndSTL(bool singleNozzle)
        {
            this.singleNozzle = singleNozzle;
            if (singleNozzle)
            {
                foreach (STL stl in Models)
                {
                    stl.SetMeshExtruderIndex(stl, 1);
                    foreach (MeshSurface s in stl.SubSurfaces.Values) stl.SetMeshExtruderIndex(s, 1);
                    foreach (MeshSurface s in stl.Groups.Values) stl.SetMeshExtruderIndex(s, 1);
                    stl.ForceViewRegeneration();
                }
            }
            UpdateNodesTree();
            Update3D();
        }

        /// <summary>A click on a nozzle cell of a model or part gives it to the other nozzle (undoable).</summary>
        private void treeSTLObjects_MouseClick(object sender, MouseEventArgs e)
        {
            if (singleNozzle || e.Button != MouseButtons.Left) return;
            TreeListViewNode node = treeSTLObjects.GetNodeAt(e.Location);
            TreeListViewSubItem cell = treeSTLObjects.GetSubItem(node, e.Location);
            if (node == null || cell == null || (cell.Index != 1 && cell.Index != 2) || node.Level > 1 || !(cell.Value is int)) return;
            ThreeDControl control = Main.main?.threedview;
            if (control == null) return;
            int parentIndex = node.Parent == null ? -1 : node.Parent.Index;
            ChangeSoploSTLMemento change = new ChangeSoploSTLMemento(node.Level, parentIndex, node.Index, cell.Index, (int)cell.Value);
            History?.Do(change.Restore(new STLTreeListView(this, control)));
            treeSTLObjects_SelectionChanged(this, new ObjectEventArgs(node));
        }

        #endregion

        #region Opening models

        /// <summary>
        /// Reads a model file with the program's mesh loader: binary or ASCII STL, or OBJ. A file of another type is
        /// refused with NotSupportedException, a file that holds no such mesh with InvalidDataException.
        /// </summary>
        public STL LoadObject(string file, bool volume = false)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            if (ext != ".stl" && ext != ".obj")
                throw new NotSupportedException(file);
            byte[] bytes = File.ReadAllBytes(file);
            float[] minmax = new float[6];
            float[] triangles;
            float count;
            using (UtilsLibNetClass lib = new UtilsLibNetClass())
            {
                if (ext == ".obj")
                {
                    int n = lib.GetCountTrianglesOBJ(bytes);
                    triangles = new float[n * UtilsLibWrapper.FloatsPerTriangle];
                    count = n > 0 ? lib.LoadOBJ(bytes, triangles, n, minmax) : -1;
                }
                else if (bytes.Length >= 84 && 84L + 50L * BitConverter.ToUInt32(bytes, 80) == bytes.Length)
                {
                    triangles = new float[BitConverter.ToUInt32(bytes, 80) * UtilsLibWrapper.FloatsPerTriangle];
                    count = lib.LoadSTL(bytes, triangles, minmax);
                }
                else
                {
                    int n = lib.GetCountTrianglesASCII(bytes);
                    triangles = new float[n * UtilsLibWrapper.FloatsPerTriangle];
                    count = n > 0 ? lib.LoadSTL_ASCII(bytes, triangles, minmax) : -1;
                }
            }
            if (count <= 0)
                throw new InvalidDataException(file);

            STL stl = volume ? new STLVolume() : new STL();
            List<STLTriangle> list = new List<STLTriangle>((int)count);
            for (int i = 0; i < count; i++)
            {
                int b = i * UtilsLibWrapper.FloatsPerTriangle;
                list.Add(new STLTriangle(new Vector3(triangles[b + 3], triangles[b + 4], triangles[b + 5]),
                    new Vector3(triangles[b + 6], triangles[b + 7], triangles[b + 8]),
                    new Vector3(triangles[b + 9], triangles[b + 10], triangles[b + 11]),
                    new Vector3(triangles[b], triangles[b + 1], triangles[b + 2]), 0, Color.Empty));
            }
            stl.list = list;
            stl.listBySurface = new Dictionary<int, List<STLTriangle>>() { { 1, list } };
            stl.nShells = 1;
            stl.NozzleIndex = 1;
            stl.filename = file;
            stl.resetModifiedDate();
            stl.SetModelName(stl, false, true, Path.GetFileName(file));
            MeshSurface shell = new MeshSurface(stl, 1);
            shell.MeshName.Name = Trans.T("L_MODELS_SURFACES") + " 1";
            stl.SubSurfaces.Add(1, shell);

            // the flat faces the model can be laid on
            int triangleCount = (int)count;
            Task.Run(() => stl.FindPlanesAsync(triangles, triangleCount, minmax)).Wait();
            stl.EnterPlaneNumbersInTriangles();

            stl.ForceUpdateBoundingBox();
            return stl;
        }

        private void openAndAdd(string file, bool volume)
        {
            STL stl;
            try
            {
                stl = LoadObject(file, volume);
            }
            catch (Exception ex) when (ex is NotSupportedException || ex is InvalidDataException || ex is IOException)
            {
                MessageBox.Show(string.Format(Trans.T("MB_FILE_NOT_MESH") + "\n\"{0}\"", file), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            AddObject(stl);
        }

        public void openAndAddObject(string file)
        {
            openAndAdd(file, false);
        }

        /// <summary>Adds a support volume (STLVolume) read from a model file.</summary>
        public void openAndAddVolumeObject(string file)
        {
            openAndAdd(file, true);
        }

        /// <summary>Asks for model files and adds them.</summary>
        public void OpenModels()
        {
            if (openFileDialog.ShowDialog(this) != DialogResult.OK) return;
            foreach (string file in openFileDialog.FileNames)
                openAndAddObject(file);
        }

        /// <summary>Puts a model on the plate: on the bed's centre, or beside the others; it becomes the selection.</summary>
        public void AddObject(STL stl)
        {
            PrinterSettings ps = Bed;
            stl.Center(ps.BedLeft + ps.PrintAreaWidth / 2, ps.BedFront + ps.PrintAreaDepth / 2);
            stl.ForceUpdateBoundingBox();

            TreeListViewNode node = CreateModelNode(stl);
            treeSTLObjects.SuspendUpdate();
            treeSTLObjects.Nodes.Add(node);
            treeSTLObjects.ResumeUpdate();
            cont.models.AddLast(stl);
            if (ModelsCount > 1)
            {
                autosizeFailed = false;
                Autoposition(true);
            }
            History?.Do(new AddSTLMemento());
            treeSTLObjects.SelectedNode = node;
            treeSTLObjects_SelectionChanged(this, new ObjectEventArgs(node));
            updateSTLState(stl, true);
        }

        #endregion

        #region Jobs on the models

        /// <summary>
        /// Sets the models side by side in rows on the bed, the whole centred on it; autosizeFailed when they don't fit.
        /// Without force nothing is done after a placement that failed.
        /// </summary>
        public void Autoposition(bool force)
        {
            if (!force && autosizeFailed) return;
            List<STL> models = Models.ToList();
            if (models.Count == 0) return;
            PrinterSettings ps = Bed;
            foreach (STL stl in models)
            {
                stl.Land();
                stl.ForceUpdateBoundingBox();
            }
            // rows from the front, the deepest models first
            List<STL> order = models.OrderByDescending(m => m.yMax - m.yMin).ToList();
            List<List<STL>> rows = new List<List<STL>>();
            List<float> rowWidth = new List<float>(), rowDepth = new List<float>();
            foreach (STL stl in order)
            {
                float w = stl.xMax - stl.xMin, d = stl.yMax - stl.yMin;
                int r = rows.Count - 1;
                if (r < 0 || rowWidth[r] + PlacementGap + w > ps.PrintAreaWidth)
                {
                    rows.Add(new List<STL>());
                    rowWidth.Add(-PlacementGap);
                    rowDepth.Add(0);
                    r++;
                }
                rows[r].Add(stl);
                rowWidth[r] += PlacementGap + w;
                rowDepth[r] = Math.Max(rowDepth[r], d);
            }
            float totalDepth = rowDepth.Sum() + PlacementGap * (rows.Count - 1);
            autosizeFailed = totalDepth > ps.PrintAreaDepth || rowWidth.Any(w => w > ps.PrintAreaWidth);
            float y = ps.BedFront + (ps.PrintAreaDepth - totalDepth) / 2;
            for (int r = 0; r < rows.Count; r++)
            {
                float x = ps.BedLeft + (ps.PrintAreaWidth - rowWidth[r]) / 2;
                foreach (STL stl in rows[r])
                {
                    float w = stl.xMax - stl.xMin, d = stl.yMax - stl.yMin;
                    stl.Position.x += x - stl.xMin;
                    stl.Position.y += y + (rowDepth[r] - d) / 2 - stl.yMin;
                    updateSTLState(stl, true);
                    x += w + PlacementGap;
                }
                y += rowDepth[r] + PlacementGap;
            }
            Update3D();
        }

        /// <summary>Adds copies copies of each selected model, placed on the bed when autoposition, else beside.</summary>
        public void CreateCopies(int copies, bool autoposition)
        {
            List<STL> source = SelectedSTLs;
            if (source.Count == 0 || copies <= 0) return;
            History?.BeginCompoundDo();
            TreeListViewNode last = null;
            for (int c = 0; c < copies; c++)
            {
                foreach (STL stl in source)
                {
                    STL copy = stl.copySTL();
                    copy.ForceUpdateBoundingBox();
                    copy.ForceViewRegeneration(); // a copy has no mesh arrays yet; unselected, nothing else asks for them
                    last = CreateModelNode(copy);
                    treeSTLObjects.Nodes.Add(last);
                    cont.models.AddLast(copy);
                    History?.Do(new AddSTLMemento());
                    updateSTLState(copy, true);
                }
            }
            History?.EndCompoundDo();
            if (autoposition)
            {
                autosizeFailed = false;
                Autoposition(true);
            }
            if (last != null) treeSTLObjects.SelectedNode = last;
            treeSTLObjects_SelectionChanged(this, new ObjectEventArgs(last));
        }

        /// <summary>Opens the copy form for the selection.</summary>
        public void CopyModel()
        {
            if (SelectedModelsCount > 0)
                TransformationRequest?.Invoke(this, TransformationRequestType.Copy);
        }

        /// <summary>Mirrors the selected models along axis, each in its own place.</summary>
        public void MirrorModel(TransformationAxis axis)
        {
            foreach (STL stl in SelectedSTLs)
            {
                stl.UpdateMatrix();
                stl.ForceUpdateBoundingBox();
                if (Global.OpenGL.useShaders) stl.MirrorShaders(axis);
                else stl.Mirror(axis);
                stl.planes_is_find = false;
                stl.ForceViewRegeneration();
                updateSTLState(stl, true);
            }
            Update3D();
        }

        /// <summary>Removes the selected models (undoable); false when none is selected.</summary>
        public bool RemoveModels()
        {
            List<TreeListViewNode> nodes = treeSTLObjects.Nodes.Where(n => ((n.Tag as IMeshSurface).LinkToSTL).Selected).OrderByDescending(n => n.Index).ToList();
            if (nodes.Count == 0) return false;
            History?.BeginCompoundDo();
            treeSTLObjects.SuspendUpdate();
            foreach (TreeListViewNode node in nodes)
            {
                int index = node.Index;
                STL stl = (node.Tag as IMeshSurface).LinkToSTL;
                treeSTLObjects.Nodes.Remove(node);
                cont.models.Remove(stl);
                History?.Do(new RemoveSTLMemento(index, node));
            }
            treeSTLObjects.ResumeUpdate();
            History?.EndCompoundDo();
            autosizeFailed = false;
            treeSTLObjects_SelectionChanged(this, new ObjectEventArgs(null));
            UpdateMinWidth();
            return true;
        }

        /// <summary>Removes every model (undoable).</summary>
        public void ClearTable()
        {
            SelectAll();
            RemoveModels();
        }

        /// <summary>Joins the selected models into one new model, each as its own part (undoable).</summary>
        public void MergeModels()
        {
            List<STL> models = SelectedSTLs;
            if (models.Count < 2) return;
            foreach (STL stl in models) BakePlacement(stl);
            STL merged = models[0].copySTL();
            merged.Position = new Coord3D();
            merged.trans = Matrix4.Identity;
            foreach (STL stl in models.Skip(1))
                merged.CopyFromSTL(stl);
            merged.planes_is_find = false;
            merged.ForceUpdateBoundingBox();

            TreeListViewNodeCollection removed = new TreeListViewNodeCollection();
            List<int> removedIndexes = new List<int>();
            treeSTLObjects.SuspendUpdate();
            foreach (STL stl in models.OrderBy(m => m.node.Index))
            {
                removed.Add(stl.node);
                removedIndexes.Add(stl.node.Index);
            }
            foreach (STL stl in models.OrderByDescending(m => m.node.Index))
            {
                treeSTLObjects.Nodes.Remove(stl.node);
                cont.models.Remove(stl);
            }
            TreeListViewNode node = CreateModelNode(merged);
            treeSTLObjects.Nodes.Add(node);
            treeSTLObjects.ResumeUpdate();
            cont.models.AddLast(merged);
            TreeListViewNodeCollection added = new TreeListViewNodeCollection() { node };
            History?.Do(new SplitSTLMemento(removed, removedIndexes, added, new List<int>() { node.Index }));

            treeSTLObjects.SelectedNode = node;
            updateSTLState(merged, true);
            treeSTLObjects_SelectionChanged(this, new ObjectEventArgs(node));
            UpdateMinWidth();
        }

        /// <summary>Splits each selected model into its separate bodies (triangles joined by shared vertices).</summary>
        public void SplitModels()
        {
            foreach (STL stl in SelectedSTLs)
            {
                BakePlacement(stl);
                List<List<STLTriangle>> bodies = Bodies(stl.list);
                if (bodies.Count < 2) continue;
                TreeListViewNodeCollection removed = new TreeListViewNodeCollection();
                List<int> removedIndexes = new List<int>() { stl.node.Index };
                TreeListViewNode oldNode = stl.node;
                treeSTLObjects.Nodes.Remove(oldNode);
                cont.models.Remove(stl);
                removed.Add(oldNode);
                TreeListViewNodeCollection added = new TreeListViewNodeCollection();
                List<int> addedIndexes = new List<int>();
                int i = 1;
                foreach (List<STLTriangle> body in bodies)
                {
                    STL part = new STL();
                    part.list = body;
                    part.listBySurface = new Dictionary<int, List<STLTriangle>>() { { 1, body } };
                    part.nShells = 1;
                    part.NozzleIndex = stl.NozzleIndex;
                    part.filename = stl.filename;
                    part.SetModelName(part, false, true, stl.MeshName.Name + " (" + i++ + ")");
                    MeshSurface shell = new MeshSurface(part, 1);
                    shell.MeshName.Name = Trans.T("L_MODELS_SURFACES") + " 1";
                    part.SubSurfaces.Add(1, shell);
                    part.can_reload = false;
                    part.ForceUpdateBoundingBox();
                    part.ForceViewRegeneration();
                    TreeListViewNode node = CreateModelNode(part);
                    treeSTLObjects.Nodes.Add(node);
                    cont.models.AddLast(part);
                    addedIndexes.Add(node.Index);
                    added.Add(node);
                    updateSTLState(part, true);
                }
                History?.Do(new SplitSTLMemento(removed, removedIndexes, added, addedIndexes));
            }
            treeSTLObjects_SelectionChanged(this, new ObjectEventArgs(null));
            Update3D();
        }

        /// <summary>Moves a model's placement (its transformation and position) into its vertices.</summary>
        private static void BakePlacement(STL stl)
        {
            stl.UpdateMatrix();
            foreach (STLTriangle t in stl.list)
            {
                FPoint3ToVector(stl.TransformPoint(t.p1), out Vector3 a);
                FPoint3ToVector(stl.TransformPoint(t.p2), out Vector3 b);
                FPoint3ToVector(stl.TransformPoint(t.p3), out Vector3 c);
                t.p1 = a;
                t.p2 = b;
                t.p3 = c;
                Vector3 n = Vector3.Cross(b - a, c - a);
                t.normal = n.LengthSquared > 0 ? n.Normalized() : n;
            }
            stl.trans = Matrix4.Identity;
            stl.Position = new Coord3D();
            stl.Rotation = new Coord3D();
            stl.Scale = new Coord3D(1, 1, 1);
            stl.ForceUpdateBoundingBox();
            stl.ForceViewRegeneration();
        }

        private static List<List<STLTriangle>> Bodies(List<STLTriangle> triangles)
        {
            int[] parent = Enumerable.Range(0, triangles.Count).ToArray();
            int Find(int a) { while (parent[a] != a) a = parent[a] = parent[parent[a]]; return a; }
            Dictionary<Vector3, int> firstAt = new Dictionary<Vector3, int>();
            for (int i = 0; i < triangles.Count; i++)
            {
                foreach (Vector3 v in new[] { triangles[i].p1, triangles[i].p2, triangles[i].p3 })
                {
                    if (firstAt.TryGetValue(v, out int j)) parent[Find(i)] = Find(j);
                    else firstAt.Add(v, i);
                }
            }
            return Enumerable.Range(0, triangles.Count).GroupBy(Find).Select(g => g.Select(i => triangles[i]).ToList()).ToList();
        }

        /// <summary>Saves all models, placed as on the plate, into one binary STL file the user picks.</summary>
        public void SaveTable()
        {
            if (ModelsCount == 0) return;
            using (SaveFileDialog dialog = new SaveFileDialog() { Filter = "STL|*.stl", FileName = MakeTaskName() + ".stl" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                List<STLTriangle> all = new List<STLTriangle>();
                foreach (STL stl in Models)
                {
                    stl.UpdateMatrix();
                    foreach (STLTriangle t in stl.list)
                    {
                        FPoint3ToVector(stl.TransformPoint(t.p1), out Vector3 a);
                        FPoint3ToVector(stl.TransformPoint(t.p2), out Vector3 b);
                        FPoint3ToVector(stl.TransformPoint(t.p3), out Vector3 c);
                        all.Add(new STLTriangle(a, b, c));
                    }
                }
                using (BinaryWriter w = new BinaryWriter(File.Create(dialog.FileName)))
                {
                    w.Write(new byte[80]);
                    w.Write((uint)all.Count);
                    foreach (STLTriangle t in all)
                    {
                        foreach (Vector3 v in new[] { t.normal, t.p1, t.p2, t.p3 })
                        {
                            w.Write(v.X); w.Write(v.Y); w.Write(v.Z);
                        }
                        w.Write((ushort)0);
                    }
                }
            }
        }

        private static void FPoint3ToVector(Slicer.Engine.StlFormat.FPoint3 p, out Vector3 v)
        {
            v = new Vector3(p.x, p.y, p.z);
        }

        /// <summary>A task name from the models: the first model's name, with the number of the others.</summary>
        public string MakeTaskName()
        {
            List<STL> models = Models.ToList();
            if (models.Count == 0) return string.Empty;
            string name = Path.GetFileNameWithoutExtension(models[0].MeshName.Name);
            return models.Count == 1 ? name : name + " +" + (models.Count - 1);
        }

        public void deactivate_buttonFlatRotate()
        {
            buttonFlatRotate.Checked = false;
        }

        #endregion

        #region Buttons

        private void buttonAdd_Click(object sender, EventArgs e) { OpenModels(); }
        private void buttonCopy_Click(object sender, EventArgs e) { CopyModel(); }
        private void buttonMerge_Click(object sender, EventArgs e) { MergeModels(); }
        private void buttonSplit_Click(object sender, EventArgs e) { SplitModels(); }
        private void buttonRemove_Click(object sender, EventArgs e) { RemoveModels(); }
        private void buttonClear_Click(object sender, EventArgs e) { ClearTable(); }

        /// <summary>Shows the width and depth of the selected model's cut at half its height (Ctrl+Shift+J)</summary>
        public void SliceWidthCalc()
        {
            STL stl = SelectedSTL;
            if (stl == null)
                return;
            float z = 0.5f * (stl.zMin + stl.zMax);
            float xMin = float.MaxValue, xMax = float.MinValue, yMin = float.MaxValue, yMax = float.MinValue;
            foreach (STLTriangle tri in stl.list)
            {
                Vector3[] model = { tri.p1, tri.p2, tri.p3 }, p = new Vector3[3];
                for (int i = 0; i < 3; i++)
                    stl.TransformPoint(ref model[i], out p[i].X, out p[i].Y, out p[i].Z);
                for (int i = 0; i < 3; i++)
                {
                    Vector3 a = p[i], b = p[(i + 1) % 3];
                    if ((a.Z - z) * (b.Z - z) > 0 || a.Z == b.Z)
                        continue;
                    Vector3 c = a + (b - a) * ((z - a.Z) / (b.Z - a.Z));
                    xMin = Math.Min(xMin, c.X); xMax = Math.Max(xMax, c.X);
                    yMin = Math.Min(yMin, c.Y); yMax = Math.Max(yMax, c.Y);
                }
            }
            if (xMin > xMax)
                return;
            MessageBox.Show(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Z = {0:0.00} mm: {1:0.00} x {2:0.00} mm", z, xMax - xMin, yMax - yMin), stl.baseName);
        }

        private void buttonAutoposition_Click(object sender, EventArgs e)
        {
            autosizeFailed = false;
            Autoposition(true);
        }

        private void buttonMirror_Click(object sender, EventArgs e)
        {
            TransformationRequest?.Invoke(this, TransformationRequestType.Mirror);
        }

        private void buttonFlatRotate_Click(object sender, EventArgs e)
        {
            TransformationRequest?.Invoke(this, TransformationRequestType.FlatRotate);
            buttonFlatRotate.Checked = Global.modeFlateRotate;
        }

        private void buttonSlice_Click(object sender, EventArgs e)
        {
            PrepareSlicing?.Invoke(this, EventArgs.Empty);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            CancelSlicing?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
