// Stand-in for LidorSystems.IntegralUI.Lists (the IntegralUI WinForms suite): ListBase and TreeListView, a tree list
// with columns drawn on a WinForms control (nodes, sub-items, hosted controls, selection, expanding, editing in
// place, item drag, vertical scrolling), written from the program's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists.Collections;
using LidorSystems.IntegralUI.Lists.Style;
using LidorSystems.IntegralUI.Style;
using LidorSystems.IntegralUI.Controls.Style;

namespace LidorSystems.IntegralUI.Lists
{
    /// <summary>Base of the IntegralUI lists: behaviour and look shared by the list controls.</summary>
    public class ListBase : ControlBase
    {
        public ListBase()
        {
            ContentPanel = new Panel();
        }

        public bool AllowDrag { get; set; }
        public bool AllowMouseHover { get; set; } = true;
        public bool ApplyFocusStyle { get; set; } = true;
        public BackgroundProcessStyle BackgroundProcessStyle { get; set; } = new BackgroundProcessStyle();

        /// <summary>The area the items are drawn in; its BackColor, when not transparent, fills that area.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Panel ContentPanel { get; }

        public event ObjectCancelEventHandler BeforeSelect;
        public event EventHandler ScrollBarVisibilityChanged;

        protected virtual void OnBeforeSelect(ObjectCancelEventArgs e) => BeforeSelect?.Invoke(this, e);

        protected virtual void OnScrollBarVisibilityChanged(EventArgs e) => ScrollBarVisibilityChanged?.Invoke(this, e);
    }

    public class TreeListViewColumnCollection : Collection<TreeListViewColumn>
    {
        private readonly TreeListView owner;

        internal TreeListViewColumnCollection(TreeListView owner)
        {
            this.owner = owner;
        }

        public void AddRange(object[] columns)
        {
            foreach (object c in columns)
                Add((TreeListViewColumn)c);
        }

        protected override void InsertItem(int index, TreeListViewColumn item)
        {
            base.InsertItem(index, item);
            owner.NodesChanged();
        }
    }

    /// <summary>The selected nodes of a TreeListView, in the order they were selected.</summary>
    public class SelectedNodeCollection : Collection<TreeListViewNode>
    {
        private readonly TreeListView owner;

        internal SelectedNodeCollection(TreeListView owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, TreeListViewNode item)
        {
            if (Contains(item))
                return;
            base.InsertItem(index, item);
            owner.SelectionChanged(item);
        }

        protected override void RemoveItem(int index)
        {
            TreeListViewNode n = this[index];
            base.RemoveItem(index);
            owner.SelectionChanged(n);
        }

        protected override void ClearItems()
        {
            bool any = Count > 0;
            base.ClearItems();
            if (any)
                owner.SelectionChanged(null);
        }
    }

    public class TreeListView : ListBase, ISupportInitialize
    {
        private const int Indent = 16;
        private readonly TreeListViewNode root;
        private readonly VScrollBar vScroll = new VScrollBar();
        private readonly List<TreeListViewNode> rows = new List<TreeListViewNode>();
        private readonly HashSet<Control> hosted = new HashSet<Control>();
        private int contentHeight;
        private TreeListViewNode anchorNode, pressedNode;
        private Point pressPoint;
        private TextBox editBox;
        private TreeListViewNode editNode;

        public TreeListView()
        {
            Columns = new TreeListViewColumnCollection(this);
            SelectedNodes = new SelectedNodeCollection(this);
            root = new TreeListViewNode { IsRoot = true, RootOf = this };
            root.Expand();
            vScroll.Dock = DockStyle.Right;
            vScroll.Visible = false;
            vScroll.ValueChanged += (s, e) => { OnUpdateLayout(); Invalidate(); };
            Controls.Add(vScroll);
            BackColor = SystemColors.Window;
        }

        // ---- content ----
        public TreeListViewNodeCollection Nodes => root.Nodes;

        /// <summary>The hidden node whose child nodes are the control's top-level nodes.</summary>
        public TreeListViewNode RootNode => root;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TreeListViewColumnCollection Columns { get; }

