using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using TaskBuilder.view.utils;

namespace TaskBuilder.view
{
    /// <summary>
    /// The local task base ("queue") of the Net mode: the task files in Main.tasksPath as a tree, one node per task
    /// (its Tag a FileQueueNodeParams); print lists and folders hold task nodes.
    /// </summary>
    public class NetControlPolygonTasks : UserControl
    {
        public TreeListViewCustomScroll treeNetTaskQueue;

        /// <summary>The user asks to edit a filament profile of a task.</summary>
        public event EventHandler<Filament> ProfilesEditButtonClick;

        public NetControlPolygonTasks()
        {
            treeNetTaskQueue = new TreeListViewCustomScroll();
            treeNetTaskQueue.Dock = DockStyle.Fill;
            treeNetTaskQueue.SelectionMode = SelectionMode.MultiExtended;
            treeNetTaskQueue.AllowDrag = true;
            // the selected tasks go as a List<TreeListViewNode> onto a printer's tile or its queue (PrinterNetControl, PrintListPanel_V2)
            treeNetTaskQueue.ItemDrag += (s, e) => treeNetTaskQueue.DoDragDrop(treeNetTaskQueue.SelectedNodes.Cast<TreeListViewNode>().ToList(), DragDropEffects.Copy);
            // a renamed print list, folder or task keeps its new name: the queue file stores TaskName (SaveFilesQueue)
            treeNetTaskQueue.AfterLabelEdit += (s, e) =>
            {
                if ((e.Object as TreeListViewNode)?.Tag is FileQueueNodeParams task)
                    task.TaskName = e.Label;
            };
            Controls.Add(treeNetTaskQueue);
        }

        /// <summary>The tree shows task names only: nothing to translate.</summary>
        public void translate()
        {
        }

        public void SelectAll()
        {
            foreach (TreeListViewNode node in treeNetTaskQueue.Nodes)
                node.Selected = true;
        }

        /// <summary>Removes the selected tasks from the base, deleting their files; false when none was selected.</summary>
        public bool RemoveTasks()
        {
            var selected = treeNetTaskQueue.SelectedNodes.ToList();
            if (selected.Count == 0)
                return false;
            treeNetTaskQueue.SuspendUpdate();
            foreach (TreeListViewNode node in selected)
            {
                if (node.Tag is FileQueueNodeParams fqnp && fqnp.NodeType == FileQueueNodeType.TaskFileNode)
                {
                    string file = Path.Combine(Main.main.tasksPath, fqnp.FileName);
                    if (File.Exists(file))
                        File.Delete(file);
                }
                if (node.Parent != null)
                    node.Parent.Nodes.Remove(node);
                else
                    treeNetTaskQueue.Nodes.Remove(node);
            }
            treeNetTaskQueue.ResumeUpdate();
            return true;
        }

        /// <summary>Stores the tree's order (Main.GetQueueListBasic) in QueueOrder_v2.plqo, which the next start reads back</summary>
        public void SaveFilesQueue()
        {
            File.WriteAllLines(Path.Combine(Main.main.tasksPath, "QueueOrder_v2.plqo"), Main.GetQueueListBasic());
        }

        /// <summary>The tree shows no filament names: nothing to refresh when the filament list changes.</summary>
        public void RefreshFilamentLists()
        {
        }
    }
}
