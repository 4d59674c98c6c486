// Stand-in for the GenericUndoRedo library (IMemento<T>): written from its callers in the program.
namespace GenericUndoRedo
{
    /// <summary>One undoable change of a subject of type T.</summary>
    public interface IMemento<T>
    {
        /// <summary>Takes the subject back over this change and returns the memento that does it again.</summary>
        IMemento<T> Restore(T target);
    }
}
