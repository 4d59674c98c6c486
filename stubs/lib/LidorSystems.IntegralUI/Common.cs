// Stand-in for LidorSystems.IntegralUI (the IntegralUI WinForms suite): the base classes, event arguments and
// handlers of the namespace LidorSystems.IntegralUI that the program uses, written from its callers.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LidorSystems.IntegralUI
{
    /// <summary>Base of the items a control shows (nodes, sub-items, columns).</summary>
    public class ObjectBase
    {
        public object Tag { get; set; }
    }

    /// <summary>Base of the IntegralUI controls: a control whose repainting and layout can be held back
    /// while many changes are made.</summary>
    public class ControlBase : Control
    {
        private int updateLock;

        public ControlBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
        }

        [Browsable(false)]
        public bool IsUpdating => updateLock > 0;

        public LidorSystems.IntegralUI.Style.VisualStyle VisualStyle { get; set; }

        public void SuspendUpdate()
        {
            updateLock++;
        }

        public void ResumeUpdate()
        {
            if (updateLock > 0)
                updateLock--;
            if (updateLock == 0)
                UpdateLayoutAndPaint();
        }

        /// <summary>Lays the control out again and repaints it, unless updates are suspended.</summary>
        protected void UpdateLayoutAndPaint()
        {
            if (IsUpdating)
                return;
            OnUpdateLayout();
            Invalidate();
        }

        protected virtual void OnUpdateLayout()
        {
        }
    }

    public class ObjectEventArgs : EventArgs
    {
        public ObjectEventArgs(object obj)
        {
            Object = obj;
        }

        public object Object { get; }
    }

    public class ObjectCancelEventArgs : CancelEventArgs
    {
        public ObjectCancelEventArgs(object obj)
        {
            Object = obj;
        }

        public object Object { get; }
    }

    /// <summary>The end of an edit of an item's label: Label is the new text; Cancel keeps the old one.</summary>
    public class ObjectEditEventArgs : CancelEventArgs
    {
        public ObjectEditEventArgs(object obj, string label)
        {
            Object = obj;
            Label = label;
        }

        public object Object { get; }

        public string Label { get; }
    }

    /// <summary>A value of an item changed: Object is the new value.</summary>
    public class UpdateEventArgs : EventArgs
    {
        public UpdateEventArgs(object obj)
        {
            Object = obj;
        }

        public object Object { get; }
    }

    public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);

    public delegate void ObjectCancelEventHandler(object sender, ObjectCancelEventArgs e);

    public delegate void ObjectEditEventHandler(object sender, ObjectEditEventArgs e);

    public delegate void UpdateEventHandler(object sender, UpdateEventArgs e);

    /// <summary>How a drop position is shown while items are dragged.</summary>
    public enum DragDropMode
    {
        Inner,
        LineVertical,
        CopyAndMove
    }
}
