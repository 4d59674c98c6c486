using TaskBuilder.model;
using GenericUndoRedo;

namespace TaskBuilder.view.utils
{
    /// <summary>An undoable change of the plate's models; restoring it gives the memento that does it again.</summary>
    abstract class STLMemento : IMemento<STLTreeListView>
    {
        public abstract IMemento<STLTreeListView> Restore(STLTreeListView target);

        /// <summary>The model of the plate's top-level node at index.</summary>
        protected static STL ModelAt(STLTreeListView target, int index)
        {
            return (target.Composer.treeSTLObjects.Nodes[index].Tag as IMeshSurface).LinkToSTL;
        }
    }
}