        public TreeListViewColumn ExpandingColumn { get; set; }

        public SelectedNodeCollection SelectedNodes { get; }

        public TreeListViewNode SelectedNode
        {
            get => SelectedNodes.Count > 0 ? SelectedNodes[SelectedNodes.Count - 1] : null;
            set
            {
                if (value == SelectedNode && SelectedNodes.Count <= 1)
                    return;
                SuspendUpdate();
                SelectedNodes.Clear();
                if (value != null)
                    SelectedNodes.Add(value);
                ResumeUpdate();
            }
        }

        // ---- behaviour and look (set by the Designer files) ----
        public bool AllowSubItemSelection { get; set; }
        public DragDropMode DragDropMode { get; set; }
        public bool DragDropReorder { get; set; } = true;
        public bool ShowDropMarker { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public bool Header { get; set; } = true;
        public bool Footer { get; set; }
        public SelectionMode SelectionMode { get; set; } = SelectionMode.One;
        public int NodeSpacing { get; set; } = 1;
        public TreeListViewColorStyle ColorStyle { get; set; } = new TreeListViewColorStyle();
        public TreeListViewFormatStyle FormatStyle { get; set; } = new TreeListViewFormatStyle();
        public ListColumnFormatStyle ColumnFormatStyle { get; set; } = new ListColumnFormatStyle();
        public CommandButtonFormatStyle HeaderButtonFormatStyle { get; set; } = new CommandButtonFormatStyle();
        public ListItemFormatStyle NodeFormatStyle { get; set; } = new ListItemFormatStyle();
        public ListItemFormatStyle SubItemFormatStyle { get; set; } = new ListItemFormatStyle();
        public ListItemColorStyle NormalNodeStyle { get; set; } = new ListItemColorStyle();
        public ListItemColorStyle SelectedNodeStyle { get; set; } = new ListItemColorStyle();
        public ListItemColorStyle FocusedNodeStyle { get; set; } = new ListItemColorStyle();
        public ListItemColorStyle NormalSubItemStyle { get; set; } = new ListItemColorStyle();
        public ListItemColorStyle SelectedSubItemStyle { get; set; } = new ListItemColorStyle();
        public ListItemColorStyle FocusedSubItemStyle { get; set; } = new ListItemColorStyle();

        // ---- events ----
        public event ObjectEventHandler AfterSelect;
        public event ObjectEventHandler ItemSelectionChanged;
        public event ObjectEventHandler AfterCollapse;
        public event ObjectEditEventHandler AfterLabelEdit;
        public event ItemDragEventHandler ItemDrag;

        public void BeginInit()
        {
            SuspendUpdate();
        }

        public void EndInit()
        {
            ResumeUpdate();
        }

        // ---- hit testing and scrolling ----

        /// <summary>The shown node whose row holds the point (client coordinates), or null.</summary>
        public TreeListViewNode GetNodeAt(Point pt)
        {
            if (pt.Y < HeaderHeight)
                return null;
            foreach (TreeListViewNode n in rows)
                if (n.Bounds.Contains(pt))
                    return n;
            return null;
        }

        /// <summary>The sub-item of the node whose cell holds the point, or null.</summary>
        public TreeListViewSubItem GetSubItem(TreeListViewNode node, Point pt)
        {
            if (node == null)
                return null;
            foreach (TreeListViewSubItem s in node.SubItems)
                if (s.Bounds.Contains(pt))
                    return s;
            return null;
        }

        /// <summary>Scrolls the content so that its vertical position pt.Y is at the top (kept within range).</summary>
        public void SetScrollPos(Point pt)
        {
            if (!vScroll.Visible)
                return;
            int max = Math.Max(0, vScroll.Maximum - vScroll.LargeChange + 1);
            vScroll.Value = Math.Max(0, Math.Min(max, pt.Y));
        }

        // ---- editing ----
        internal void BeginEdit(TreeListViewNode node)
        {
            EndEdit(true);
            UpdateLayoutAndPaint();
            if (node.SubItems.Count == 0 || node.Bounds.IsEmpty)
                return;
            TreeListViewSubItem s = node.SubItems[ExpandingIndex < node.SubItems.Count ? ExpandingIndex : 0];
            editNode = node;
            editBox = new TextBox { Text = s.Text, Bounds = s.Bounds, Font = NodeFont };
            editBox.KeyDown += (o, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; EndEdit(false); }
                else if (e.KeyCode == Keys.Escape) { e.SuppressKeyPress = true; EndEdit(true); }
            };
            editBox.LostFocus += (o, e) => EndEdit(false);
            Controls.Add(editBox);
            editBox.Focus();
            editBox.SelectAll();
        }

