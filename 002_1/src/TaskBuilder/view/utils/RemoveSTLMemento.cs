/*
 * Undo and redo steps for the list of STL models shown in the composer's tree. Each Restore
 * applies its saved change to the tree nodes and to the composer's model list, and returns a new
 * memento that reverses what it just did. Undo and redo can therefore keep trading mementos back
 * and forth. Undoing an add yields a remove holding the node and index. A remove yields an insert
 * memento built from the index. A split swaps its added and removed lists, a nozzle change stores
 * the value it replaced, and a group change keeps a clone of the groups it overwrote. Each restore
 * ends by refreshing selection, sizes, model state or the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TaskBuilder.model;
using LidorSystems.IntegralUI.Lists;
using LidorSystems.IntegralUI.Lists.Collections;
using GenericUndoRedo;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// Puts a removed model node back into the tree at its old position. The reverse step is an
    /// insert memento built only from that position.
    /// </summary>
    class RemoveSTLMemento : STLMemento
    {
        private TreeListViewNode removed;
        private int index;

        public RemoveSTLMemento(int index, TreeListViewNode removed)
        {
            this.index = index;
            this.removed = removed;
        }

        override public IMemento<STLTreeListView> Restore(STLTreeListView target)
        {
            // The reverse step is created before the tree is touched and holds only the index.
            IMemento<STLTreeListView> m = new InsertSTLMemento(index);

            target.Composer.treeSTLObjects.SuspendUpdate();
            target.Composer.treeSTLObjects.Nodes.Insert(index, removed);
            target.Composer.treeSTLObjects.ResumeUpdate();

            // The node's Tag holds the root surface whose LinkToSTL gives the model. The model is
            // appended to the end of the model list, whatever its tree position.
            IMeshSurface rootSurface = removed.Tag as IMeshSurface;
            STL stl = rootSurface.LinkToSTL;
            target.Composer.cont.models.AddLast(stl);

            //=====Fix selections=============================
            int focussedItem = -1;
            // Every selection is cleared while the index of the last selected node is remembered.
            // If no node was selected, focussedItem stays -1 and only the restored model's own
            // flag can select anything.
            foreach (TreeListViewNode n in target.Composer.treeSTLObjects.Nodes)
            {
                if (n.Selected) focussedItem = n.Index;
                n.Selected = false;
            }
            // The restored node wins if its model is flagged selected. Otherwise the previously
            // selected node is reselected.
            if (stl.Selected)
                removed.Selected = true;
            else if(focussedItem >= 0)
                target.Composer.treeSTLObjects.Nodes[focussedItem].Selected = true;
            //================================================
            
            target.Composer.updateSTLState(stl, true);
            // Model state is refreshed first, then the minimum width, and only then is the view
            // told about the changes.
            target.Composer.UpdateMinWidth();     

            target.Control.UpdateChanges();

            return m;
        }

    }

    /// <summary>
    /// Sets the nozzle of a top-level model (level 0) or of one of its surfaces (level 1), found by
    /// tree position. subItemValue is a subitem value saved before the change. In both levels,
    /// values 0 and 3 select nozzle 2 and values 1 and 2 select nozzle 1, so each restore flips the
    /// assignment. For example, a saved 0 in subitem 1 stands for the nozzle 1 state, and restoring
    /// it sets subitems to 1 and 2 with nozzle 2.
    /// </summary>
    class ChangeSoploSTLMemento : STLMemento
    {
        private int nodeLevel;
        private int nodeParentIndex;
        private int nodeIndex;
        private int subItemIndex;
        private int subItemValue;

        public ChangeSoploSTLMemento(
            int nodeLevel,
            int nodeParentIndex, 
            int nodeIndex, 
            int subItemIndex, 
            int subItemValue)
        {
            this.nodeLevel = nodeLevel;
            this.nodeParentIndex = nodeParentIndex;
            this.nodeIndex = nodeIndex;
            this.subItemIndex = subItemIndex;
            this.subItemValue = subItemValue;
        }

        override public IMemento<STLTreeListView> Restore(STLTreeListView target)
        {
            STL stl;
            IMeshSurface rootSurface;
            TreeListViewNode node = null;
            IMemento<STLTreeListView> m;

            switch (nodeLevel)
            {
                case 0:
                    // Level 0: nodeIndex indexes the top-level nodes directly, and the model comes
                    // from the node's root surface.
                    node = target.Composer.treeSTLObjects.Nodes[nodeIndex];
                    rootSurface = node.Tag as IMeshSurface;
                    stl = rootSurface.LinkToSTL;

                    // The pair 1 and 2 marks nozzle 2 and the pair 0 and 3 marks nozzle 1. Any
                    // other value leaves the node's subitems as they are.
                    switch (subItemValue)
                    {
                        case 0:
                        case 3:
                            node.SubItems[1].Value = 1;
                            node.SubItems[2].Value = 2;
                            stl.SetMeshExtruderIndex(stl, 2);
                            node.SubItems[1].Image = global::TaskBuilder.Properties.Resources.N1Off_N2On_1;
                            node.SubItems[2].Image = global::TaskBuilder.Properties.Resources.N1On_Off__N2On_2;
                            break;

                        case 1:
                        case 2:
                            node.SubItems[1].Value = 0;
                            node.SubItems[2].Value = 3;
                            stl.SetMeshExtruderIndex(stl, 1);
                            node.SubItems[1].Image = global::TaskBuilder.Properties.Resources.N1On_N2Off_1;
                            node.SubItems[2].Image = global::TaskBuilder.Properties.Resources.N1On_N2Off_2;
                            break;
                    }

                    // Every child surface takes the model's nozzle index and copies the parent's
                    // subitem values and images, so the whole model shows one nozzle.
                    foreach (TreeListViewNode c in node.Nodes)
                    {
                        IMeshSurface surface = c.Tag as IMeshSurface;
                        stl.SetMeshExtruderIndex(surface, stl.NozzleIndex);
                        c.SubItems[1].Value = ((TreeListViewNode)node).SubItems[1].Value;
                        c.SubItems[2].Value = ((TreeListViewNode)node).SubItems[2].Value;
                        c.SubItems[1].Image = ((TreeListViewNode)node).SubItems[1].Image;
                        c.SubItems[2].Image = ((TreeListViewNode)node).SubItems[2].Image;
                    }

                    // The model view is regenerated only after all surfaces have their new nozzle,
                    // then the control is told to update.
                    stl.ForceViewRegeneration();
                    target.Control.UpdateChanges();

                    break;

                case 1:
                    // Level 1: the surface node is found under its top-level parent, with
                    // nodeParentIndex choosing the parent.
                    node = target.Composer.treeSTLObjects.Nodes[nodeParentIndex].Nodes[nodeIndex];
                    rootSurface = node.Tag as IMeshSurface;
                    stl = rootSurface.LinkToSTL;

                    switch (subItemValue)
                    {
                        case 0:
                        case 3:
                            node.SubItems[1].Value = 1;
                            node.SubItems[2].Value = 2;
                            // The surface and every one of its sub-surfaces get the chosen nozzle.
                            stl.SetMeshExtruderIndex(rootSurface, 2);
                            foreach (KeyValuePair<int, MeshSurface> mr in rootSurface.SubSurfaces)
                                stl.SetMeshExtruderIndex(mr.Value, 2);
                            node.SubItems[1].Image = global::TaskBuilder.Properties.Resources.N1Off_N2On_1;
                            node.SubItems[2].Image = global::TaskBuilder.Properties.Resources.N1On_Off__N2On_2;
                            break;

                        case 1:
                        case 2:
                            node.SubItems[1].Value = 0;
                            node.SubItems[2].Value = 3;
                            stl.SetMeshExtruderIndex(rootSurface, 1);
                            foreach (KeyValuePair<int, MeshSurface> mr in rootSurface.SubSurfaces)
                                stl.SetMeshExtruderIndex(mr.Value, 1);
                            node.SubItems[1].Image = global::TaskBuilder.Properties.Resources.N1On_N2Off_1;
                            node.SubItems[2].Image = global::TaskBuilder.Properties.Resources.N1On_N2Off_2;
                            break;
                    }

                    // Distinct nozzle indexes are counted over all of the model's sub-surfaces.
                    // More than one means the model is mixed; for example, surfaces on nozzles 1
                    // and 2 give two distinct values.
                    bool isMix = (from nozzle in stl.SubSurfaces.Values
                                 select nozzle.NozzleIndex)
                                .Distinct().Count() > 1;

                    // A mixed model gets nozzle index 3, and its parent row gets values 0 and 2
                    // with the image for both nozzles on in the first column.
                    if (isMix)
                    {
                        stl.SetMeshExtruderIndex(stl, 3);
                        ((TreeListViewNode)node.Parent).SubItems[1].Value = 0;
                        ((TreeListViewNode)node.Parent).SubItems[1].Image =
                            global::TaskBuilder.Properties.Resources.N1On_N2On_1;
                        ((TreeListViewNode)node.Parent).SubItems[2].Value = 2;
                        ((TreeListViewNode)node.Parent).SubItems[2].Image =
                            global::TaskBuilder.Properties.Resources.N1On_Off__N2On_2;
                    }
                    else
                    {
                        // A uniform model takes the surface's nozzle. Its parent row gets the same
                        // value pair a level 0 change would give: 0 and 3 for nozzle 1, or 1 and 2
                        // for nozzle 2.
                        stl.SetMeshExtruderIndex(stl, rootSurface.NozzleIndex);

                        switch (stl.NozzleIndex)
                        {
                            case 1:
                                ((TreeListViewNode)node.Parent).SubItems[1].Value = 0;
                                ((TreeListViewNode)node.Parent).SubItems[1].Image =
                                    global::TaskBuilder.Properties.Resources.N1On_N2Off_1;
                                ((TreeListViewNode)node.Parent).SubItems[2].Value = 3;
                                ((TreeListViewNode)node.Parent).SubItems[2].Image =
                                    global::TaskBuilder.Properties.Resources.N1On_N2Off_2;
                                break;

                            case 2:
                                ((TreeListViewNode)node.Parent).SubItems[1].Value = 1;
                                ((TreeListViewNode)node.Parent).SubItems[1].Image =
                                    global::TaskBuilder.Properties.Resources.N1Off_N2On_1;
                                ((TreeListViewNode)node.Parent).SubItems[2].Value = 2;
                                ((TreeListViewNode)node.Parent).SubItems[2].Image =
                                    global::TaskBuilder.Properties.Resources.N1On_Off__N2On_2;
                                break;
                        }
                    }

                    stl.ForceViewRegeneration();
                    target.Control.UpdateChanges();

                    break;
            }

            // The reverse step saves the value now in the changed subitem, so the next restore
            // flips the nozzle back.
            m = new ChangeSoploSTLMemento(nodeLevel, nodeParentIndex, nodeIndex, subItemIndex,
                    (int)node.SubItems[subItemIndex].Value);

            return m;
        }
    }

    /// <summary>
    /// Undoes or redoes a split. Nodes in the added list leave the tree and the model list, and
    /// nodes in the removed list return at their recorded indexes.
    /// </summary>
    class SplitSTLMemento : STLMemento
    {
        private List<int> addedIndexesList;
        private List<int> removedIndexesList;

        private TreeListViewNodeCollection addedList;
        private TreeListViewNodeCollection removedList;

        public SplitSTLMemento(
            TreeListViewNodeCollection removedList, List<int> removedIndexesList, 
            TreeListViewNodeCollection addedList, List<int> addedIndexesList)
        {
            this.removedList = removedList;
            this.removedIndexesList = removedIndexesList;
            this.addedList = addedList;
            this.addedIndexesList = addedIndexesList;
        }

        override public IMemento<STLTreeListView> Restore(STLTreeListView target)
        {
            // Passing the two lists in swapped roles gives the exact reverse step. The same
            // collection and index list objects are shared with it, not copied here.
            IMemento<STLTreeListView> m = new SplitSTLMemento(
                this.addedList, this.addedIndexesList, 
                this.removedList, this.removedIndexesList);

            target.Composer.treeSTLObjects.SuspendUpdate();

            // Removal runs before reinsertion, so the recorded indexes are applied to a tree that
            // no longer holds the added nodes.
            foreach (TreeListViewNode n in addedList)
            {
                IMeshSurface rootSurface = n.Tag as IMeshSurface;
                STL stl = rootSurface.LinkToSTL;
                target.Composer.cont.models.Remove(stl);
                target.Composer.treeSTLObjects.Nodes.Remove(n);
            }

            int i = 0;
            foreach (TreeListViewNode n in removedList)
            {
                // removedIndexesList needs one entry per node in removedList, in the same order,
                // since i advances once per node.
                target.Composer.treeSTLObjects.Nodes.Insert(removedIndexesList[i++], n);

                IMeshSurface rootSurface = n.Tag as IMeshSurface;
                STL stl = rootSurface.LinkToSTL;
                target.Composer.cont.models.AddLast(stl);

                target.Composer.updateSTLState(stl, true);
            }

            target.Composer.treeSTLObjects.ResumeUpdate();

            //=====Fix selections=============================
            int focussedItem = -1;
            foreach (TreeListViewNode n in target.Composer.treeSTLObjects.Nodes)
            {
                if (n.Selected) focussedItem = n.Index;
                n.Selected = false;
            }
            // With no node left selected, selection falls back to the node of any model flagged
            // Selected. If several are flagged, the last one in the model list is the one left
            // selected.
            if (focussedItem == -1)
            {
                foreach (var m1 in target.Composer.cont.models)
                {
                    if (m1.Selected) target.Composer.treeSTLObjects.SelectedNode = (m1 as STL).node;
                }
            }
            else
                target.Composer.treeSTLObjects.Nodes[focussedItem].Selected = true;
            //================================================

            target.Control.UpdateChanges();
            target.Composer.UpdateMinWidth();

            return m;
        }

    }

    /// <summary>
    /// Puts a saved group table back on a model's root surface and rebuilds the model's child nodes
    /// from it.
    /// </summary>
    class GroupUngroupMemento : STLMemento
    {
        private IMeshSurface stlRootSurface;
        private Dictionary<int, MeshSurface> groups;

        public GroupUngroupMemento(
            IMeshSurface stlRootSurface,
            Dictionary<int, MeshSurface> groups)
        {
            this.stlRootSurface = stlRootSurface;
            this.groups = groups;
        }

        override public IMemento<STLTreeListView> Restore(STLTreeListView target)
        {
            // Groups are cloned before they are overwritten, so the reverse step keeps the
            // grouping that is current now.
            IMemento<STLTreeListView> m = new GroupUngroupMemento(
                this.stlRootSurface,
                (stlRootSurface as STL).CloneGroupsWithSurfaces());

            STL stl = stlRootSurface.LinkToSTL;
            TreeListViewNode node = stl.node;

            // Old child nodes are cleared first, because AddShellsToNode rebuilds them from the
            // relinked surfaces.
            node.Nodes.Clear();

            stlRootSurface.Groups = groups;

            // Each sub-surface is relinked. If a group contains its mesh index, it becomes a
            // GroupChild linked to that group; otherwise it becomes a SimpleSurface linked to its
            // own index, and the first matching group wins. For example, surface 5 inside group 9
            // gets LinkToGroup 9, while a free surface 7 gets LinkToGroup 7.
            foreach (MeshSurface ms in stlRootSurface.SubSurfaces.Values)
            {
                IMeshSurface subParent = null;
                foreach (MeshSurface ms2 in stlRootSurface.Groups.Values)
                {
                    if (ms2.SubSurfaces.ContainsKey(ms.MeshIndex))
                    {
                        subParent = ms2;
                        break;
                    }
                }

                if (subParent == null)
                {
                    ms.LinkToGroup = ms.MeshIndex;
                    ms.MeshSurfaceType = MeshSurfaceEnum.SimpleSurface;
                }
                else
                {
                    ms.LinkToGroup = subParent.MeshIndex;
                    ms.MeshSurfaceType = MeshSurfaceEnum.GroupChild;
                }
            }

            target.Composer.AddShellsToNode(stl.node, stl);

            // Clearing the selection first makes the next assignment a real change even if the
            // node was already selected.
            target.Composer.treeSTLObjects.SelectedNode = null;
            target.Composer.treeSTLObjects.SelectedNode = stl.node;

            target.Composer.updateSTLState(stl, true);

            return m;
        }

    }

    /// <summary>
    /// Undoes an add by taking the last tree node and its model away. The reverse step is a remove
    /// memento holding that node and index, so the add can be redone.
    /// </summary>
    class AddSTLMemento : STLMemento
    {
        public AddSTLMemento()
        {
        }

        override public IMemento<STLTreeListView> Restore(STLTreeListView target)
        {
            // The tree must hold at least one node, and the added model is taken to be the last
            // one.
            int index = target.Composer.treeSTLObjects.Nodes.Count - 1;

            IMemento<STLTreeListView> m = new RemoveSTLMemento(index, 
                target.Composer.treeSTLObjects.Nodes[index]);

            IMeshSurface rootSurface = target.Composer.treeSTLObjects.Nodes[index].Tag as IMeshSurface;

            STL stl = rootSurface.LinkToSTL;
            target.Composer.cont.models.Remove(stl);

            // The autosize failure flag is reset once the model is gone.
            target.Composer.autosizeFailed = false;

            target.Composer.treeSTLObjects.SuspendUpdate();
            target.Composer.treeSTLObjects.Nodes.RemoveAt(target.Composer.treeSTLObjects.Nodes.Count - 1);
            target.Composer.treeSTLObjects.ResumeUpdate();

            // When nodes remain, the first one is selected. An emptied tree gets no selection.
            if (target.Composer.treeSTLObjects.Nodes.Count > 0)
                target.Composer.treeSTLObjects.Nodes[0].Selected = true;

            // Enabled state, dimensions and minimum width are recomputed for the remaining models
            // before the view is told to update.
            target.Composer.updateEnabled();
            target.Composer.UpdateSTLDimensions();
            target.Composer.UpdateMinWidth();

            target.Control.UpdateChanges();

            return m;
        }
    }

}
