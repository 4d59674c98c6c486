// Stand-in for LidorSystems.IntegralUI.Lists (the IntegralUI WinForms suite): the columns, nodes and sub-items of a
// TreeListView, written from the program's callers.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists.Collections;
using LidorSystems.IntegralUI.Lists.Style;

namespace LidorSystems.IntegralUI.Lists
{
    public enum ContentControlVisibility { Always, Mouse }

    public enum ColumnContentType { Item, Image, Button }

    public class TreeListViewColumn : ObjectBase
    {
        public string HeaderText { get; set; } = "";
        public string FooterText { get; set; } = "";
        public RectangleF HeaderRect { get; set; }
        public RectangleF FooterRect { get; set; }
        public int Width { get; set; } = 100;
        public ListColumnFormatStyle FormatStyle { get; set; } = new ListColumnFormatStyle();
        public ColumnContentType ContentType { get; set; }
        public ContentControlVisibility ContentControlVisibility { get; set; }
        public int ContentSpacing { get; set; }
    }

    /// <summary>One cell of a node: text, image or hosted controls, shown in the column of its index.</summary>
    public class TreeListViewSubItem : ObjectBase
    {
        private string text = "";
        private Image image;
        private string content;

        public TreeListViewSubItem()
        {
            Controls = new SubItemControlCollection(this);
        }

        public TreeListViewSubItem(string text) : this()
        {
            this.text = text ?? "";
        }

        /// <summary>Raised after Text changed; UpdateEventArgs.Object is the new text.</summary>
        public event UpdateEventHandler TextChanged;

        public TreeListViewNode Parent { get; internal set; }

        public int Index => Parent == null ? -1 : Parent.SubItems.IndexOf(this);

        public string Text
        {
            get => text;
            set
            {
                value = value ?? "";
                if (value == text)
                    return;
                text = value;
                Changed();
                TextChanged?.Invoke(this, new UpdateEventArgs(value));
            }
        }

        public object Value { get; set; }

        public Image Image
        {
            get => image;
            set { image = value; Changed(); }
        }

        /// <summary>HTML content of the cell; its row height (height="N") sets the least height of the row.</summary>
        public string Content
        {
            get => content;
            set { content = value; Changed(); }
        }

        /// <summary>True: drawn with the control's node style; false: with this sub-item's FormatStyle.</summary>
        public bool StyleFromParent { get; set; } = true;

        public ListItemFormatStyle FormatStyle { get; set; } = new ListItemFormatStyle();

        /// <summary>Controls shown inside the cell.</summary>
        public SubItemControlCollection Controls { get; }

        /// <summary>The cell's rectangle in the control's client area (empty while not shown).</summary>
        public Rectangle Bounds { get; internal set; }

        internal void Changed()
        {
            Parent?.TreeListView?.NodesChanged();
        }

        public TreeListViewSubItem Clone()
        {
            TreeListViewSubItem c = new TreeListViewSubItem(text)
            {
                Tag = Tag, Value = Value, image = image, content = content, StyleFromParent = StyleFromParent,
                FormatStyle = FormatStyle
            };
            return c;
        }
    }

    public class SubItemControlCollection : Collection<Control>
    {
        private readonly TreeListViewSubItem owner;

        internal SubItemControlCollection(TreeListViewSubItem owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Control item)
        {
            base.InsertItem(index, item);
            owner.Changed();
        }
    }

    public class TreeListViewSubItemCollection : Collection<TreeListViewSubItem>
    {
        private readonly TreeListViewNode owner;

        internal TreeListViewSubItemCollection(TreeListViewNode owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, TreeListViewSubItem item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
            item.Changed();
        }

    }

    /// <summary>A row of the TreeListView: its sub-items fill the columns; its child nodes show under it when expanded.</summary>
    public class TreeListViewNode : ObjectBase, ICloneable
    {
        private bool expanded;
        private Image image, selectedImage;

        public TreeListViewNode()
        {
            Nodes = new TreeListViewNodeCollection(this);
            SubItems = new TreeListViewSubItemCollection(this);
        }

        public TreeListViewNodeCollection Nodes { get; }

        public TreeListViewSubItemCollection SubItems { get; }

        /// <summary>The collection that holds this node (the parent's Nodes or the control's).</summary>
        internal TreeListViewNodeCollection Collection { get; set; }