        private void EndEdit(bool cancel)
        {
            if (editBox == null)
                return;
            TextBox box = editBox;
            TreeListViewNode node = editNode;
            editBox = null;
            editNode = null;
            Controls.Remove(box);
            box.Dispose();
            if (cancel || node.SubItems.Count == 0)
                return;
            ObjectEditEventArgs e = new ObjectEditEventArgs(node, box.Text);
            AfterLabelEdit?.Invoke(this, e);
            if (!e.Cancel)
                node.SubItems[ExpandingIndex < node.SubItems.Count ? ExpandingIndex : 0].Text = box.Text;
        }

        // ---- called by nodes and collections ----
        internal void NodesChanged()
        {
            UpdateLayoutAndPaint();
        }

        internal void SelectionChanged(TreeListViewNode node)
        {
            UpdateLayoutAndPaint();
            ItemSelectionChanged?.Invoke(this, new ObjectEventArgs(node));
        }

        internal void RaiseAfterCollapse(TreeListViewNode node) => AfterCollapse?.Invoke(this, new ObjectEventArgs(node));

        /// <summary>A node and its children leave the control: they are no longer selected.</summary>
        internal void Forget(TreeListViewNode node)
        {
            if (SelectedNodes.Contains(node))
                SelectedNodes.Remove(node);
            foreach (TreeListViewNode c in node.Nodes)
                Forget(c);
            if (anchorNode == node) anchorNode = null;
            if (pressedNode == node) pressedNode = null;
        }

        // ---- layout ----
        private Font NodeFont => NodeFormatStyle?.Font ?? FormatStyle?.Font ?? Font;

        private int HeaderHeight => Header && Columns.Count > 0 ? (ColumnFormatStyle?.HeaderFont ?? Font).Height + 6 : 0;

        private int ExpandingIndex => ExpandingColumn != null && Columns.Contains(ExpandingColumn) ? Columns.IndexOf(ExpandingColumn) : 0;

        private Rectangle ContentArea
        {
            get
            {
                Rectangle r = ClientRectangle;
                if (vScroll.Visible)
                    r.Width -= vScroll.Width;
                r.Y += HeaderHeight;
                r.Height -= HeaderHeight;
                return r;
            }
        }

        private IEnumerable<TreeListViewNode> VisibleNodes()
        {
            Stack<IEnumerator<TreeListViewNode>> stack = new Stack<IEnumerator<TreeListViewNode>>();
            stack.Push(((IEnumerable<TreeListViewNode>)root.Nodes).GetEnumerator());
            while (stack.Count > 0)
            {
                IEnumerator<TreeListViewNode> e = stack.Peek();
                if (!e.MoveNext())
                {
                    stack.Pop();
                    continue;
                }
                yield return e.Current;
                if (e.Current.IsExpanded && e.Current.Nodes.Count > 0)
                    stack.Push(((IEnumerable<TreeListViewNode>)e.Current.Nodes).GetEnumerator());
            }
        }

        private static readonly Regex contentRowHeight = new Regex("height=\"(\\d+)\"", RegexOptions.IgnoreCase);

