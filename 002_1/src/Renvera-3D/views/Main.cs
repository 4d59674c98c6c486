/*
 * Implements the move and paste commands of the task queue tree's context menu, plus the form's
 * disposal. The move handler fills a ContextMenuItemsCollection, stored in the context menu's Tag,
 * with the tree's selected nodes and marks it as a move. The paste handler later reads that same
 * collection, with its HostNode and MenuOperation, and inserts deep clones of the stored nodes
 * under a target node. DeepCloneNode copies a node subtree and rewrites each node's type to suit
 * its new place. Paste acts only when the last mouse-down recorded by checkLeftButton_MouseDown
 * was the left button.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using TaskBuilder.view.utils;
using Control = System.Windows.Forms.Control;

namespace TaskBuilder
{
    /// <summary>
    /// class Main
    /// </summary>
    public partial class Main : Form
    {
        /************************************************************************/
        /* TASK QUEUE MANAGEMENT                                                */
        /************************************************************************/

        #region TASK QUEUE

        #region Code

        private void moveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sender must be a menu item; the chain of checks that follows exits quietly at
            // the first missing link.
            ToolStripMenuItem moveToStripMenuItem = sender as ToolStripMenuItem;
            if (moveToStripMenuItem != null)
            {
                ToolStrip menuStrip = moveToStripMenuItem.GetCurrentParent();
                if (menuStrip != null)
                {
                    // This cast assumes the item's parent strip is a ContextMenuStrip;
                    // SourceControl is the control the menu was opened on.
                    Control root = ((ContextMenuStrip) menuStrip).SourceControl;
                    if (root != null)
                    {
                        TreeListViewCustomScroll queueTree = root as TreeListViewCustomScroll;
                        if (queueTree != null)
                        {
                            // The collection lives in the menu's Tag, so it survives between this
                            // click and a later paste click on the same menu.
                            ContextMenuItemsCollection items = menuStrip.Tag as ContextMenuItemsCollection;
                            if (items != null)
                            {
                                // Clearing first replaces any earlier copy or move selection
                                // rather than adding to it.
                                items.Clear();
                                items.AddRange(queueTree.SelectedNodes.OfType<TreeListViewNode>());
                                // The Move mark makes the next paste remove the originals after
                                // cloning them.
                                items.MenuOperation = ContextMenuOperation.Move;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a detached copy of sourceNode and its whole subtree, fitted to targetNodeParams.
        /// The cloned params replace the Tag, and each node's type is remapped from the target's
        /// type.
        /// </summary>
        private TreeListViewNode DeepCloneNode(TreeListViewNode sourceNode,
                                               FileQueueNodeParams targetNodeParams)
        {
            TreeListViewNode clonedNode = (TreeListViewNode) sourceNode.Clone();
            FileQueueNodeParams clonedNodeParams =
                (FileQueueNodeParams) (clonedNode.Tag as FileQueueNodeParams).Clone();

            // A pasted folder gets a fresh Guid on its task params, so it no longer matches the
            // source folder in later Guid searches.
            if (clonedNodeParams.NodeType == FileQueueNodeType.FolderNode)
            {
                clonedNodeParams.TaskParams.Guid = Guid.NewGuid();
            }

            // The remap depends on the target's type. Into a print list or print list item, task
            // files and folder items become print list items. Into a folder or folder item,
            // folders and task files become folder items. Into a task file, print list items and
            // folder items become task files. Any other pairing keeps its type.
            switch (targetNodeParams.NodeType)
            {
                case FileQueueNodeType.PrintListNode:
                case FileQueueNodeType.PrintListItemNode:
                    {
                        if (clonedNodeParams.NodeType == FileQueueNodeType.TaskFileNode ||
                            clonedNodeParams.NodeType == FileQueueNodeType.FolderItemNode)
                        {
                            clonedNodeParams.NodeType = FileQueueNodeType.PrintListItemNode;
                        }
                        break;
                    }
                case FileQueueNodeType.FolderNode:
                case FileQueueNodeType.FolderItemNode:
                    {
                        if (clonedNodeParams.NodeType == FileQueueNodeType.FolderNode ||
                            clonedNodeParams.NodeType == FileQueueNodeType.TaskFileNode)
                        {
                            clonedNodeParams.NodeType = FileQueueNodeType.FolderItemNode;
                        }
                        break;
                    }
                case FileQueueNodeType.TaskFileNode:
                    {
                        if (clonedNodeParams.NodeType == FileQueueNodeType.PrintListItemNode ||
                            clonedNodeParams.NodeType == FileQueueNodeType.FolderItemNode)
                        {
                            clonedNodeParams.NodeType = FileQueueNodeType.TaskFileNode;
                        }
                        break;
                    }
            }
            // The clone must not show as selected, or the tree's selection would include it as
            // well as the source.
            clonedNode.Selected = false;
            clonedNode.Tag = clonedNodeParams;

            // The icon key held in the first sub-item's Tag is copied across explicitly onto the
            // clone's first sub-item.
            string nodeIconKey = (string) sourceNode.SubItems[0].Tag;
            clonedNode.SubItems[0].Tag = nodeIconKey;

            // Whatever children Clone produced are dropped, so every child is rebuilt through this
            // method instead.
            clonedNode.Nodes.Clear();
            foreach (TreeListViewNode item in sourceNode.Nodes)
            {
                // Children are remapped against the clone's own new params rather than the paste
                // target. For example, a folder pasted into a print list stays a FolderNode, so
                // its folder item children are remapped against FolderNode and stay folder items.
                clonedNode.Nodes.Add(DeepCloneNode(item, clonedNodeParams));
            }
            return clonedNode;
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Paste runs only when the latest mouse-down seen by checkLeftButton_MouseDown was the
            // left button.
            if (!LeftButtonPressed) return;

            ToolStripMenuItem pasteStripMenuItem = sender as ToolStripMenuItem;
            if (pasteStripMenuItem != null)
            {
                ToolStrip menuStrip = pasteStripMenuItem.GetCurrentParent();
                if (menuStrip != null)
                {
                    Control root = ((ContextMenuStrip)menuStrip).SourceControl;
                    if (root != null)
                    {
                        TreeListViewCustomScroll queueTree = root as TreeListViewCustomScroll;
                        if (queueTree != null)
                        {
                            ContextMenuItemsCollection items = menuStrip.Tag as ContextMenuItemsCollection;
                            if (items != null)
                            {
                                // An operation with no matching case, such as Empty after a
                                // finished move, makes paste do nothing.
                                ContextMenuOperation operationType = items.MenuOperation;
                                switch (operationType)
                                {
                                    case ContextMenuOperation.Copy:
                                        {
                                            TreeListViewNode hostNode = items.HostNode;
                                            FileQueueNodeParams hostParams = hostNode.Tag as FileQueueNodeParams;

                                            // Updates are suspended so the tree redraws once after
                                            // all inserts, not once per node.
                                            queueTree.SuspendUpdate();
                                            foreach (TreeListViewNode node in items)
                                            {
                                                TreeListViewNode targetHostNode = null;
                                                // When the host is a folder, task file or folder
                                                // item, the clones go beside it under its parent.
                                                // Any other host type receives them as its own
                                                // children.
                                                switch (hostParams.NodeType)
                                                {
                                                    case FileQueueNodeType.FolderNode:
                                                    case FileQueueNodeType.TaskFileNode:
                                                    case FileQueueNodeType.FolderItemNode:
                                                    {
                                                        targetHostNode = hostNode.Parent;   
                                                        break;
                                                    }
                                                    default:
                                                    {
                                                        targetHostNode = hostNode;
                                                        break;
                                                    }
                                                }
                                                FileQueueNodeParams selectedNodeParams = node.Tag as FileQueueNodeParams;
                                                // A node is skipped when the search finds its task
                                                // among the target's children, so pasting the same
                                                // copy twice adds nothing.
                                                if (Utils.SearchTaskCloneByGuid(selectedNodeParams.TaskParams,
                                                                                targetHostNode.Nodes,
                                                                                true) == null)
                                                {
                                                    // Each clone is inserted at index 0, so nodes
                                                    // handled later sit above earlier ones. Types are
                                                    // remapped against the host's params, not the
                                                    // target's.
                                                    targetHostNode.Nodes.Insert(0, DeepCloneNode(node, hostParams));
                                                }
                                            }
                                            // Copy leaves the collection filled, so the same nodes
                                            // can be pasted again elsewhere.
                                            queueTree.ResumeUpdate();
                                            break;
                                        }
                                    
                                    // A move works like a copy, then removes each original. The
                                    // collection is emptied at the end, so the move can't be
                                    // repeated.
                                    case ContextMenuOperation.Move:
                                        {
                                            TreeListViewNode hostNode = items.HostNode;
                                            {
                                                FileQueueNodeParams hostParams = hostNode.Tag as FileQueueNodeParams;

                                                queueTree.SuspendUpdate();
                                                foreach (TreeListViewNode node in items)
                                                {
                                                    TreeListViewNode targetHostNode = null;
                                                    switch (hostParams.NodeType)
                                                    {
                                                        case FileQueueNodeType.FolderNode:
                                                        case FileQueueNodeType.TaskFileNode:
                                                        case FileQueueNodeType.FolderItemNode:
                                                        {
                                                            targetHostNode = hostNode.Parent;   
                                                            break;
                                                        }
                                                        default:
                                                        {
                                                            targetHostNode = hostNode;
                                                            break;
                                                        }
                                                    }
                                                    //проверим нет ли задачи с таким же гуидом в цели
                                                    FileQueueNodeParams selectedNodeParams = node.Tag as FileQueueNodeParams;
                                                    if (Utils.SearchTaskCloneByGuid(selectedNodeParams.TaskParams,
                                                                                    targetHostNode.Nodes,
                                                                                    true) == null)
                                                    {
                                                        targetHostNode.Nodes.Insert(0, DeepCloneNode(node, hostParams));
                                                    }
                                                    // An original that already sits directly under the
                                                    // target stays in place; a root-level node with no
                                                    // parent is not removed.
                                                    if (node.Parent != targetHostNode)
                                                        node.Parent.Nodes.Remove(node);
                                                }
                                                queueTree.ResumeUpdate();

                                                //очистим коллекцию для move-операции
                                                items.Clear();
                                                // With the operation reset to Empty, a further paste
                                                // falls through the switch.
                                                items.MenuOperation = ContextMenuOperation.Empty;
                                            }
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records on every mouse-down whether the left button was used; the paste handler reads
        /// this flag.
        /// </summary>
        private void checkLeftButton_MouseDown(object sender, MouseEventArgs e)
        {
            LeftButtonPressed = e.Button == MouseButtons.Left;
        }

        #endregion

        #endregion

#region

        #region Code

        /// <summary>
        /// Releases the designer's component container only when disposing is true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
              
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
#endregion

    }
}