        /// <summary>The parent node; null for a node at the top level.</summary>
        public TreeListViewNode Parent => Collection?.Owner is TreeListViewNode n && !n.IsRoot ? n : null;

        internal bool IsRoot { get; set; }

        internal TreeListView RootOf { get; set; }

        public TreeListView TreeListView
        {
            get
            {
                TreeListViewNode n = this;
                while (n.Collection?.Owner != null)
                    n = n.Collection.Owner;
                return n.IsRoot ? n.RootOf : null;
            }
        }

        public int Index => Collection == null ? -1 : Collection.IndexOf(this);

        public int Level
        {
            get
            {
                int level = 0;
                for (TreeListViewNode p = Parent; p != null; p = p.Parent)
                    level++;
                return IsRoot ? -1 : level;
            }
        }

        public bool IsExpanded => expanded;

        public bool AllowDrag { get; set; } = true;

        public ContextMenuStrip ContextMenu { get; set; }

        public Image Image
        {
            get => image;
            set { image = value; TreeListView?.NodesChanged(); }
        }

        public Image SelectedImage
        {
            get => selectedImage;
            set { selectedImage = value; TreeListView?.NodesChanged(); }
        }

        public bool Selected
        {
            get => TreeListView != null ? TreeListView.SelectedNodes.Contains(this) : selectedAlone;
            set
            {
                TreeListView tree = TreeListView;
                if (tree == null)
                    selectedAlone = value;
                else if (value && !tree.SelectedNodes.Contains(this))
                    tree.SelectedNodes.Add(this);
                else if (!value)
                    tree.SelectedNodes.Remove(this);
            }
        }
        private bool selectedAlone;

        /// <summary>The row's rectangle in the control's client area (empty while not shown).</summary>
        public Rectangle Bounds { get; internal set; }

        public void Expand()
        {
            if (expanded)
                return;
            expanded = true;
            TreeListView tree = TreeListView;
            if (tree != null)
            {
                tree.NodesChanged();
            }
        }

        public void Collapse()
        {
            if (!expanded)
                return;
            expanded = false;
            TreeListView tree = TreeListView;
            if (tree != null)
            {
                tree.NodesChanged();
                tree.RaiseAfterCollapse(this);
            }
        }

        public void Toggle()
        {
            if (expanded) Collapse(); else Expand();
        }

        /// <summary>Starts editing the text of the node's first sub-item in place.</summary>
        public void BeginEdit()
        {
            TreeListView?.BeginEdit(this);
        }

        public void Remove()
        {
            Collection?.Remove(this);
        }

        /// <summary>A copy of the node with copies of its sub-items and child nodes, in no control.</summary>
        public object Clone()
        {
            TreeListViewNode c = new TreeListViewNode
            {
                Tag = Tag, expanded = expanded, image = image, selectedImage = selectedImage, AllowDrag = AllowDrag,
                ContextMenu = ContextMenu
            };
            foreach (TreeListViewSubItem s in SubItems)
                c.SubItems.Add(s.Clone());
            foreach (TreeListViewNode n in Nodes)
                c.Nodes.Add((TreeListViewNode)n.Clone());
            return c;
        }
    }
}

namespace LidorSystems.IntegralUI.Lists.Collections
{
    public class TreeListViewNodeCollection : Collection<TreeListViewNode>
    {
        public TreeListViewNodeCollection()
        {
        }

        internal TreeListViewNodeCollection(TreeListViewNode owner)
        {
            Owner = owner;
        }

        internal TreeListViewNode Owner { get; }

        private TreeListView Tree => Owner?.TreeListView;

        protected override void InsertItem(int index, TreeListViewNode item)
        {
            if (Owner != null)
            {
                item.Collection?.Remove(item);
                item.Collection = this;
            }
            base.InsertItem(index, item);
            Tree?.NodesChanged();
        }

        protected override void RemoveItem(int index)
        {
            TreeListViewNode n = this[index];
            TreeListView tree = Tree;
            tree?.Forget(n);
            base.RemoveItem(index);
            if (n.Collection == this)
                n.Collection = null;
            tree?.NodesChanged();
        }

        protected override void ClearItems()
        {
            TreeListView tree = Tree;
            foreach (TreeListViewNode n in this)
            {
                tree?.Forget(n);
                if (n.Collection == this)
                    n.Collection = null;
            }
            base.ClearItems();
            tree?.NodesChanged();
        }
    }
}