        private int RowHeight(TreeListViewNode n)
        {
            Padding p = NodeFormatStyle?.Padding ?? Padding.Empty;
            int h = NodeFont.Height + 4;
            if (n.Image != null) h = Math.Max(h, n.Image.Height);
            foreach (TreeListViewSubItem s in n.SubItems)
            {
                Font f = s.StyleFromParent ? NodeFont : s.FormatStyle?.Font ?? NodeFont;
                h = Math.Max(h, f.Height + 4);
                if (s.Image != null) h = Math.Max(h, s.Image.Height);
                if (s.Content != null)
                {
                    Match m = contentRowHeight.Match(s.Content);
                    if (m.Success) h = Math.Max(h, int.Parse(m.Groups[1].Value));
                }
                foreach (Control c in s.Controls)
                    h = Math.Max(h, c.Height);
            }
            return h + p.Vertical;
        }

        /// <summary>The x and width of each column (one column over the whole width when there are none).</summary>
        private List<(int x, int w)> ColumnSpans(int width)
        {
            List<(int, int)> spans = new List<(int, int)>();
            if (Columns.Count == 0)
            {
                spans.Add((0, width));
                return spans;
            }
            int x = 0;
            for (int i = 0; i < Columns.Count; i++)
            {
                int w = i == Columns.Count - 1 ? Math.Max(Columns[i].Width, width - x) : Columns[i].Width;
                spans.Add((x, w));
                x += w;
            }
            return spans;
        }

        protected override void OnUpdateLayout()
        {
            rows.Clear();
            List<TreeListViewNode> all = new List<TreeListViewNode>(VisibleNodes());
            contentHeight = 0;
            foreach (TreeListViewNode n in all)
                contentHeight += RowHeight(n) + NodeSpacing;

            bool needScroll = contentHeight > ClientSize.Height - HeaderHeight && ClientSize.Height > HeaderHeight;
            if (needScroll != vScroll.Visible)
            {
                vScroll.Visible = needScroll;
                OnScrollBarVisibilityChanged(EventArgs.Empty);
            }
            Rectangle area = ContentArea;
            if (needScroll)
            {
                vScroll.Maximum = Math.Max(0, contentHeight - 1);
                vScroll.LargeChange = Math.Max(1, area.Height);
                vScroll.SmallChange = Math.Max(1, NodeFont.Height);
                if (vScroll.Value > contentHeight - area.Height)
                    vScroll.Value = Math.Max(0, contentHeight - area.Height);
            }
            int y = area.Y - (needScroll ? vScroll.Value : 0);
            List<(int x, int w)> spans = ColumnSpans(area.Width);
            HashSet<Control> shown = new HashSet<Control>();
            foreach (TreeListViewNode n in all)
            {
                int h = RowHeight(n);
                Rectangle rowRect = new Rectangle(area.X, y, area.Width, h);
                bool visible = rowRect.IntersectsWith(area);
                n.Bounds = visible ? rowRect : Rectangle.Empty;
                for (int i = 0; i < n.SubItems.Count; i++)
                {
                    TreeListViewSubItem s = n.SubItems[i];
                    Rectangle cell = Rectangle.Empty;
                    if (visible && i < spans.Count)
                    {
                        int indent = i == ExpandingIndex ? (n.Level + 1) * Indent : 0;
                        cell = new Rectangle(area.X + spans[i].x + indent, y, Math.Max(0, spans[i].w - indent), h);
                    }
                    s.Bounds = cell;
                    foreach (Control c in s.Controls)
                    {
                        if (cell.IsEmpty)
                            continue;
                        if (c.Parent != this)
                            Controls.Add(c);
                        hosted.Add(c);
                        shown.Add(c);
                        c.Bounds = new Rectangle(cell.X + 1, cell.Y + (h - c.Height) / 2, Math.Max(1, cell.Width - 2), c.Height);
                        c.Visible = true;
                    }
                }
                if (visible)
                    rows.Add(n);
                y += h + NodeSpacing;
            }
            foreach (Control c in new List<Control>(hosted))
            {
                if (shown.Contains(c))
                    continue;
                c.Visible = false;
                if (!IsHostedByNode(c))
                {
                    hosted.Remove(c);
                    if (c.Parent == this)
                        Controls.Remove(c);
                }
            }
        }

