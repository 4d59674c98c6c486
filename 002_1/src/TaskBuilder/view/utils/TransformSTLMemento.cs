using System.Collections.Generic;
using System.Linq;
using GenericUndoRedo;
using OpenTK;
using TaskBuilder.model;
using LidorSystems.IntegralUI.Lists;

namespace TaskBuilder.view.utils
{
    /// <summary>A scale of the model at a node index: its position and transformation before.</summary>
    class ScaleSTLMemento : STLMemento
    {
        private readonly int index;
        private readonly Coord3D position;
        private readonly Matrix4 trans;

        public ScaleSTLMemento(int index, Coord3D position, Matrix4 trans)
        {
            this.index = index;
            this.position = new Coord3D(position.x, position.y, position.z);
            this.trans = trans;
        }

        override public IMemento<STLTreeListView> Restore(STLTreeListView target)
        {
            STL stl = ModelAt(target, index);
            IMemento<STLTreeListView> m = new ScaleSTLMemento(index, stl.Position, stl.trans);
            stl.Position = new Coord3D(position.x, position.y, position.z);
            stl.trans = trans;
            target.Composer.updateSTLState(stl, true);
            target.Control.UpdateChanges();
            return m;
        }
    }

    /// <summary>A rotation of the model at a node index: its position and transformation before.</summary>
    class RotationSTLMemento : STLMemento
    {
        private readonly int index;
        private readonly Coord3D position;
        private readonly Matrix4 trans;

        public RotationSTLMemento(int index, Coord3D position, Matrix4 trans)
        {
            this.index = index;
            this.position = new Coord3D(position.x, position.y, position.z);
            this.trans = trans;
        }

        override public IMemento<STLTreeListView> Restore(STLTreeListView target)
        {
            STL stl = ModelAt(target, index);
            IMemento<STLTreeListView> m = new RotationSTLMemento(index, stl.Position, stl.trans);
            stl.Position = new Coord3D(position.x, position.y, position.z);
            stl.trans = trans;
            target.Composer.updateSTLState(stl, true);
            target.Control.UpdateChanges();
            return m;
        }
    }

    /// <summary>A mirror of the model at a node index: its triangles, position and transformation before.</summary>
    class MirrorSTLMemento : STLMemento
    {
        private readonly int index;
        private readonly Coord3D position;
        private readonly Matrix4 trans;
        private readonly Dictionary<int, List<STLTriangle>> triangles;

        public MirrorSTLMemento(int index, Coord3D position, Matrix4 trans, Dictionary<int, List<STLTriangle>> triangles)
        {
            this.index = index;
            this.position = new Coord3D(position.x, position.y, position.z);
            this.trans = trans;
            this.triangles = triangles;
        }

        override public IMemento<STLTreeListView> Restore(STLTreeListView target)
        {
            STL stl = ModelAt(target, index);
            IMemento<STLTreeListView> m = new MirrorSTLMemento(index, stl.Position, stl.trans, stl.listBySurface);
            stl.listBySurface = triangles.ToDictionary(e => e.Key, e => e.Value.Select(t => new STLTriangle(t)).ToList());
            stl.list = stl.listBySurface.Values.SelectMany(x => x).ToList();
            stl.Position = new Coord3D(position.x, position.y, position.z);
            stl.trans = trans;
            stl.planes_is_find = false;
            stl.ForceViewRegeneration();
            target.Composer.updateSTLState(stl, true);
            target.Control.UpdateChanges();
            return m;
        }
    }

    /// <summary>A change of the z offset of the model at a node index: the offset before.</summary>
    class ZOffsetSTLMemento : STLMemento
    {
        private readonly int index;
        private readonly float offset;

        public ZOffsetSTLMemento(int index, float offset)
        {
            this.index = index;
            this.offset = offset;
        }

        override public IMemento<STLTreeListView> Restore(STLTreeListView target)
        {
            STL stl = ModelAt(target, index);
            IMemento<STLTreeListView> m = new ZOffsetSTLMemento(index, stl.ZOffset);
            stl.SetZOffset(offset);
            target.Composer.updateSTLState(stl, true);
            target.Control.UpdateChanges();
            return m;
        }
    }

    /// <summary>A move of the model at a node index: its position before (copied, the model's own changes later).</summary>
    class MoveSTLMemento : STLMemento
    {
        private readonly int index;
        private readonly Coord3D position;

        public MoveSTLMemento(int index, Coord3D position)
        {
            this.index = index;
            this.position = new Coord3D(position.x, position.y, position.z);
        }

        override public IMemento<STLTreeListView> Restore(STLTreeListView target)
        {
            STL stl = ModelAt(target, index);
            IMemento<STLTreeListView> m = new MoveSTLMemento(index, stl.Position);
            stl.Position = new Coord3D(position.x, position.y, position.z);
            target.Composer.updateSTLState(stl, true);
            target.Control.UpdateChanges();
            return m;
        }
    }

    /// <summary>A model put back at a node index (the undo of a removal): restoring it removes the model again.</summary>
    class InsertSTLMemento : STLMemento
    {
        private readonly int index;

        public InsertSTLMemento(int index)
        {
            this.index = index;
        }

        override public IMemento<STLTreeListView> Restore(STLTreeListView target)
        {
            TreeListViewNode node = target.Composer.treeSTLObjects.Nodes[index];
            IMemento<STLTreeListView> m = new RemoveSTLMemento(index, node);
            STL stl = (node.Tag as IMeshSurface).LinkToSTL;
            target.Composer.cont.models.Remove(stl);

            target.Composer.treeSTLObjects.SuspendUpdate();
            target.Composer.treeSTLObjects.Nodes.Remove(node);
            target.Composer.treeSTLObjects.ResumeUpdate();

            if (target.Composer.treeSTLObjects.Nodes.Count > 0 && target.Composer.treeSTLObjects.SelectedNodes.Count == 0)
                target.Composer.treeSTLObjects.Nodes[0].Selected = true;

            target.Composer.updateEnabled();
            target.Composer.UpdateSTLDimensions();
            target.Composer.UpdateMinWidth();
            target.Control.UpdateChanges();
            return m;
        }
    }
}
