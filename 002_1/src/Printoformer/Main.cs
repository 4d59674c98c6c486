/*
 * Builds and edits a tree-shaped print queue and reacts to printers found on the network.
 * CreateQueueList rebuilds the tree from saved text lines through the AddFolder/AddPrintList
 * helpers and the shared file-adding helper. PrintListItemAdd merges dropped nodes into print
 * lists: it clones nodes, tags each clone with its own FileQueueNodeParams and adds up copy counts
 * for matching task Guids. Editor_ValueChanged writes each copies editor's value back into its
 * node's params. The UDP handlers keep NetPrintersList and its printer controls in step, and
 * History_HistoryChanged keeps the undo and redo buttons in step with the history.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Lists;
using LidorSystems.IntegralUI.Lists.Collections;
using System.Net.Sockets;
using System.Security.Policy;
using Slicer.Engine;
using TaskBuilder.view.utils;
using System.Xml.Serialization;

namespace TaskBuilder
{
	public partial class Main : Form
	{
		/// <summary>
		/// Each line is split on '|'. If the first token is a known node-type key, the fields are
		/// file name, task name, task Guid, copy count and an optional parent Guid. Otherwise the
		/// first token is a bare task file name, with an optional display name after it. Container
		/// lines must come before their children, because children find their parent by Guid
		/// through the dictionary built during this same pass.
		/// </summary>
		public static void CreateQueueList(IEnumerable<string> fileLines)
		{
			// Maps container Guids to their tree nodes, seeded so that an empty or unparsable
			// parent Guid means the queue's root node.
			Dictionary<Guid, TreeListViewNode> ParentTaskGuidDict = new Dictionary<Guid, TreeListViewNode>()
			{
				{Guid.Empty, main.netControl.ncPolygonTasks.treeNetTaskQueue.RootNode }
			};
			foreach (string fileLine in fileLines)
			{
				string[] tokens = fileLine.Split('|');
				if (StringToNodeType.ContainsKey(tokens[0]))
				{
					string fileName = tokens[1];
					string taskName = tokens[2];

					Guid taskGuid;
					// An unparsable Guid falls back to Guid.Empty, which is the key already taken
					// by the root.
					if (!Guid.TryParse(tokens[3], out taskGuid))
						taskGuid = Guid.Empty;

					int copiesCount;
					if (!int.TryParse(tokens[4], out copiesCount))
						copiesCount = 0;

					Guid parentTaskGuid;
					// The parent field is optional: a five-token line, or one with a bad Guid,
					// attaches to the root.
					if (tokens.Length < 6 || !Guid.TryParse(tokens[5], out parentTaskGuid))
						parentTaskGuid = Guid.Empty;

					FileQueueNodeType nodeType = StringToNodeType[tokens[0]];
					switch (nodeType)
					{
						case FileQueueNodeType.FolderNode:
							{
								TreeListViewNode node = AddFolderToTreeListView(ParentTaskGuidDict[parentTaskGuid].Nodes,
										fileName, taskName, taskGuid);
								// If two containers share a Guid, the first one registered keeps
								// the key, so later children attach to it.
								if (!ParentTaskGuidDict.ContainsKey(taskGuid))
									ParentTaskGuidDict.Add(taskGuid, node);

							}
							break;
						case FileQueueNodeType.PrintListNode:
							{
								TreeListViewNode node = AddPrintListToTreeListView(ParentTaskGuidDict[parentTaskGuid].Nodes,
										fileName, taskName, taskGuid);
								if (!ParentTaskGuidDict.ContainsKey(taskGuid))
									ParentTaskGuidDict.Add(taskGuid, node);
							}
							break;
						case FileQueueNodeType.PrintListItemNode:
						case FileQueueNodeType.FolderItemNode:
							{
								// Items whose parent container was never registered are dropped
								// silently instead of throwing.
								if (!ParentTaskGuidDict.ContainsKey(parentTaskGuid))
									break;
								TreeListViewNode node = ParentTaskGuidDict[parentTaskGuid];
								string path = Path.Combine(main.tasksPath, fileName);
								FileInfo file = new FileInfo(path);
								// Only task files that exist under main.tasksPath and are not
								// empty get added, so stale entries vanish on reload.
								if (File.Exists(path) && file.Length > 0)
								{
									AddFileNameToTreeListView(node, path, taskName, copiesCount);
								}
							}
							break;
					}
				}
				else
				{
					string path = Path.Combine(main.tasksPath, tokens[0]);
					FileInfo file = new FileInfo(path);
					// For example, "a.task|Job" gives two tokens and the display name "Job", while
					// "a.task" alone gives "a". Any other token count also falls back to the file
					// name.
					string taskName = tokens.Length == 2 ? tokens[1] : Path.GetFileNameWithoutExtension(path);
					if (File.Exists(path) && file.Length > 0)
					{
						AddFileNameToTreeListView(main.netControl.ncPolygonTasks.treeNetTaskQueue.RootNode, path, taskName, 1);
					}
				}
			}
		}
		/// <summary>
		/// Combines sourceNodes with targetNode, choosing a branch by the node types of the first
		/// source and of the target, and reads both Tags as FileQueueNodeParams. It returns false
		/// only when the merged print list would hold more than Utils.MaxTasksCount distinct task
		/// Guids. In that case an error box is shown and nothing changes. Type pairs that match no
		/// branch return true and change nothing.
		/// </summary>
		public static bool PrintListItemAdd(TreeListView treeList, TreeListViewNodeCollection sourceNodes, TreeListViewNode targetNode, Guid guid)
		{
			bool Result = true;
			FileQueueNodeParams sourceTreeQueueNodeParams = sourceNodes[0].Tag as FileQueueNodeParams;
			FileQueueNodeParams targetTreeQueueNodeParams = targetNode.Tag as FileQueueNodeParams;

			// Case one: two top-level task files start a new print list at the tree root. The
			// sources are cloned, not moved, so they stay in the queue.
			if (sourceTreeQueueNodeParams.NodeType == FileQueueNodeType.TaskFileNode &&
				targetTreeQueueNodeParams.NodeType == FileQueueNodeType.TaskFileNode && 
				sourceNodes[0].Level == 0 && targetNode.Level == 0)
			{
				TreeListViewNode plNode = null;
				// The default name triggers the auto-numbering in AddPrintListToTreeListView, so
				// repeated merges give distinct list names.
				plNode = AddPrintListToTreeListView(treeList.Nodes, Trans.T("TEXT_NEW_PL"), Trans.T("TEXT_NEW_PL"), guid);
				foreach (TreeListViewNode sourceNode in sourceNodes)
				{
					TreeListViewNode sourceNodeClone = (TreeListViewNode)sourceNode.Clone();
					// The node clone still refers to the original params through Tag, so the
					// params are cloned as well before being retyped as a list item. Otherwise
					// editing the copy would change the original.
					FileQueueNodeParams cloneTaskParams = (FileQueueNodeParams)(sourceNodeClone.Tag as FileQueueNodeParams).Clone();
					cloneTaskParams.NodeType = FileQueueNodeType.PrintListItemNode;
					sourceNodeClone.Selected = false;
					sourceNodeClone.Tag = cloneTaskParams;
					// The new item's copies editor starts at 1 and reports changes through
					// Editor_ValueChanged.
					CommonUtil.AddEditor(sourceNodeClone, 1).ValueChanged += Editor_ValueChanged;
					// The first column's Tag string is copied over by hand onto the clone.
					string eventType = (string)sourceNode.SubItems[0].Tag;
					sourceNodeClone.SubItems[0].Tag = eventType;
					plNode.Nodes.Add(sourceNodeClone);
				}
				TreeListViewNode targetNodeClone = (TreeListViewNode)targetNode.Clone();
				FileQueueNodeParams targetParams = (FileQueueNodeParams)(targetNodeClone.Tag as FileQueueNodeParams).Clone();
				targetParams.NodeType = FileQueueNodeType.PrintListItemNode;
				targetNodeClone.Tag = targetParams;
				CommonUtil.AddEditor(targetNodeClone, 1).ValueChanged += Editor_ValueChanged;
				string eventType2 = (string)targetNode.SubItems[0].Tag;
				targetNodeClone.SubItems[0].Tag = eventType2;
				plNode.Nodes.Add(targetNodeClone);
				plNode.Selected = true;
			}
			else if (sourceTreeQueueNodeParams.NodeType == FileQueueNodeType.PrintListNode && 
				targetTreeQueueNodeParams.NodeType == FileQueueNodeType.PrintListNode)
			{
				// Distinct task Guids across all source children and the target's children decide
				// whether the merge fits. For example, a target with 4 Guids plus a source with 2
				// new ones counts 6, and the merge is rejected if 6 exceeds the limit.
				List<Guid> TaskGuids = new List<Guid>();
				foreach (TreeListViewNode sourceNode in sourceNodes) 
				{
					foreach (TreeListViewNode node in sourceNode.Nodes) 
					{
						FileQueueNodeParams queueNodeParams = node.Tag as FileQueueNodeParams;
						if (!TaskGuids.Contains(queueNodeParams.TaskParams.Guid)) 
						{
							TaskGuids.Add(queueNodeParams.TaskParams.Guid);
						}
					}
				}
				foreach (TreeListViewNode node in targetNode.Nodes) 
				{
					FileQueueNodeParams queueNodeParams = node.Tag as FileQueueNodeParams;
					if (!TaskGuids.Contains(queueNodeParams.TaskParams.Guid)) 
					{
						TaskGuids.Add(queueNodeParams.TaskParams.Guid);
					}
				}

				
				if (TaskGuids.Count > Utils.MaxTasksCount)
				{
					Result = false;
					MessageBox.Show(Trans.T("MB_PL_ITEMS_COUNT_ERROR"), 
						Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					foreach (TreeListViewNode sourceNode in sourceNodes)
					{
						foreach (TreeListViewNode node in sourceNode.Nodes)
						{
							FileQueueNodeParams sourceNodeParams = node.Tag as FileQueueNodeParams;
							// Поиск задачи с таким же guid и число requiredCopies = sourceCopies + targetCopies
							bool CloneFound = false;
							foreach (TreeListViewNode targetNodeChild in targetNode.Nodes)
							{
								FileQueueNodeParams targetNodeChildParams = targetNodeChild.Tag as FileQueueNodeParams;
								if (targetNodeChildParams.TaskParams.Guid == sourceNodeParams.TaskParams.Guid)
								{
									CloneFound = true;
									targetNodeChildParams.TaskCopiesCount += sourceNodeParams.TaskCopiesCount;
									(targetNodeChild.SubItems[1].Controls[0] as MyNumericUpDownCompact).ValueChanged -= Editor_ValueChanged;
									(targetNodeChild.SubItems[1].Controls[0] as MyNumericUpDownCompact).Value = targetNodeChildParams.TaskCopiesCount;
									(targetNodeChild.SubItems[1].Controls[0] as MyNumericUpDownCompact).ValueChanged += Editor_ValueChanged;
									break;
								}
							}
							if (!CloneFound)
							{
								TreeListViewNode sourceNodeClone = (TreeListViewNode)node.Clone();
								FileQueueNodeParams cloneTaskParams = (FileQueueNodeParams)(sourceNodeClone.Tag as FileQueueNodeParams).Clone();
								sourceNodeClone.Tag = cloneTaskParams;
								// Unlike the other branches, clones here keep their existing copy
								// count in the editor and keep their node type.
								CommonUtil.AddEditor(sourceNodeClone, cloneTaskParams.TaskCopiesCount).ValueChanged += Editor_ValueChanged;
								string eventType = (string)node.SubItems[0].Tag;
								sourceNodeClone.SubItems[0].Tag = eventType;
								targetNode.Nodes.Add(sourceNodeClone);
							}
						}
						targetNode.Selected = true;
						// The source list is removed only after all its children have been merged
						// or cloned into the target.
						sourceNode.Remove();
					}
					// A fresh Guid is given only on the success path. A rejected merge leaves the
					// target's Guid unchanged.
					targetTreeQueueNodeParams.TaskParams.Guid = Guid.NewGuid();
				}

				TaskGuids.Clear();
			
			}
			else if (sourceTreeQueueNodeParams.NodeType != FileQueueNodeType.PrintListNode &&
				targetTreeQueueNodeParams.NodeType == FileQueueNodeType.PrintListNode)
			{
				List<Guid> TaskGuids = new List<Guid>();
				// The count covers the target's current children plus each source's own Guid,
				// since the sources here are task nodes, not lists.
				foreach (TreeListViewNode node in targetNode.Nodes)
				{
					FileQueueNodeParams queueNodeParams = node.Tag as FileQueueNodeParams;
					if (!TaskGuids.Contains(queueNodeParams.TaskParams.Guid))
					{
						TaskGuids.Add(queueNodeParams.TaskParams.Guid);
					}
				}
				foreach (TreeListViewNode sourceNode in sourceNodes)
				{
					// The outer variable is reused per source node, so after this loop it no
					// longer describes sourceNodes[0].
					sourceTreeQueueNodeParams = sourceNode.Tag as FileQueueNodeParams;
					if (!TaskGuids.Contains(sourceTreeQueueNodeParams.TaskParams.Guid))
					{
						TaskGuids.Add(sourceTreeQueueNodeParams.TaskParams.Guid);
					}
				}


				if (TaskGuids.Count > Utils.MaxTasksCount)
				{
					Result = false;
					MessageBox.Show(Trans.T("MB_PL_ITEMS_COUNT_ERROR"),
						Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					foreach (TreeListViewNode sourceNode in sourceNodes) 
					{
						sourceTreeQueueNodeParams = sourceNode.Tag as FileQueueNodeParams;
						// Поиск задачи с таким же guid и число requiredCopies = sourceCopies + targetCopies
						bool CloneFound = false;
						foreach (TreeListViewNode targetNodeChild in targetNode.Nodes) 
						{
							FileQueueNodeParams targetNodeChildParams = targetNodeChild.Tag as FileQueueNodeParams;
							if (targetNodeChildParams.TaskParams.Guid == sourceTreeQueueNodeParams.TaskParams.Guid) 
							{
								CloneFound = true;
								targetNodeChildParams.TaskCopiesCount += sourceTreeQueueNodeParams.TaskCopiesCount;
								(targetNodeChild.SubItems[1].Controls[0] as MyNumericUpDownCompact).ValueChanged -= Editor_ValueChanged;
								(targetNodeChild.SubItems[1].Controls[0] as MyNumericUpDownCompact).Value = targetNodeChildParams.TaskCopiesCount;
								(targetNodeChild.SubItems[1].Controls[0] as MyNumericUpDownCompact).ValueChanged += Editor_ValueChanged;
								break;
							}
						}
						if (!CloneFound) 
						{
							TreeListViewNode sourceNodeClone = (TreeListViewNode)sourceNode.Clone();
							FileQueueNodeParams cloneTaskParams = (FileQueueNodeParams)(sourceNodeClone.Tag as FileQueueNodeParams).Clone();
							cloneTaskParams.NodeType = FileQueueNodeType.PrintListItemNode;
							sourceNodeClone.Selected = false;
							sourceNodeClone.Tag = cloneTaskParams;
							// The editor starts at 1 even though the cloned params carry the
							// source's TaskCopiesCount.
							CommonUtil.AddEditor(sourceNodeClone, 1).ValueChanged += Editor_ValueChanged;
							string eventType = (string)sourceNode.SubItems[0].Tag;
							sourceNodeClone.SubItems[0].Tag = eventType;
							targetNode.Nodes.Add(sourceNodeClone);
						}
						sourceNode.Selected = false;
					}
					targetTreeQueueNodeParams.TaskParams.Guid = Guid.NewGuid();
				}
					
				TaskGuids.Clear();
				
			}
			else if (sourceTreeQueueNodeParams.NodeType == FileQueueNodeType.TaskFileNode &&
				targetTreeQueueNodeParams.NodeType == FileQueueNodeType.PrintListItemNode)
			{
				List<Guid> taskGuids = new List<Guid>();
				// The item's Parent is assumed to be the owning print list, so every check and
				// insert below works on its sibling collection.
				foreach (TreeListViewNode node in targetNode.Parent.Nodes)
				{
					FileQueueNodeParams queueNodeParams = node.Tag as FileQueueNodeParams;
					if (!taskGuids.Contains(queueNodeParams.TaskParams.Guid))
					{
						taskGuids.Add(queueNodeParams.TaskParams.Guid);
					}
				}
				foreach (TreeListViewNode sourceNode in sourceNodes)
				{
					sourceTreeQueueNodeParams = sourceNode.Tag as FileQueueNodeParams;
					if (!taskGuids.Contains(sourceTreeQueueNodeParams.TaskParams.Guid))
					{
						taskGuids.Add(sourceTreeQueueNodeParams.TaskParams.Guid);
					}
				}


				if (taskGuids.Count > Utils.MaxTasksCount)
				{
					Result = false;
					MessageBox.Show(Trans.T("MB_PL_ITEMS_COUNT_ERROR"),
						Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					foreach (TreeListViewNode sourceNode in sourceNodes) 
					{
						sourceTreeQueueNodeParams = sourceNode.Tag as FileQueueNodeParams;
						// Поиск задачи с таким же guid и число requiredCopies = sourceCopies + targetCopies
						bool CloneFound = false;
						foreach (TreeListViewNode targetNodeChild in targetNode.Parent.Nodes) 
						{
							FileQueueNodeParams targetNodeChildParams = targetNodeChild.Tag as FileQueueNodeParams;
							if (targetNodeChildParams.TaskParams.Guid == sourceTreeQueueNodeParams.TaskParams.Guid) 
							{
								CloneFound = true;
								targetNodeChildParams.TaskCopiesCount += sourceTreeQueueNodeParams.TaskCopiesCount;
								(targetNodeChild.SubItems[1].Controls[0] as MyNumericUpDownCompact).ValueChanged -= Editor_ValueChanged;
								(targetNodeChild.SubItems[1].Controls[0] as MyNumericUpDownCompact).Value = targetNodeChildParams.TaskCopiesCount;
								(targetNodeChild.SubItems[1].Controls[0] as MyNumericUpDownCompact).ValueChanged += Editor_ValueChanged;
								break;
							}
						}
						if (!CloneFound) 
						{
							
							TreeListViewNode sourceNodeClone = (TreeListViewNode)sourceNode.Clone();
							FileQueueNodeParams cloneTaskParams = (FileQueueNodeParams)(sourceNodeClone.Tag as FileQueueNodeParams).Clone();
							cloneTaskParams.NodeType = FileQueueNodeType.PrintListItemNode;
							sourceNodeClone.Selected = false;
							sourceNodeClone.Tag = cloneTaskParams;
							CommonUtil.AddEditor(sourceNodeClone, 1).ValueChanged += Editor_ValueChanged;
							string eventType = (string)sourceNode.SubItems[0].Tag;
							sourceNodeClone.SubItems[0].Tag = eventType;
							targetNode.Parent.Nodes.Add(sourceNodeClone);
						}
						sourceNode.Selected = false;
					}
					// This renews the Guid of the item that was dropped on, not the Guid of its
					// parent list.
					targetTreeQueueNodeParams.TaskParams.Guid = Guid.NewGuid();
				}
					
				taskGuids.Clear();
				
			}
			return Result;
		}
		/// <summary>
		/// Keeps the copies editor and the node's FileQueueNodeParams in step: the editor's Tag
		/// must be an EditorParams whose Node carries the params. Senders of any other type are
		/// ignored.
		/// </summary>
		public static void Editor_ValueChanged(object sender, EventArgs e)
		{
			if (sender is MyNumericUpDownCompact)
			{
				MyNumericUpDownCompact numericUpDown = sender as MyNumericUpDownCompact;
				EditorParams editorParams = numericUpDown.Tag as EditorParams;
				FileQueueNodeParams pathUpDownParams = editorParams.Node.Tag as FileQueueNodeParams;
				FileQueueNodeParams pathNodeParams = editorParams.Node.Parent.Tag as FileQueueNodeParams;

				// The editor's decimal Value is cut down to an int copy count.
				pathUpDownParams.TaskCopiesCount = (int)numericUpDown.Value;
			}
		}
		/// <summary>
		/// Creates a print-list node with three columns and appends it to nodes, or inserts it at
		/// index 0 when insertFirst is set. The Tag holds a FileQueueNodeParams carrying the names
		/// and the Guid.
		/// </summary>
		public static TreeListViewNode AddPrintListToTreeListView(TreeListViewNodeCollection nodes, string printListFileName,
			string printListName, Guid guid, bool insertFirst = false)
		{

			// Renaming happens only when both names are the localized default and a print list
			// with that name already sits in this collection. For example, if "New" and "New (1)"
			// both exist, the loop settles on "New (2)".
			if (printListName == Trans.T("TEXT_NEW_PL") && printListFileName == Trans.T("TEXT_NEW_PL") &&
				Utils.SearchTaskCloneByName(printListName, nodes, FileQueueNodeType.PrintListNode) != null)
			{
				int i = 1;
				string newFileName;
				do
				{
					newFileName = string.Format("{0} ({1})", printListName, i++);
				}
				while (Utils.SearchTaskCloneByName(newFileName, nodes, FileQueueNodeType.PrintListNode) != null);

				// The numbered name replaces both the display name and the file name, so they stay
				// equal.
				printListName = printListFileName = newFileName;
			}



			TreeListViewNode Result = new TreeListViewNode()
			{
				SelectedImage = Properties.Resources.printListIcon,
				Image = Properties.Resources.printListIcon,
				ContextMenu = main.contextSaveAsMenu
			};
			
			// Column 0 holds the name, with its Tag used as the name string; column 1 is an empty
			// 28-pixel-high HTML row; column 2 shows the close image.
			for (int j = 0; j < 3; j++)
			{
				TreeListViewSubItem listViewSubItem = new TreeListViewSubItem();
				switch (j)
				{
					case 0:
						listViewSubItem.Text = printListName;
						listViewSubItem.Tag = printListName;
						break;
					case 1:
						listViewSubItem.Content = "<div><table><tr height=\"28\" valign=\"center\"><td></td></tr></table></div>";
						break;
					case 2:
						listViewSubItem.Image = Properties.Resources._28_Menu_krestik;
						break;
				}
				Result.SubItems.Add(listViewSubItem);
			}
			FileQueueNodeParams FileQueueNodeParams = new FileQueueNodeParams();
			FileQueueNodeParams.FileName = printListFileName;
			FileQueueNodeParams.TaskName = printListName;
			FileQueueNodeParams.TaskParams.Guid = guid;
			FileQueueNodeParams.NodeType = FileQueueNodeType.PrintListNode;
			Result.Tag = FileQueueNodeParams;
			
			if (insertFirst)
				nodes.Insert(0, Result);
			else
				nodes.Add(Result);
			return Result;
		}
		/// <summary>
		/// Same construction as AddPrintListToTreeListView, but with the folder icon, the folder
		/// default name and the FolderNode type. Auto-numbering only checks for other folders in
		/// the same collection.
		/// </summary>
		public static TreeListViewNode AddFolderToTreeListView(TreeListViewNodeCollection nodes, string folderFileName,
			string folderName, Guid guid, bool insertFirst = false)
		{

			if (folderName == Trans.T("TEXT_NEW_FOLDER") && folderFileName == Trans.T("TEXT_NEW_FOLDER") &&
				Utils.SearchTaskCloneByName(folderName, nodes, FileQueueNodeType.FolderNode) != null)
			{
				int i = 1;
				string newFileName;
				do
				{
					newFileName = string.Format("{0} ({1})", folderName, i++);
				}
				while (Utils.SearchTaskCloneByName(newFileName, nodes, FileQueueNodeType.FolderNode) != null);

				folderName = folderFileName = newFileName;
			}

			TreeListViewNode Result = new TreeListViewNode()
			{
				SelectedImage = Properties.Resources.folderIcon,
				Image = Properties.Resources.folderIcon,
				ContextMenu = main.contextSaveAsMenu
			};
			
			for (int j = 0; j < 3; j++)
			{
				TreeListViewSubItem listViewSubItem = new TreeListViewSubItem();
				switch (j)
				{
					case 0:
						listViewSubItem.Text = folderName;
						listViewSubItem.Tag = folderName;
						break;
					case 1:
						listViewSubItem.Content = "<div><table><tr height=\"28\" valign=\"center\"><td></td></tr></table></div>";
						break;
					case 2:
						listViewSubItem.Image = Properties.Resources._28_Menu_krestik;
						break;
				}
				Result.SubItems.Add(listViewSubItem);
			}
			FileQueueNodeParams FileQueueNodeParams = new FileQueueNodeParams();
			FileQueueNodeParams.FileName = folderFileName;
			FileQueueNodeParams.TaskName = folderName;
			FileQueueNodeParams.TaskParams.Guid = guid;
			FileQueueNodeParams.NodeType = FileQueueNodeType.FolderNode;
			Result.Tag = FileQueueNodeParams;

			if (insertFirst)
				nodes.Insert(0, Result);
			else
				nodes.Add(Result);
			return Result;
		}
		/// <summary>
		/// Printers are matched by MAC against NetPrintersList, and unknown MACs are ignored. The
		/// incoming object's data is copied into the stored printer and the incoming object is then
		/// disposed, so the stored object stays the only live instance.
		/// </summary>
		private void UDPServer_PrinterFound(object sender, Printer printer)
		{
			if (NetPrintersListKey != null && NetPrintersList.ContainsKey(printer.MAC)) 
			{
				Printer clonePrinter = NetPrintersList[printer.MAC];
				clonePrinter.CopyFrom(printer);
				printer.Dispose();
				printer = null;
				
				// Layout is suspended so that adding a control and refreshing it cause a single
				// relayout.
				netLayoutPanel.SuspendLayout();
				// An enabled printer seen for the first time gets its control, is subscribed to
				// language changes and the control's events, and starts selected. On later
				// sightings its existing control only refreshes. Disabled printers get no control
				// and no refresh.
				if (clonePrinter.PrinterGUI == null && clonePrinter.Enabled)
				{
					PrinterNetControl printerNetControl = new PrinterNetControl(clonePrinter, PNCMode);
					clonePrinter.PrinterGUI = printerNetControl;
					languageChanged += new languageChangedEvent(printerNetControl.translate);
					printerNetControl.Closing += Pnc_Closing;
					printerNetControl.SelectedChanged += Pnc_SelectedChanged;
					printerNetControl.LocalStorageSelected += netLayoutPanel_Click;
					printerNetControl.ShowToolTip += Pnc_ShowToolTip;
					printerNetControl.HideToolTip += Pnc_HideToolTip;
					printerNetControl.Selected = true;
					netLayoutPanel.Controls.Add(printerNetControl);
				}
				else if (clonePrinter.Enabled)
				{
					clonePrinter.PrinterGUI.UpdateInfo();
				}
				netLayoutPanel.ResumeLayout();
			}
		}
		/// <summary>
		/// Detaches both handlers once the listener finishes, so it raises no further events into
		/// this form.
		/// </summary>
		private void UDPServer_Completed(object sender, EventArgs e)
		{
			UdpListener listener = sender as UdpListener;
			listener.PrinterFound -= UDPServer_PrinterFound;
			listener.Completed -= UDPServer_Completed;
			listener = null;
		}
		/// <summary>
		/// Enables undo and redo to match whatever the history currently allows.
		/// </summary>
		private void History_HistoryChanged(object sender, EventArgs e)
		{
			redo.Enabled = history.CanRedo;
			undo.Enabled = history.CanUndo;
		}
		/// <summary>
		/// Appends a new default-named print list at the end of the root, scrolls to the bottom so
		/// the new list shows, and opens its name for editing.
		/// </summary>
		public static TreeListViewNode CreateEmptyPrintList(TreeListView tree, Guid guid)
		{
			// Updates are suspended so the tree redraws once after the insert.
			tree.SuspendUpdate();
			TreeListViewNode resultNode = AddPrintListToTreeListView(tree.Nodes,
				Trans.T("TEXT_NEW_PL"), Trans.T("TEXT_NEW_PL"), guid);
			tree.ResumeUpdate();
			tree.SetScrollPos(new Point(tree.ClientRectangle.X, tree.ClientRectangle.Y + tree.ClientRectangle.Height));
			resultNode.BeginEdit();
			return resultNode;
		}
		/// <summary>
		/// Inserts a new default-named folder at the top of nodes, expands treeNode if one is
		/// given, scrolls to the top where the folder sits and opens its name for editing.
		/// </summary>
		public static TreeListViewNode CreateEmptyFolder(TreeListView tree, TreeListViewNode treeNode, TreeListViewNodeCollection nodes, Guid guid)
		{
			tree.SuspendUpdate();
			TreeListViewNode resultNode = AddFolderToTreeListView(nodes, 
				Trans.T("TEXT_NEW_FOLDER"), Trans.T("TEXT_NEW_FOLDER"), guid, true);
			treeNode?.Expand();
			tree.ResumeUpdate();
			tree.SetScrollPos(new Point(0, 0));
			resultNode.BeginEdit();
			return resultNode;
		}
	}
}
