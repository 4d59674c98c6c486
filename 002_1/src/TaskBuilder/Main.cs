/*
 * Reads the header block in a print file's leading ';' comment lines into a ShortTaskParamsClass
 * and uses it to build nodes for the task queue trees. The same tree can be flattened into
 * pipe-delimited lines. GetGCodeParams is the shared parser: both node builders call it, and they
 * fall back to the node's default task parameters when a file has no header. GetQueueListBasic and
 * the recursive SaveFolderNode serialize the queue tree reached through the static main form.
 * GetQueueList and SendQueueNodeChangerMessage find other running copies of this program owned by
 * the same user and talk to them over a named-pipe WCF channel. The last two handlers pass
 * filament list changes and 3D view screenshots on to other controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.ViewResources;
using TaskBuilder.view.utils;
using System.IO;
using System.ServiceModel;
using TaskBuilder.Properties;
using TaskBuilder.view.VelraNixCommon;
using System.Runtime.Remoting.Channels;
using System.Diagnostics;
using Slicer.Engine;
using TimeEstimate = Slicer.Engine.TimeEstimate;
using LidorSystems.IntegralUI.Lists;

namespace TaskBuilder
{
	public partial class Main : Form
	{
		/// <summary>
		/// Returns null unless the first line carries the service header. Otherwise it buffers
		/// lines up to the end-of-params marker, finds the service, image and parameter section
		/// headers, and parses each section into one ShortTaskParamsClass. Each header gives the
		/// number of lines that follow it. Reading stops at the marker, so the rest of the file is
		/// never read. If the marker never appears, the object created at the first check is
		/// returned with its defaults.
		/// </summary>
		public static view.utils.ShortTaskParamsClass GetGCodeParams(string fName)
		{
			view.utils.ShortTaskParamsClass shortParams = null;
			// ReadLines is lazy: First pulls only the first line, and the foreach below enumerates
			// again from the start.
			IEnumerable<string> lines = System.IO.File.ReadLines(fName);
			string firstLine = lines.First();
			if (firstLine.Contains(";LINES_COUNT_SERVICE=")) {
				shortParams = new view.utils.ShortTaskParamsClass();
				List<string> params3 = new List<string>();
				// Every line is buffered so the section indexes found below can address it by
				// position.
				foreach (string line in lines) {
					params3.Add(line);
					// The end marker triggers parsing of everything buffered so far; the break at
					// the end of this block then stops reading the file.
					if (line.Contains(string.Format(";{0}_END_PARAMS", "PRINTOFORMER"))) {
						int iPart1Start = -1;
						int part1Count = 0;
						int iPart2Start = -1;
						int part2Count = 0;
						int iPart3Start = -1;
						int part3Count = 0;
						if (params3.Count > 0) {
							// Only the index and count of each header are recorded. The scan stops
							// at the parameter header, so a service or image header placed after
							// it is not seen. A count that fails to parse is 0, which leaves that
							// section empty.
							for (int i = 0; i < params3.Count; i++) {
								string nextStr = params3[i];
								if (nextStr.Contains(";LINES_COUNT_SERVICE=")) {
									string linesCount = params3[i].Substring(";LINES_COUNT_SERVICE=".Length);
									int tempVal = 0;
									int.TryParse(linesCount, out tempVal);
									iPart1Start = i;
									part1Count = tempVal;
								} else if (nextStr.Contains(";LINES_COUNT_IMAGE=")) {
									string linesCount = params3[i].Substring(";LINES_COUNT_IMAGE=".Length);
									int tempVal = 0;
									int.TryParse(linesCount, out tempVal);
									iPart2Start = i;
									part2Count = tempVal;
								} else if (nextStr.Contains(";LINES_COUNT_PARAMS=")) {
									string linesCount = params3[i].Substring(";LINES_COUNT_PARAMS=".Length);
									int tempVal = 0;
									int.TryParse(linesCount, out tempVal);
									iPart3Start = i;
									part3Count = tempVal;
									break;
								}
							}
							if (iPart1Start >= 0) {
								for (int i = 0; i < part1Count; i++) {
									// Section lines sit right after their header: with the service
									// header at index 0 and a count of 3, this reads indexes 1 to
									// 3.
									string nextStr = params3[i + iPart1Start + 1];
									// Only nozzles 0 and 1 are checked, and the first match ends
									// this inner loop; the same line is still tested for the time
									// and id keys below.
									for (int j = 0; j < 2; j++) {
										if (nextStr.Contains(string.Format(";FIL_LENGTH_{0}_{1}", "PRINTOFORMER", j))) {
											string[] lenStr = nextStr.Split('=');
											int tempLen = 0;
											int.TryParse(lenStr[1], out tempLen);
											// Length times the cross-section π·d²/4, divided by a
											// further 1000. A length of 1000 with a diameter of
											// 1.75 gives 1000·π·3.0625/4000 ≈ 2.41.
											shortParams.FilamentVolume[j] = (float)(tempLen * Math.PI * SlicingUtils.FilamentDiameter * SlicingUtils.FilamentDiameter / 4000);
											break;
										}
									}

									if (nextStr.Contains(string.Format(";TASK_TIME_{0}_1", "PRINTOFORMER"))) {
										string[] timeStr = nextStr.Split('=');
										int tempTime = 0;
										int.TryParse(timeStr[1], out tempTime);
										// Only the key ending in _1 sets Time; a value that does
										// not parse as a whole number stores 0.
										shortParams.Time = tempTime;
									} else if (nextStr.Contains(";TID: ")) {
										string gIdStr = nextStr.Substring(";TID: ".Length);
										Guid gId;
										// An id that does not parse is stored as Guid.Empty rather
										// than left unset.
										if (Guid.TryParse(gIdStr, out gId)) {
											shortParams.Guid = gId;
										} else {
											shortParams.Guid = Guid.Empty;
										}
									}
								}
							}

							if (iPart2Start >= 0) {
								StringBuilder imgPars = new StringBuilder();
								for (int i = 0; i < part2Count; i++) {
									// The first character of each image line, its comment prefix,
									// is dropped before the rest is joined and handed to
									// Utils.StringToByteArray.
									string nextStr = params3[i + iPart2Start + 1].Remove(0, 1);
									imgPars.Append(nextStr);
								}
								byte[] imgData = Utils.StringToByteArray(imgPars.ToString());
								// Empty decoded data leaves Icon null. Otherwise the image is
								// loaded from a memory stream that is not disposed here, since
								// Image.FromStream needs its stream for the image's lifetime.
								shortParams.Icon = (imgData.Length > 0) ? Image.FromStream(new System.IO.MemoryStream(imgData)) : null;
							}

							// Without a parameter header there is nothing left to parse, so the
							// outer read loop ends here.
							if (iPart3Start < 0) {
								break;
							}

							for (int i = 0; i < part3Count; i++) {

								string nextStr = params3[i + iPart3Start + 1];
								// The whole line, not a key within it, is looked up in the skin's
								// printer-name table, so it must match a table key exactly.
								if ( SkinParams.CommentPrefixPrinterNames.ContainsKey(nextStr) ) {
									shortParams.PrinterType = SkinParams.CommentPrefixPrinterNames[nextStr];
								}
								else if (nextStr.Contains(string.Format(";{0}_{1}1_TYPE=", "PRINTOFORMER", "NOZZLE"))) {
									string[] soplos = nextStr.Split('=');
									int tempVal = 0;
									int.TryParse(soplos[1], out tempVal);
									shortParams.SoplosType[0] = tempVal;
								} else if (nextStr.Contains(string.Format(";{0}_{1}2_TYPE=", "PRINTOFORMER", "NOZZLE"))) {
									string[] soplos = nextStr.Split('=');
									int tempVal = 0;
									int.TryParse(soplos[1], out tempVal);
									shortParams.SoplosType[1] = tempVal;
								} else if (nextStr.Contains(string.Format(";{0}_ACTIVE_{1}=", "PRINTOFORMER", "NOZZLE"))) {
									string[] soplos = nextStr.Split('=');
									int tempVal = 0;
									int.TryParse(soplos[1], out tempVal);
									shortParams.ActiveSoplo = tempVal;
								} else if (nextStr.Contains(string.Format(";{0}_USER_TYPE", "PRINTOFORMER"))) {
									string[] userType = nextStr.Split('=');
									int tempVal = 0;
									int.TryParse(userType[1], out tempVal);
									shortParams.UserType = tempVal;
								} else if (nextStr.Contains(string.Format(";{0}_LAYER_HEIGHT", "PRINTOFORMER"))) {
									string[] layHeight = nextStr.Split('=');
									float tempVal = 0;
									float.TryParse(layHeight[1], NumberStyles.Float, GCode.format, out tempVal);
									shortParams.LayerHeight = tempVal;
								} else if (nextStr.Contains(string.Format(";{0}_LAYER_WIDTH", "PRINTOFORMER"))) {
									string[] laWdith = nextStr.Split('=');
									shortParams.PerimWidth = laWdith[1];
								} else if (nextStr.Contains(string.Format(";{0}_INFILL_LAYER_WIDTH", "PRINTOFORMER"))) {
									string[] laWdith = nextStr.Split('=');
									shortParams.InfillWidth = laWdith[1];
								} else if (nextStr.Contains(string.Format(";{0}_PERIMETERS_COUNT", "PRINTOFORMER"))) {
									string[] perimCount = nextStr.Split('=');
									shortParams.PerimCount = perimCount[1];
								} else if (nextStr.Contains(string.Format(";{0}_INFILL_PERCENT", "PRINTOFORMER"))) {
									string[] inflPercent = nextStr.Split('=');
									shortParams.InfillPercent = inflPercent[1];
								} else if (nextStr.Contains(string.Format(";{0}_SUPPORT", "PRINTOFORMER"))) {
									string[] perimCount = nextStr.Split('=');
									int tempVal = 0;
									int.TryParse(perimCount[1], out tempVal);
									shortParams.Support = tempVal;
								} else if (nextStr.Contains(string.Format(";{0}_SOLUBLE", "PRINTOFORMER"))) {
									string[] perimCount = nextStr.Split('=');
									int tempVal = 0;
									int.TryParse(perimCount[1], out tempVal);
									// Any nonzero value becomes true; a value that fails to parse
									// becomes false.
									shortParams.Soluble = Convert.ToBoolean(tempVal);
								} else if (nextStr.Contains(";M1120") || nextStr.Contains(";M1121")) {
									if (shortParams.TimeEstimate == null) {
										shortParams.TimeEstimate = new Dictionary<TimeEstimate.Types.PrintMode, TimeEstimateSeries2>();
										shortParams.TimeEstimate.Add(TimeEstimate.Types.PrintMode.SingleMaterial, new TaskBuilder.view.utils.TimeEstimateSeries2());
										shortParams.TimeEstimate.Add(TimeEstimate.Types.PrintMode.DoubleMaterial, new TaskBuilder.view.utils.TimeEstimateSeries2());
										shortParams.TimeEstimate.Add(TimeEstimate.Types.PrintMode.SingleColor, new TaskBuilder.view.utils.TimeEstimateSeries2());
									}
									// Tokens are split on spaces and read by their first letter,
									// with the rest taken as an integer: a token T2 sets the type
									// index to 2. Q, the leading ;M112x token and unknown letters
									// are ignored, and a letter that is absent leaves its value at
									// 0.
									var durationParts = nextStr.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
									int iType = 0;
									int iStart = 0;
									int iRetract = 0;
									int iSwitch = 0;
									int iZHop = 0;
									int iDuration = 0;
									foreach (var durPart in durationParts) {
										switch (durPart[0]) {
											case 'Q':
												break;
											case 'S':
												int.TryParse(durPart.Remove(0, 1), out iStart);
												break;
											case 'T':
												int.TryParse(durPart.Remove(0, 1), out iType);
												break;
											case 'R':
												int.TryParse(durPart.Remove(0, 1), out iRetract);
												break;
											case 'Z':
												int.TryParse(durPart.Remove(0, 1), out iZHop);
												break;
											case 'E':
												int.TryParse(durPart.Remove(0, 1), out iSwitch);
												break;
											case 'P':
												int.TryParse(durPart.Remove(0, 1), out iDuration);
												break;
											default:
												break;
										}
									}
									// A ;M1120 line writes its retract, z-hop and switch counts at
									// slot iType of all three modes and zeroes their ExtraTime. A
									// ;M1121 line writes only a duration, into the mode numbered
									// by its S value.
									if (nextStr.Contains(";M1120")) {
										shortParams.TimeEstimate[TimeEstimate.Types.PrintMode.SingleMaterial].Retracts[iType] = (uint)iRetract;
										shortParams.TimeEstimate[TimeEstimate.Types.PrintMode.SingleMaterial].ZHops[iType] = (uint)iZHop;
										shortParams.TimeEstimate[TimeEstimate.Types.PrintMode.SingleMaterial].Switches[iType] = (uint)iSwitch;
										shortParams.TimeEstimate[TimeEstimate.Types.PrintMode.SingleMaterial].ExtraTime = 0.0;

										shortParams.TimeEstimate[TimeEstimate.Types.PrintMode.DoubleMaterial].Retracts[iType] = (uint)iRetract;
										shortParams.TimeEstimate[TimeEstimate.Types.PrintMode.DoubleMaterial].ZHops[iType] = (uint)iZHop;
										shortParams.TimeEstimate[TimeEstimate.Types.PrintMode.DoubleMaterial].Switches[iType] = (uint)iSwitch;
										shortParams.TimeEstimate[TimeEstimate.Types.PrintMode.DoubleMaterial].ExtraTime = 0.0;

										shortParams.TimeEstimate[TimeEstimate.Types.PrintMode.SingleColor].Retracts[iType] = (uint)iRetract;
										shortParams.TimeEstimate[TimeEstimate.Types.PrintMode.SingleColor].ZHops[iType] = (uint)iZHop;
										shortParams.TimeEstimate[TimeEstimate.Types.PrintMode.SingleColor].Switches[iType] = (uint)iSwitch;
										shortParams.TimeEstimate[TimeEstimate.Types.PrintMode.SingleColor].ExtraTime = 0.0;
									} else {
										// The S value is cast straight to a PrintMode and used as
										// a key, so it must name one of the three modes added
										// above.
										shortParams.TimeEstimate[(TimeEstimate.Types.PrintMode)iStart].Durations[iType] = iDuration;
									}
								}
							}


						}

						break;
					}
				}
			}
			return shortParams;
		}

		/// <summary>
		/// Builds a non-draggable child node whose two subitems take the first two strings. Each
		/// subitem gets its own 8-point Trebuchet MS font instead of the parent's style, and the
		/// array needs at least two entries.
		/// </summary>
		public static TreeListViewNode AddSubNodeSubItems(string[] subItemsText)
		{
			TreeListViewNode subNode = new TreeListViewNode();
			for (int i = 0; i < 2; i++) {
				TreeListViewSubItem subItem = new TreeListViewSubItem();
				subItem.StyleFromParent = false;
				subItem.FormatStyle.Font = new Font("Trebuchet MS", 8f, FontStyle.Regular);
				subItem.Text = subItemsText[i];
				subNode.SubItems.Add(subItem);
			}
			subNode.AllowDrag = false;
			return subNode;
		}

		/// <summary>
		/// Creates a queue node for a file and appends it under parentNode. The node gets three
		/// subitems (task name as text and tag, a fixed-height HTML row, an image) and the shared
		/// save-as context menu from the static main form. Its FileQueueNodeParams tag is filled
		/// from the file's header, size and creation time.
		/// </summary>
		public static void AddFileNameToTreeListView(TreeListViewNode parentNode, string fullFileName, string taskName, int copiesCount = 1)
		{
			TreeListViewNode tempGuideNode = null;
			TreeListViewSubItem tempGuideSubItem = null;
			tempGuideNode = new TreeListViewNode();
			tempGuideNode.ContextMenu = main.contextSaveAsMenu;
			for (int j = 0; j < 3; j++) {
				tempGuideSubItem = new TreeListViewSubItem();
				switch (j) {
					case 0:
						tempGuideSubItem.Text = taskName;
						tempGuideSubItem.Tag = taskName;
						break;
					case 1:
						tempGuideSubItem.Content = "<div><table><tr height=\"28\" valign=\"center\"><td></td></tr></table></div>";
						break;
					case 2:
						tempGuideSubItem.Image = Properties.Resources._28_Menu_krestik;
						break;
					default:
						break;
				}
				tempGuideNode.SubItems.Add(tempGuideSubItem);
			}
			view.utils.ShortTaskParamsClass eachTaskParams = GetGCodeParams(fullFileName);
			FileInfo eachFile = new FileInfo(fullFileName);
			FileQueueNodeParams nodeParams = new FileQueueNodeParams() {
				FileName = Path.GetFileName(fullFileName),
				TaskName = taskName
			};
			// When the file has no header, the TaskParams already held by FileQueueNodeParams is
			// kept, and the size and creation time below are written into it.
			nodeParams.TaskParams = (eachTaskParams != null) ? eachTaskParams : nodeParams.TaskParams;
			nodeParams.TaskParams.TaskSize = eachFile.Length;
			nodeParams.TaskParams.TaskCreationTime = eachFile.CreationTime;
			nodeParams.TaskCopiesCount = copiesCount;

			// The node type follows the parent. A parent without a tag means top level, a print
			// list yields a print-list item and a folder yields a folder item. Any other parent
			// type leaves NodeType at its default.
			if (parentNode.Tag == null) {
				nodeParams.NodeType = FileQueueNodeType.TaskFileNode;
			} else {
				FileQueueNodeParams parentNodeParams = parentNode.Tag as FileQueueNodeParams;
				switch (parentNodeParams.NodeType) {
					case FileQueueNodeType.PrintListNode:
						nodeParams.NodeType = FileQueueNodeType.PrintListItemNode; break;
					case FileQueueNodeType.FolderNode:
						nodeParams.NodeType = FileQueueNodeType.FolderItemNode; break;
					default:
						break;
				}
			}
			tempGuideNode.Tag = nodeParams;
			// Only print-list items get an editor for their copy count, with Editor_ValueChanged
			// subscribed to its changes.
			if (nodeParams.NodeType == FileQueueNodeType.PrintListItemNode) {
				var nodeEditor = CommonUtil.AddEditor(tempGuideNode, copiesCount);
				nodeEditor.ValueChanged += Editor_ValueChanged;
			}
			parentNode.Nodes.Add(tempGuideNode);
		}

		/// <summary>
		/// Builds the same kind of node as AddFileNameToTreeListView, but always as a top-level
		/// task with one copy, no copy editor and a 32-high HTML row. It is inserted first in the
		/// tree as the only selected node. An empty taskName falls back to the file name without
		/// its extension, so part.gcode gives part.
		/// </summary>
		public static void InsertFileNameToTreeListView(TreeListView tree, FileInfo finfo, string taskName = "")
		{
			TreeListViewNode tempGuideNode = null;
			TreeListViewSubItem tempGuideSubItem = null;
			tree.SelectedNodes.Clear();
			string guessTaskName = ((taskName == "") ? Path.GetFileNameWithoutExtension(finfo.Name) : taskName);
			tempGuideNode = new TreeListViewNode();
			tempGuideNode.ContextMenu = main.contextSaveAsMenu;
			for (int j = 0; j < 3; j++) {
				tempGuideSubItem = new TreeListViewSubItem();
				switch (j) {
					case 0:
						tempGuideSubItem.Text = guessTaskName;
						tempGuideSubItem.Tag = guessTaskName;
						break;
					case 1:
						tempGuideSubItem.Content = "<div><table><tr height=\"32\" valign=\"center\"><td></td></tr></table></div>";
						break;
					case 2:
						tempGuideSubItem.Image = Properties.Resources._28_Menu_krestik;
						break;
					default:
						break;
				}
				tempGuideNode.SubItems.Add(tempGuideSubItem);
			}

			view.utils.ShortTaskParamsClass eachTaskParams = GetGCodeParams(finfo.FullName);
			FileQueueNodeParams nodeParams = new FileQueueNodeParams() {
				FileName = Path.GetFileName(finfo.Name),
				TaskName = guessTaskName
			};
			nodeParams.TaskParams = (eachTaskParams != null) ? eachTaskParams : nodeParams.TaskParams;
			nodeParams.TaskParams.TaskSize = finfo.Length;
			nodeParams.TaskParams.TaskCreationTime = finfo.CreationTime;

			nodeParams.NodeType = FileQueueNodeType.TaskFileNode;
			nodeParams.TaskCopiesCount = 1;
			tempGuideNode.Tag = nodeParams;
			tempGuideNode.Selected = true;
			tree.Nodes.Insert(0, tempGuideNode);
		}


		/// <summary>
		/// Flattens a folder and its subtree depth first: the folder's own FL line comes first,
		/// then its items and nested folders in tree order. FL lines carry the folder's guid and
		/// its parent's guid, or Guid.Empty at top level. FLI lines carry the folder guid in both
		/// guid fields, with the copy count between them. Children of any other type are skipped.
		/// </summary>
		private static List<string> SaveFolderNode(TreeListViewNode node, FileQueueNodeParams nodeParams)
		{
			List<string> output = new List<string>();
			TreeListViewNode parentNode = node.Parent;
			FileQueueNodeParams parentTag = (parentNode == null) ? null : parentNode.Tag as FileQueueNodeParams;
			Guid parentGuid = (parentTag == null) ? Guid.Empty : parentTag.TaskParams.Guid;
			output.Add("FL|" + nodeParams.FileName + "|" + nodeParams.TaskName + "|" + nodeParams.TaskParams.Guid + "||" + parentGuid);

			foreach (TreeListViewNode nextNode in node.Nodes) {
				FileQueueNodeParams eachNodeParams = nextNode.Tag as FileQueueNodeParams;
				switch (eachNodeParams.NodeType) {
					case FileQueueNodeType.FolderNode:
						// A nested folder recurses, and its FL line picks up this folder as its
						// parent through node.Parent.
						output.AddRange(SaveFolderNode(nextNode, eachNodeParams));
						break;
					case FileQueueNodeType.FolderItemNode:
						output.Add("FLI|" + eachNodeParams.FileName + "|" + eachNodeParams.TaskName + "|" + nodeParams.TaskParams.Guid + "|" + eachNodeParams.TaskCopiesCount + "|" + nodeParams.TaskParams.Guid);
						break;
					default:
						break;
				}
			}

			return output;
		}

		/// <summary>
		/// Serializes the top level of the network task queue tree into pipe-delimited lines,
		/// creating the tasks folder first if needed. Plain tasks become file|task with no type
		/// prefix. A print list becomes a PPL line followed by one PPLI line per item, in the same
		/// field layout as the folder lines. Folders go through SaveFolderNode.
		/// </summary>
		public static List<string> GetQueueListBasic()
		{
			List<string> output = new List<string>();
			if (!Directory.Exists(main.tasksPath)) {
				Directory.CreateDirectory(main.tasksPath);
			}
			foreach (TreeListViewNode treeNode in main.netControl.ncPolygonTasks.treeNetTaskQueue.Nodes) {
				FileQueueNodeParams pars = treeNode.Tag as FileQueueNodeParams;
				switch (pars.NodeType) {
					case FileQueueNodeType.TaskFileNode:
						output.Add(pars.FileName + "|" + pars.TaskName);
						break;
					case FileQueueNodeType.PrintListNode:
						output.Add("PPL|" + pars.FileName + "|" + pars.TaskName + "|" + pars.TaskParams.Guid + "||" + Guid.Empty);
						foreach (TreeListViewNode listNode in treeNode.Nodes) {
							FileQueueNodeParams listPars = listNode.Tag as FileQueueNodeParams;
							// Only print-list items are written; other children of a print list
							// are dropped.
							if (listPars.NodeType == FileQueueNodeType.PrintListItemNode) {
								output.Add("PPLI|" + listPars.FileName + "|" + listPars.TaskName + "|" + pars.TaskParams.Guid + "|" + listPars.TaskCopiesCount + "|" + pars.TaskParams.Guid);
							}
						}
						break;
					case FileQueueNodeType.FolderNode:
						output.AddRange(SaveFolderNode(treeNode, pars));
						break;
					default:
						break;
				}

			}
			return output;
		}

		/// <summary>
		/// Asks another running copy of this program, owned by the same user, for its queue list
		/// over a named-pipe WCF channel whose endpoint includes that process's id. Only the first
		/// such process is queried. Null comes back when none is found or when running on Mono.
		/// </summary>
		public static List<string> GetQueueList()
		{
			List<string> output = null;

			if (IsMono) // on Mono no instance hosts the pipe (Program.Main)
				return output;

			string ourprocessname = Process.GetCurrentProcess().ProcessName;

			int processId = Process.GetCurrentProcess().Id;
			string currentUserName = Utils.GetProcessOwner(processId);
			Process[] currentProcesses = Process.GetProcesses();
			foreach (Process testProcess in currentProcesses) {
				// Matching the process name while excluding our own id selects other copies of
				// this program; the owner check then leaves out copies run by other users.
				if (testProcess.ProcessName == ourprocessname && testProcess.Id != processId) {
					string testUserName = Utils.GetProcessOwner(testProcess.Id);
					if (testUserName == currentUserName) {
						ChannelFactory<IQueueNodeChanger> pipeFactory =
							new ChannelFactory<IQueueNodeChanger>(
								new NetNamedPipeBinding(),
								new EndpointAddress(
									"net.pipe://localhost/" + testProcess.Id.ToString() + "/" + "PipeQueueChanging"));
						// The factory is disposed in finally even if creating the channel or the
						// call throws; the exception then leaves this method.
						try {
							IQueueNodeChanger pipeProxy = pipeFactory.CreateChannel();
							output = pipeProxy.GetQueueList();
						} finally {
							((IDisposable)pipeFactory)?.Dispose();
						}
						// Stop once the first matching instance has answered.
						break;
					}
				}
			}
			return output;
		}

		/// <summary>
		/// Sends one queue change to every other copy of this program run by the same user. It uses
		/// the same process search and pipe endpoint as GetQueueList but does not stop after the
		/// first match. On Mono it does nothing, and an exception from one instance ends the loop
		/// once that factory is disposed.
		/// </summary>
		public static void SendQueueNodeChangerMessage(QueueNodeChangerMode mode, object taskInfo = null, int oldIndex = 0, int newIndex = 0, int parentIndex = 0, int level = 0)
		{
			if (IsMono) // on Mono no instance hosts the pipe (Program.Main)
				return;
			string ourprocessname = Process.GetCurrentProcess().ProcessName;

			int processId = Process.GetCurrentProcess().Id;
			string currentUserName = Utils.GetProcessOwner(processId);
			Process[] currentProcesses = Process.GetProcesses();
			foreach (Process testProcess in currentProcesses) {
				if (testProcess.ProcessName == ourprocessname && testProcess.Id != processId) {
					string testUserName = Utils.GetProcessOwner(testProcess.Id);
					if (testUserName == currentUserName) {
						ChannelFactory<IQueueNodeChanger> pipeFactory =
							new ChannelFactory<IQueueNodeChanger>(
								new NetNamedPipeBinding(),
								new EndpointAddress(
									"net.pipe://localhost/" + testProcess.Id.ToString() + "/" + "PipeQueueChanging"));
						try {
							IQueueNodeChanger pipeProxy = pipeFactory.CreateChannel();
							pipeProxy.SendQueueNode(mode, taskInfo, oldIndex, newIndex, parentIndex, level);
						} finally {
							((IDisposable)pipeFactory)?.Dispose();
						}
					}
				}
			}
		}

		/// <summary>
		/// Keeps both the editor and the network control in step when the filament list changes.
		/// </summary>
		private void Filament_list_OnListChange(object sender, EventArgs e)
		{
			editor.RefreshFilamentLists();
			netControl.RefreshFilamentLists();
		}

		/// <summary>
		/// Gives the same screenshot bitmap to each overlay control on the 3D view as its
		/// TransparentImage; a control left out of this list keeps its previous image.
		/// </summary>
		private void Threedview_onScreenShotReady(Bitmap bmp)
		{
			slider.TransparentImage = bmp;
			saveButton.TransparentImage = bmp;
			printerTypeCombo.TransparentImage = bmp;
			printerSelectLabel.TransparentImage = bmp;

			topView.TransparentImage = bmp;
			frontView.TransparentImage = bmp;
			undo.TransparentImage = bmp;
			redo.TransparentImage = bmp;
			showTaskButton.TransparentImage = bmp;
			motionColorsLabel.TransparentImage = bmp;
			motionColorsMode.TransparentImage = bmp;
			firstNozzleColor.TransparentImage = bmp;
			secondNozzleColor.TransparentImage = bmp;
			extLoopsColor.TransparentImage = bmp;
			intLoopsColor.TransparentImage = bmp;
			infillColor.TransparentImage = bmp;
			topBottomColor.TransparentImage = bmp;
			supportColor.TransparentImage = bmp;
			supportISPColor.TransparentImage = bmp;
			supportSISPColor.TransparentImage = bmp;
			adhesionColor.TransparentImage = bmp;
			bridgesColor.TransparentImage = bmp;
			seamColorCheckBox.TransparentImage = bmp;

		}
	}
}
