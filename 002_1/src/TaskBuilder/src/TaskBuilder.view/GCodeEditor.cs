/*
 * Builds the read-only parameter summary tree, filters and propagates task-name edits, removes
 * pauses, and steps the layer slider for the G-code editor control. Parameters come from
 * TaskTime.TaskParams in three scopes: Global single values, Local values that can hold several
 * entries per key (formatted by the Utils.StringFromSeveral* helpers), and per-extruder
 * dictionaries indexed by a nozzle number read from Global. Editing the task name and removing a
 * pause both assign a new Guid to the task parameters and write shared state back into Main.main
 * (title, task name, pause list). SaveTask and LayersUp do anything only when the file at
 * Main.main.gCode_filename exists on disk.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;

namespace TaskBuilder.view {
	public partial class GCodeEditor : UserControl {
		/// <summary>
		/// Appends six groups under root in fixed order: resolution, shell, support, infill,
		/// adhesion and seam. Each leaf reads "label «value unit»". Where a setting can appear
		/// under alternative keys, ContainsKey picks which key to show. Keys read without a check
		/// rely on whatever MyTryGetValue returns for them.
		/// </summary>
		private void advancedTaskParamsDecode(TreeNode root) {
			TreeNode layerHeightNode = root.Nodes.Add(Trans.T("L_VELRANIX_RESOLUTION"));
			layerHeightNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_RESOLUTION_LAYER_HEIGHT"), Utils.MyTryGetValue(TaskTime.TaskParams.Global, "layer_height").ToString("F2"), Trans.T("L_TASK_LENGTH_UNIT")));
			layerHeightNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_RESOLUTION_FIRST_LAYER_HEIGHT"), Utils.MyTryGetValue(TaskTime.TaskParams.Global, "layer_height_0").ToString("F2"), Trans.T("L_TASK_LENGTH_UNIT")));

			TreeNode shellNode = root.Nodes.Add(Trans.T("L_VELRANIX_SHELL"));
			// The presence of alternate_extra_perimeter decides the loop-count format: integers
			// plus an extra-loop on/off row when it exists, floats with no extra-loop row
			// otherwise.
			if (TaskTime.TaskParams.Local.ContainsKey("alternate_extra_perimeter")) {
				shellNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_LOOPS_COUNT"), Utils.StringFromSeveralInts(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "wall_line_count"))));
				shellNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_SHELL_EXTRA_LOOP"), Utils.StringFromSeveralBools(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "alternate_extra_perimeter"))));
			} else {
				shellNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_LOOPS_COUNT"), Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "wall_line_count"))));
			}

			// Each of the two checks adds its own row under the same label, decoded against a
			// different pattern list, so a task holding both keys shows two wall-order rows.
			if (TaskTime.TaskParams.Local.ContainsKey("optimize_wall_printing_order")) {
				string s = Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "optimize_wall_printing_order"), SlicingUtils.WallPrintingOrderPatternsListOld);
				shellNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_WALL_PRINTING_ORDER"), s));
			}
			if (TaskTime.TaskParams.Local.ContainsKey("inset_direction")) {
				string s = Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "inset_direction"), SlicingUtils.WallPrintingOrderPatternsList);
				shellNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_WALL_PRINTING_ORDER"), s));
			}
			shellNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SHELL_ALL_PERIM_WIDTH"), Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "wall_line_width"), "F2"), Trans.T("L_TASK_LENGTH_UNIT")));

			shellNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_TOP_LAYERS_COUNT"), Utils.StringFromSeveralInts(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "top_layers"))));
			// surface_line_width takes precedence over skin_line_width. If neither key exists, no
			// top/bottom width row is added.
			if (TaskTime.TaskParams.Local.ContainsKey("surface_line_width")) {
				shellNode.Nodes.Add(string.Format("{0} «{1:F2} {2}»", Trans.T("L_VELRANIX_SHELL_TOP_BOTTOM_WIDTH"), Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "surface_line_width"), "F2"), Trans.T("L_TASK_LENGTH_UNIT")));
			} else if (TaskTime.TaskParams.Local.ContainsKey("skin_line_width")) {
				shellNode.Nodes.Add(string.Format("{0} «{1:F2} {2}»", Trans.T("L_VELRANIX_SHELL_TOP_BOTTOM_WIDTH"), Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "skin_line_width"), "F2"), Trans.T("L_TASK_LENGTH_UNIT")));
			}
			shellNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_BOTTOM_LAYERS_COUNT"), Utils.StringFromSeveralInts(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "bottom_layers"))));
			// surface_pattern takes precedence over top_bottom_pattern, and both are decoded
			// against the same skin pattern list. With neither key present, the row is skipped.
			if (TaskTime.TaskParams.Local.ContainsKey("surface_pattern")) {
				shellNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_TOP_BOTTOM_PATTERN"), Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "surface_pattern"), SlicingUtils.SkinPatternsList)));
			} else if (TaskTime.TaskParams.Local.ContainsKey("top_bottom_pattern")) {
				shellNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_SHELL_TOP_BOTTOM_PATTERN"), Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "top_bottom_pattern"), SlicingUtils.SkinPatternsList)));
			}


			// The group node's own text carries the enable state, so the enable state is still
			// visible when support is off and no children are added.
			TreeNode supportNode = root.Nodes.Add(string.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_SUPPORT_ENABLE"), Utils.StringFromSeveralBools(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "support_enable"))));
			// Children are added when at least one Local support_enable entry is true. For an
			// empty collection All returns true, so the branch is skipped.
			if (Utils.MyTryGetValue(TaskTime.TaskParams.Local, "support_enable").All(x => (bool)x.Value.Value == false) == false) {
				// The nozzle number is a zero-based index into Extruders and is shown one-based: a
				// stored 0 is displayed as 1.
				int supportNozzleNumber = (int)Utils.MyTryGetValue(TaskTime.TaskParams.Global, "support_extruder_nr").Value;
				supportNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_SUPPORT_NOZZLE"), supportNozzleNumber + 1));
				supportNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SUPPORT_ANGLE"), Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "support_angle")), "°"));
				supportNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SUPPORT_LINE_WIDTH"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[supportNozzleNumber], "support_line_width").ToString("F2"), Trans.T("L_TASK_LENGTH_UNIT")));
				supportNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SUPPORT_INFILL_RATE"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[supportNozzleNumber], "support_infill_rate").ToString(), "%"));
				supportNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_SUPPORT_WALL_COUNT"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[supportNozzleNumber], "support_wall_count").ToString()));
				supportNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SUPPORT_Z_DISTANCE"), Utils.MyTryGetValue(TaskTime.TaskParams.Global, "support_z_distance").ToString("F2"), Trans.T("L_TASK_LENGTH_UNIT")));
				supportNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SUPPORT_XY_DISTANCE"), Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "support_xy_distance"), "F2"), Trans.T("L_TASK_LENGTH_UNIT")));
				supportNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SUPPORT_OFFSET"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[supportNozzleNumber], "support_offset").ToString("F2"), Trans.T("L_TASK_LENGTH_UNIT")));
				supportNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_ISUPPORT_OFFSET_LINE_WIDTH"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[supportNozzleNumber], "support_interface_line_width").ToString("F2"), Trans.T("L_TASK_LENGTH_UNIT")));

				supportNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_ISUPPORT_HEIGHT_ADV"), Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "support_interface_height"), "F2"), Trans.T("L_TASK_LENGTH_UNIT")));
				supportNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_ISUPPORT_OFFSET"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[supportNozzleNumber], "support_interface_offset").ToString("F2"), Trans.T("L_TASK_LENGTH_UNIT")));
				supportNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_ISUPPORT_ROOF_DENSITY"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[supportNozzleNumber], "support_roof_density").ToString(), "%"));
				// Roof angles take precedence over interface infill angles, which take precedence
				// over support infill angles. The chosen int array is joined with ", ", so {45,
				// 135} shows as «45, 135 °». With none of the three keys, no angles row is added.
				if (TaskTime.TaskParams.Extruders[supportNozzleNumber].ContainsKey("support_roof_angles")) {
					supportNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_ISUPPORT_ANGLES"), string.Join(", ", (int[])Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[supportNozzleNumber], "support_roof_angles").Value), "°"));
				} else if (TaskTime.TaskParams.Extruders[supportNozzleNumber].ContainsKey("support_interface_infill_angles")) {
					supportNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_ISUPPORT_ANGLES"), string.Join(", ", (int[])Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[supportNozzleNumber], "support_interface_infill_angles").Value), "°"));
				} else if (TaskTime.TaskParams.Extruders[supportNozzleNumber].ContainsKey("support_infill_angles")) {
					supportNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_ISUPPORT_ANGLES"), string.Join(", ", (int[])Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[supportNozzleNumber], "support_infill_angles").Value), "°"));
				}
				supportNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_EXT_ISUPPORT_WALL_COUNT"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[supportNozzleNumber], "support_roof_wall_count").ToString()));
				// Shows On when the SupportTypesList entry whose PatternName equals the Global
				// support_type text has Value 1, and Off otherwise. First throws
				// InvalidOperationException if no entry matches.
				supportNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_SUPPORT_TYPE"), (SlicingUtils.SupportTypesList.Where(x => x.Value.PatternName == Utils.MyTryGetValue(TaskTime.TaskParams.Global, "support_type").ToString()).First().Value.Value == 1) ? Trans.T("BOOL_PARAM_ON") : Trans.T("BOOL_PARAM_OFF")));
			}

			TreeNode infillNode = root.Nodes.Add(Trans.T("L_VELRANIX_INFILL"));
			infillNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_INFILL_WIDTH"), Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "infill_line_width"), "F2"), Trans.T("L_TASK_LENGTH_UNIT")));
			infillNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_INFILL_DENSITY"), Utils.StringFromSeveralInts(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "infill_sparse_density")), "%"));
			infillNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_INFILL_PATTERN"), Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "infill_pattern"), SlicingUtils.InfillPatternsList)));
			// Converts each Local infill thickness into a count of layers, keeping the same keys
			// so it is formatted like the other multi-value rows.
			Dictionary<string, PresetsValueItem> infillLayerProgress = new Dictionary<string, PresetsValueItem>();
			foreach (var item in Utils.MyTryGetValue(TaskTime.TaskParams.Local, "infill_sparse_thickness")) {
				// Each thickness is divided by the Global layer height. For example, 0.3 / 0.1
				// gives about 3, meaning infill is laid every third layer.
				infillLayerProgress.Add(item.Key, new PresetsValueItem((float)item.Value.Value / (float)Utils.MyTryGetValue(TaskTime.TaskParams.Global, "layer_height").Value));
			}
			infillNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_INFILL_LAYERS_FREQ"), Utils.StringFromSeveralFloats(infillLayerProgress)));
			infillNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_INFILL_PERIM_OVERLAP"), Utils.StringFromSeveralFloats(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "infill_overlap")), "%"));

			// The adhesion type text drives both the On/Off label and which rows follow. Only the
			// exact value "none" counts as off, and in that case the group has no children.
			string adhesionType = Utils.MyTryGetValue(TaskTime.TaskParams.Global, "adhesion_type").ToString();
			TreeNode adhesionNode = root.Nodes.Add(string.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_ADHESION_ENABLE"), (adhesionType == "none") ? Trans.T("BOOL_PARAM_OFF") : Trans.T("BOOL_PARAM_ON")));
			if (adhesionType != "none") {
				int adhesionNozzleNumber = (int)Utils.MyTryGetValue(TaskTime.TaskParams.Global, "adhesion_extruder_nr").Value;
				adhesionNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_ADHESION_NOZZLE"), adhesionNozzleNumber + 1));
				// Shows the translated Label of the AdhezionTypesList entry whose PatternName
				// matches the type. First throws if no entry matches.
				adhesionNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_ADHESION_TYPE"), Trans.T(SlicingUtils.AdhezionTypesList.Where(x => x.Value.PatternName == adhesionType).First().Value.Label)));
				// Only skirt, brim and raft add their own settings. Any other type shows just the
				// nozzle and type rows.
				switch (adhesionType) {
					case "skirt": {
							adhesionNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SKIRT_BRIM_LINE_WIDTH"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[adhesionNozzleNumber], "skirt_brim_line_width").ToString("F2"), Trans.T("L_TASK_LENGTH_UNIT")));
							adhesionNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SKIRT_GAP"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[adhesionNozzleNumber], "skirt_gap").ToString("F2"), Trans.T("L_TASK_LENGTH_UNIT")));
							break;
						}
					case "brim": {
							adhesionNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_SKIRT_BRIM_LINE_WIDTH"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[adhesionNozzleNumber], "skirt_brim_line_width").ToString("F2"), Trans.T("L_TASK_LENGTH_UNIT")));
							adhesionNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_BRIM_WIDTH"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[adhesionNozzleNumber], "brim_width").ToString("F2"), Trans.T("L_TASK_LENGTH_UNIT")));

							// brim_location is used when the extruder has that key. Otherwise the
							// brim_outside_only flag is shown instead.
							if (TaskTime.TaskParams.Extruders[adhesionNozzleNumber].ContainsKey("brim_location")) {
								string location = Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[adhesionNozzleNumber], "brim_location").ToString();
								adhesionNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_BRIM_LOCATION"), Trans.T(SlicingUtils.BrimLocationsList.Where(x => x.Value.PatternName == location).First().Value.Label)));
							} else {
								string outsideOnly = Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[adhesionNozzleNumber], "brim_outside_only").GetValueString();
								// An empty value string is shown as it is. The exact text of
								// bool.TrueString ("True") shows On, and any other text shows Off.
								adhesionNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("CHBX_VELRANIX_BRIM_OUTSIDE_ONLY"), (outsideOnly == string.Empty) ? outsideOnly : (outsideOnly == bool.TrueString) ? Trans.T("BOOL_PARAM_ON") : Trans.T("BOOL_PARAM_OFF")));
							}
							break;
						}
					case "raft": {
							adhesionNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_RAFT_LINE_WIDTH"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[adhesionNozzleNumber], "raft_surface_line_width").ToString("F2"), Trans.T("L_TASK_LENGTH_UNIT")));
							adhesionNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_RAFT_MARGIN"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[adhesionNozzleNumber], "raft_margin").ToString("F2"), Trans.T("L_TASK_LENGTH_UNIT")));
							adhesionNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_RAFT_AIRGAP"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[adhesionNozzleNumber], "raft_airgap").ToString("F2"), Trans.T("L_TASK_LENGTH_UNIT")));
							adhesionNode.Nodes.Add(string.Format("{0} «{1} {2}»", Trans.T("L_VELRANIX_RAFT_Z_OVERLAP"), Utils.MyTryGetValue(TaskTime.TaskParams.Extruders[adhesionNozzleNumber], "layer_0_z_overlap").ToString("F2"), Trans.T("L_TASK_LENGTH_UNIT")));
							break;
						}
				}
			}

			// The seam rows always read three Local keys, each decoded against its own list.
			TreeNode seamNode = root.Nodes.Add(Trans.T("L_VELRANIX_SEAM"));
			seamNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_SEAM_TYPE"), Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "z_seam_type"), SlicingUtils.SeamTypesList)));
			seamNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_SEAM_CORNERS_TYPE"), Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "z_seam_corner"), SlicingUtils.SeamCornersTypesList)));
			seamNode.Nodes.Add(string.Format("{0} «{1}»", Trans.T("L_VELRANIX_SEAM_CROSS"), Utils.StringFromSeveralStrings(Utils.MyTryGetValue(TaskTime.TaskParams.Local, "z_seam_cross"), SlicingUtils.NewSeamCrossTypesList)));
		}

		/// <summary>
		/// Blocks typing of characters that are not allowed in file names, because the task name
		/// becomes part of Main.main.TaskName.
		/// </summary>
		private void taskNameControl_KeyPress(object sender, KeyPressEventArgs e) {
			// The pattern matches one character outside the set \ / : * ? " < > |. A typed
			// character from that set fails the match and is swallowed by setting Handled. Control
			// keys such as Backspace still match and pass through.
			if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), "[^\\\\/:*?\\\"<>|]")) {
				e.Handled = true;
			}
		}

		private void taskNameControl_TextChanged(object sender, EventArgs e) {
			TaskParams.Guid = Guid.NewGuid(); // изменилось значение Guid

			// Keeps the current extension of TaskName. For example, with TaskName "part.gcode" and
			// new text "bracket", both Title and TaskName become "bracket.gcode". Title is set
			// first, but because the extension is kept, both lines read the same extension.
			Main.main.Title = taskNameControl.TextString + Path.GetExtension(Main.main.TaskName);
			Main.main.TaskName = taskNameControl.TextString + Path.GetExtension(Main.main.TaskName);
			Size textSize = TextRenderer.MeasureText(taskNameControl.TextString, taskNameControl.Font);
			// The full name is put in the tooltip only when the measured text plus a 10-pixel
			// margin is wider than the box. Otherwise the tooltip is cleared.
			if (taskNameControl.ClientSize.Width < textSize.Width + 10) {
				Tooltip2.SetToolTipAll(toolTip1, taskNameControl, taskNameControl.TextString);
			} else {
				Tooltip2.SetToolTipAll(toolTip1, taskNameControl, string.Empty);
			}
		}

		/// <summary>
		/// Saves only when the G-code file exists, by calling Main's save button handler directly
		/// with null sender and arguments.
		/// </summary>
		public void SaveTask() {
			if (File.Exists(Main.main.gCode_filename)) {
				Main.main.saveButton_Click(null, null);
			}
		}

		/// <summary>
		/// Returns false and changes nothing while the task-name box has focus or no pause is
		/// selected. It returns true after a pause is removed.
		/// </summary>
		public bool RemovePause() {
			if (taskNameControl.ContainsFocus || (listPauses.SelectedItems.Count == 0)) {
				return false;
			}

			// The index is saved first because clearing and rebuilding the list view discards the
			// selection.
			int savedIndex = listPauses.SelectedItems[0].Index;

			taskParams.Guid = Guid.NewGuid(); // изменилось значение Guid

			// The pause is removed from Main.main.pauseList, and the list view is then rebuilt
			// from that list. This relies on list-view rows being in the same order as pauseList.
			Main.main.pauseList.RemoveAt(listPauses.SelectedItems[0].Index);
			listPauses.BeginUpdate();
			listPauses.Items.Clear();
			foreach (uint p in Main.main.pauseList) {
				// Rows are renumbered on each rebuild. Items.Count + 1 gives the one-based
				// position, and p is the stored pause value.
				ListViewItem ListItem = new ListViewItem(new string[] { "", string.Format(Trans.T("MSG_EDITOR_VISUAL_PAUSE"), listPauses.Items.Count + 1, p), " " });
				ListItem.Tag = p;
				listPauses.Items.Add(ListItem);
			}
			listPauses.EndUpdate();

			// The count check prevents indexing an empty list after the last pause is removed.
			if (listPauses.Items.Count > 0) {
				// Selection moves to the previous row. Removing index 2 of 4 selects index 1.
				// Removing index 0 keeps index 0, which is now the former second pause.
				if (savedIndex > 0) {
					savedIndex--;
				}

				listPauses.Items[savedIndex].Selected = true;
				listPauses.Items[savedIndex].EnsureVisible();
			}

			return true;
		}

		/// <summary>
		/// Moves the visible layer range by delta, which can be negative to step down, but only
		/// when the G-code file exists.
		/// </summary>
		public void LayersUp(int delta) {
			if (File.Exists(Main.main.gCode_filename)) {
				GCodeEditor editor = Main.main.editor;
				VerticalSlider slider = Main.main.slider;
				// In the chained assignment, ShowMaxLayer receives the computed slider.Value +
				// delta, the value of the assignment expression, not a re-read of slider.Value
				// after it was set.
				editor.ShowMaxLayer = slider.Value = slider.Value + delta;
			}
		}
	}
}
