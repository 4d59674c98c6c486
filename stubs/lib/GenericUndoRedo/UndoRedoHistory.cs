// Stand-in for the GenericUndoRedo library (UndoRedoHistory<T>): written from its callers in the program.
using System;
using System.Collections.Generic;

namespace GenericUndoRedo
{
    /// <summary>Undo and redo stacks of mementos over one subject; changes done between
    /// BeginCompoundDo and EndCompoundDo are undone and redone as one step.</summary>
    public class UndoRedoHistory<T>
    {
        private readonly T subject;
        private readonly Stack<IMemento<T>> undoStack = new Stack<IMemento<T>>();
        private readonly Stack<IMemento<T>> redoStack = new Stack<IMemento<T>>();
        private readonly Stack<CompoundMemento<T>> compounds = new Stack<CompoundMemento<T>>();

        public event EventHandler HistoryChanged;

        public UndoRedoHistory(T subject)
        {
            this.subject = subject;
        }

        public bool CanUndo => undoStack.Count > 0;

        public bool CanRedo => redoStack.Count > 0;

        /// <summary>Records a change already made to the subject.</summary>
        public void Do(IMemento<T> m)
        {
            if (compounds.Count > 0)
            {
                compounds.Peek().Add(m);
                return;
            }
            undoStack.Push(m);
            redoStack.Clear();
            OnHistoryChanged();
        }

        public void BeginCompoundDo()
        {
            compounds.Push(new CompoundMemento<T>());
        }

        public void EndCompoundDo()
        {
            if (compounds.Count == 0)
                throw new InvalidOperationException("EndCompoundDo without BeginCompoundDo");
            CompoundMemento<T> c = compounds.Pop();
            if (c.Count > 0)
                Do(c);
        }

        public void Undo()
        {
            if (!CanUndo)
                throw new InvalidOperationException("Nothing to undo");
            redoStack.Push(undoStack.Pop().Restore(subject));
            OnHistoryChanged();
        }

        public void Redo()
        {
            if (!CanRedo)
                throw new InvalidOperationException("Nothing to redo");
            undoStack.Push(redoStack.Pop().Restore(subject));
            OnHistoryChanged();
        }

        private void OnHistoryChanged()
        {
            HistoryChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Several mementos restored as one, the last done first.</summary>
    internal class CompoundMemento<T> : IMemento<T>
    {
        private readonly List<IMemento<T>> mementos = new List<IMemento<T>>();

        public int Count => mementos.Count;

        public void Add(IMemento<T> m)
        {
            mementos.Add(m);
        }

        public IMemento<T> Restore(T target)
        {
            CompoundMemento<T> inverse = new CompoundMemento<T>();
            for (int i = mementos.Count - 1; i >= 0; i--)
                inverse.Add(mementos[i].Restore(target));
            return inverse;
        }
    }
}