        private bool IsHostedByNode(Control c)
        {
            Stack<TreeListViewNode> stack = new Stack<TreeListViewNode>(root.Nodes);
            while (stack.Count > 0)
            {
                TreeListViewNode n = stack.Pop();
                foreach (TreeListViewSubItem s in n.SubItems)
                    if (s.Controls.Contains(c))
                        return true;
                foreach (TreeListViewNode k in n.Nodes)
                    stack.Push(k);
            }
            return false;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateLayoutAndPaint();
        }

        // ---- painting ----
        private static Color Or(Color c, Color fallback) => c.IsEmpty || c == Color.Transparent ? fallback : c;

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color back = Or(ColorStyle?.BackColor ?? Color.Empty, BackColor);
            Color text = Or(ColorStyle?.TextColor ?? Color.Empty, ForeColor);
            Rectangle area = ContentArea;
            using (Brush b = new SolidBrush(back))
                g.FillRectangle(b, ClientRectangle);
            if (ContentPanel.BackColor != Color.Transparent && ContentPanel.BackColor != SystemColors.Control)
                using (Brush b = new SolidBrush(ContentPanel.BackColor))
                    g.FillRectangle(b, area);

            List<(int x, int w)> spans = ColumnSpans(area.Width);
            g.SetClip(area);
            foreach (TreeListViewNode n in rows)
            {
                bool selected = SelectedNodes.Contains(n);
                ListItemColorStyle style = selected ? SelectedNodeStyle : NormalNodeStyle;
                Color rowBack = Or(style?.BackColor ?? Color.Empty, selected ? SystemColors.Highlight : Color.Empty);
                if (!rowBack.IsEmpty)
                    using (Brush b = new SolidBrush(rowBack))
                        g.FillRectangle(b, n.Bounds);
                Color rowText = Or(style?.TextColor ?? Color.Empty, selected && (style?.BackColor ?? Color.Empty).IsEmpty ? SystemColors.HighlightText : text);

                if (n.Nodes.Count > 0)
                {
                    int gx = area.X + (ExpandingIndex < spans.Count ? spans[ExpandingIndex].x : 0) + n.Level * Indent + 3;
                    Rectangle glyph = new Rectangle(gx, n.Bounds.Y + (n.Bounds.Height - 9) / 2, 9, 9);
                    g.DrawRectangle(SystemPens.ControlDark, glyph);
                    g.DrawLine(SystemPens.ControlText, glyph.X + 2, glyph.Y + 4, glyph.X + 7, glyph.Y + 4);
                    if (!n.IsExpanded)
                        g.DrawLine(SystemPens.ControlText, glyph.X + 4, glyph.Y + 2, glyph.X + 4, glyph.Y + 7);
                }
                for (int i = 0; i < n.SubItems.Count; i++)
                {
                    TreeListViewSubItem s = n.SubItems[i];
                    if (s.Bounds.IsEmpty || s.Controls.Count > 0)
                        continue;
                    Rectangle cell = s.Bounds;
                    Padding p = (s.StyleFromParent ? NodeFormatStyle?.Padding : s.FormatStyle?.Padding) ?? Padding.Empty;
                    cell = new Rectangle(cell.X + p.Left, cell.Y + p.Top, Math.Max(0, cell.Width - p.Horizontal), Math.Max(0, cell.Height - p.Vertical));
                    Image img = i == ExpandingIndex ? (selected && n.SelectedImage != null ? n.SelectedImage : n.Image) : null;
                    img = s.Image ?? img;
                    if (img != null)
                    {
                        int iw = Math.Min(img.Width, cell.Height > 0 ? img.Width : 0);
                        Rectangle ir = string.IsNullOrEmpty(s.Text)
                            ? new Rectangle(cell.X + (cell.Width - iw) / 2, cell.Y + (cell.Height - img.Height) / 2, iw, img.Height)
                            : new Rectangle(cell.X, cell.Y + (cell.Height - img.Height) / 2, iw, img.Height);
                        g.DrawImage(img, ir);
                        if (!string.IsNullOrEmpty(s.Text))
                            cell = new Rectangle(cell.X + iw + 2, cell.Y, Math.Max(0, cell.Width - iw - 2), cell.Height);
                    }
                    Font f = s.StyleFromParent ? NodeFont : s.FormatStyle?.Font ?? NodeFont;
                    TextRenderer.DrawText(g, s.Text, f, cell, rowText,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                }
            }
            g.ResetClip();
            if (HeaderHeight > 0)
            {
                Rectangle hr = new Rectangle(area.X, 0, area.Width, HeaderHeight);
                g.FillRectangle(SystemBrushes.Control, hr);
                for (int i = 0; i < Columns.Count && i < spans.Count; i++)
                {
                    Rectangle c = new Rectangle(area.X + spans[i].x, 0, spans[i].w, HeaderHeight);
                    TextRenderer.DrawText(g, Columns[i].HeaderText, ColumnFormatStyle?.HeaderFont ?? Font, c, SystemColors.ControlText,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    g.DrawLine(SystemPens.ControlDark, c.Right - 1, c.Top, c.Right - 1, c.Bottom - 1);
                }
            }
            base.OnPaint(e);
        }

        // ---- mouse and keyboard ----
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            EndEdit(false);
            TreeListViewNode n = GetNodeAt(e.Location);
            pressedNode = null;
            if (e.Button == MouseButtons.Right)
                ContextMenuStrip = n?.ContextMenu;   // the control opens it on the button's release, as its SourceControl
            if (n != null)
            {
                int gx = ContentArea.X + (ExpandingIndex < ColumnSpans(ContentArea.Width).Count ? ColumnSpans(ContentArea.Width)[ExpandingIndex].x : 0) + n.Level * Indent;
                if (n.Nodes.Count > 0 && e.Button == MouseButtons.Left && e.X >= gx && e.X < gx + Indent)
                {
                    n.Toggle();
                }
                else
                {
                    if (e.Button == MouseButtons.Left || !n.Selected)
                        SelectByUser(n, ModifierKeys);
                    pressedNode = n;
                    pressPoint = e.Location;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (pressedNode != null && e.Button == MouseButtons.Left && AllowDrag && pressedNode.AllowDrag)
            {
                Size d = SystemInformation.DragSize;
                if (Math.Abs(e.X - pressPoint.X) > d.Width / 2 || Math.Abs(e.Y - pressPoint.Y) > d.Height / 2)
                {
                    TreeListViewNode n = pressedNode;
                    pressedNode = null;
                    ItemDrag?.Invoke(this, new ItemDragEventArgs(MouseButtons.Left, n));
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressedNode = null;
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (vScroll.Visible)
                SetScrollPos(new Point(0, vScroll.Value - Math.Sign(e.Delta) * 3 * vScroll.SmallChange));
            base.OnMouseWheel(e);
        }

        /// <summary>Selects a node as a click does: BeforeSelect may refuse; Ctrl adds or removes, Shift takes
        /// the range from the last clicked node, when the selection mode allows several.</summary>
        private void SelectByUser(TreeListViewNode n, Keys modifiers)
        {
            ObjectCancelEventArgs before = new ObjectCancelEventArgs(n);
            OnBeforeSelect(before);
            if (before.Cancel)
                return;
            bool multi = SelectionMode == SelectionMode.MultiSimple || SelectionMode == SelectionMode.MultiExtended;
            SuspendUpdate();
            if (multi && (modifiers & Keys.Control) != 0)
            {
                n.Selected = !n.Selected;
                anchorNode = n;
            }
            else if (multi && (modifiers & Keys.Shift) != 0 && anchorNode != null)
            {
                List<TreeListViewNode> all = new List<TreeListViewNode>(VisibleNodes());
                int a = all.IndexOf(anchorNode), b = all.IndexOf(n);
                SelectedNodes.Clear();
                if (a < 0) a = b;
                for (int k = Math.Min(a, b); k <= Math.Max(a, b); k++)
                    SelectedNodes.Add(all[k]);
            }
            else
            {
                SelectedNode = n;
                anchorNode = n;
            }
            ResumeUpdate();
            AfterSelect?.Invoke(this, new ObjectEventArgs(n));
        }
    }
}
