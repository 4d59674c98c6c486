/*
 * Loads a list of G-code lines into the editor, resets its view state and panels, and rebuilds a
 * tree of the task's slicing parameters and statistics. For series-2 printers it either shows a
 * cached time estimate or starts a background estimate. That thread reports back through three
 * handlers, which move the work onto the UI thread and store the result on TaskTime.TaskParams.
 * ShowTaskParams reads the same TaskTime.TaskParams and builds one of two tree layouts, chosen by
 * VelraNixStyle. SetLines also sets the printer dimensions before placing the 3D preview camera,
 * because the camera distance is computed from those dimensions.
 */
using System;
using System.Windows.Forms;
using TaskBuilder.model;
using System.Collections.Generic;
using TaskBuilder.ViewResources;
using TaskBuilder.view.VelraNixCommon;
using Slicer.Engine.TimeEstimate;
using Slicer.Engine.TimeEstimate.Types;
using TaskBuilder.view.utils;
using System.Linq;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.Presets;
namespace TaskBuilder.view
{
    public partial class GCodeEditor: UserControl
    {
        /// <summary>
        /// Replaces the editor contents with _lines and refreshes everything that depends on the
        /// loaded task. enablePanel is ignored for .plgx files. The time estimate is started before
        /// the lines are copied, so it runs while the rest of the load happens.
        /// </summary>
        public void SetLines(List<GCodeShort> _lines, bool enablePanel)
        {
            if (utils.Utils.IsSeries2(TaskTime.TaskParams.PrinterType))
            {
                // A null TimeEstimate means no result is cached for these params. A non-null one
                // was filled by TimeEstimateThread_ProcessComplete on an earlier load, so it is
                // shown without estimating again.
                if (TaskTime.TaskParams.TimeEstimate == null)
                {
                    timeEstimateThread = new TimeEstimateThread(TaskTime.TaskParams, Main.main.gCode_filename);
                    // All three handlers are attached before Start so that no progress, error or
                    // completion event raised early is missed.
                    timeEstimateThread.ErrorReport += TimeEstimateThread_ErrorReport;
                    timeEstimateThread.ProgressTick += TimeEstimateThread_ProgressTick;
                    timeEstimateThread.ProcessComplete += TimeEstimateThread_ProcessComplete;
                    timeEstimateThread.Start();
                    timeEstimatedControl.PrepareProgressFrame();
                }
                else
                {
                    timeEstimatedControl.PrepareEstimatedTimeFrame(TaskTime.TaskParams.TimeEstimate);
                }
                timeEstimatedControl.Show();
            }

            // The previous contents are dropped first. If AddRange throws OutOfMemoryException,
            // ShowTaskParams is skipped, and the method carries on with whatever the list holds
            // after the failure.
            lines.Clear();
            try
            {
                lines.AddRange(_lines);
                ShowTaskParams();
            }
            catch (OutOfMemoryException)
            {
                MessageBox.Show(Trans.T("MB_MEMORY_ALLOCATION_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Large files hide the model: 4,000,000 lines sets hiddenModel to true, while
            // 3,999,999 leaves it false.
            hiddenModel = (lines.Count >= 4000000);
            this.FirstLinesLoad = true;
            Changed();
            // Both visual-mode trackers are reset to -1 after Changed() for each newly loaded
            // file.
            currentLayerVisualMode = -1;
            currentModeVisualMode = -1;

            // GetExtension includes the dot, and Contains matches any extension holding ".plgx".
            // Such files always get a disabled panel, whatever enablePanel says.
            SetPanelState(System.IO.Path.GetExtension(Main.main.gCode_filename).Contains(".plgx")? false : enablePanel);
            // The handler is detached while the name is set from code, so the programmatic
            // assignment does not run taskNameControl_TextChanged. It is attached again right
            // after.
            taskNameControl.TextChanged -= taskNameControl_TextChanged;
            taskNameControl.TextString = System.IO.Path.GetFileNameWithoutExtension(Main.main.TaskName);
            taskNameControl.TextChanged += taskNameControl_TextChanged;
            // Designer and DesignerPRO250 tasks collapse the control and disable the
            // recommended-materials checkbox. Every other printer type re-enables that checkbox.
            if (TaskTime.TaskParams.PrinterType == utils.PrinterType.Designer || TaskTime.TaskParams.PrinterType == utils.PrinterType.DesignerPRO250)
            {
                Collapsed = true;
                taskRecMaterialsCheckBox.Enabled = false;
            }
            else
            {
                taskRecMaterialsCheckBox.Enabled = true;
            }
            setPauseButton.Enabled = false;
            showMode.Enabled = true;
            layerIndexLabel.Enabled = true;
            numericShowMaxLayer.Enabled = true;

            FillPauseList();
            // Both settings objects are sized for the task's printer before the camera below reads
            // PrintAreaWidth, PrintAreaDepth and PrintAreaHeight.
            Main.printerSettings.SetDimensions(TaskTime.TaskParams.PrinterType);
            Main.gcodeSettings.SetDimensions(TaskTime.TaskParams.PrinterType);
            if (Main.main.jobPreview != null)
            {
                PrinterSettings ps = Main.printerSettings;
                // The camera sits on the negative Y axis, with X and Z at 0, at 1.6 times the
                // print-area diagonal. For a 200×200×200 area the diagonal is sqrt(120000) ≈
                // 346.4, so Y ≈ -554.3.
                Main.main.jobPreview.userPosition = new OpenTK.Vector3(
                    0 * ps.PrintAreaWidth,
                    -1.6f * (float)Math.Sqrt(ps.PrintAreaDepth * ps.PrintAreaDepth + ps.PrintAreaWidth * ps.PrintAreaWidth + ps.PrintAreaHeight * ps.PrintAreaHeight),
                    0 * ps.PrintAreaHeight);
            }
            // Redraws the 3D view after the camera and dimensions have changed.
            Main.main.Update3D();
        }

        /// <summary>
        /// Shows the error text from the estimate thread as given, with no caption or icon.
        /// </summary>
        private void TimeEstimateThread_ErrorReport(object sender, string e)
        {
            MessageBox.Show(e);
        }

        /// <summary>
        /// Runs on the UI thread through InvokeIfRequired. A null result means the estimate did not
        /// finish, so the aborted frame is shown. Otherwise each PrintMode result is wrapped in a
        /// TimeEstimateSeries2 and cached on TaskParams. A later SetLines with the same params then
        /// takes the cached branch instead of estimating again.
        /// </summary>
        private void TimeEstimateThread_ProcessComplete(object sender, Dictionary<PrintMode, TimeEstimateResult> e)
        {
            utils.Utils.InvokeIfRequired(timeEstimatedControl, c =>
            {
                if (e != null)
                {
                    TaskTime.TaskParams.TimeEstimate = new Dictionary<PrintMode, TimeEstimateSeries2>();
                    foreach (var item in e)
                    {
                        TaskTime.TaskParams.TimeEstimate.Add(item.Key, new TimeEstimateSeries2(item.Value));
                    }
                    timeEstimatedControl.PrepareEstimatedTimeFrame(TaskTime.TaskParams.TimeEstimate);
                }
                else
                {
                    timeEstimatedControl.PrepareAbortedTimeCalcFrame();
                }
            });
        }

        /// <summary>
        /// Forwards the progress value from the estimate thread to the control, marshalled onto the
        /// UI thread.
        /// </summary>
        private void TimeEstimateThread_ProgressTick(object sender, int e)
        {
            utils.Utils.InvokeIfRequired(timeEstimatedControl, c => { timeEstimatedControl.SetProgress(e); });
        }

        /// <summary>
        /// Rebuilds the whole parameter tree from TaskTime.TaskParams and TaskTime. The tree is
        /// cleared first, so repeated calls do not pile up nodes.
        /// </summary>
        public void ShowTaskParams()
        {
            ParamsTree.Nodes.Clear();

            // Indexed by TaskParams.InfillPattern in the legacy Pro layout, so the order must stay
            // lines, octagons, r-octagons, honeycombs (indices 0 to 3).
            string[] fillStyles =
            {
                Trans.T("CMBX_TASK_INFILL_PATTERN_LINES"),
                Trans.T("CMBX_TASK_INFILL_PATTERN_OCTAGONS"),
                Trans.T("CMBX_TASK_INFILL_PATTERN_R_OCTAGONS"),
                Trans.T("CMBX_TASK_INFILL_PATTERN_HONEYCOMBS")
            };

            // Indexed by TaskParams.AdhesionType: 0 means no brim, 1 brim, 2 skirt. The legacy
            // layout adds extra child nodes only for 1 and 2.
            string[] brimStyles =
            {
                Trans.T("RB_TASK_NO_BRIM"),
                Trans.T("RB_TASK_BRIM"),
                Trans.T("RB_TASK_SKIRT")
            };
            TreeNode ParamsBuild = ParamsTree.Nodes.Add(Trans.T("N_MODEL") + Main.main.TaskName);
            // In this layout Global, Extruders and Local must all be present. If any is null, the
            // method returns with only the root node added and unexpanded.
            if (TaskTime.TaskParams.VelraNixStyle)
            {
                if (TaskTime.TaskParams.Global == null || TaskTime.TaskParams.Extruders == null || TaskTime.TaskParams.Local == null)
                {
                    return;
                }
                // FirstOrDefault returns the default KeyValuePair when no entry of Local, after
                // RemoveColorInfo, has more than one value. In that case the label is shown. Any
                // entry with two or more values hides it.
                savePresetLabel.Visible = TaskTime.TaskParams.Local.Clone().RemoveColorInfo().FirstOrDefault(entry => entry.Value.Count > 1).Equals(default(KeyValuePair<string, Dictionary<string, VelraNixCommon.PresetsValueItem>>));
                // The label is also hidden when the task type maps to PresetType.None.
                savePresetLabel.Visible &= (utils.Utils.ToPresetType(TaskTime.TaskParams.TaskType) != PresetType.None);

                string strPXBuild = Trans.T("N_PX_BUILD_UNKNOWN");
                // PolygonBuild packs a version as major*10000 + minor*1000 + build. For example,
                // 41234 gives major 4, minor (41234-40000)/1000 = 1 and build 234, shown as
                // 4.1.234. Values of zero or below keep the "unknown" text.
                if (TaskTime.TaskParams.PolygonBuild > 0)
                {
                    int major = (int)(TaskTime.TaskParams.PolygonBuild / 10000);
                    int minor = (int)((TaskTime.TaskParams.PolygonBuild - major * 10000) / 1000);
                    int build = (int)(TaskTime.TaskParams.PolygonBuild - (major * 10000) - (minor * 1000));
                    strPXBuild = string.Format("{0} {1}.{2}.{3}", Trans.T("N_PX_BUILD"), major, minor, build);
                }

                ParamsBuild.Nodes.Add(strPXBuild);

                // The printer name is looked up by the enum's integer value. PrinterType.None
                // shows "Unknown" instead of indexing the table.
                ParamsBuild.Nodes.Add(Trans.T("N_PRINTER_TYPE") +
                     (TaskTime.TaskParams.PrinterType != utils.PrinterType.None ? SkinParams.PrinterTypeString[(int)TaskTime.TaskParams.PrinterType] : "Unknown") +
                    "»");
                // ActiveSoplo 1 or 2 lists both nozzle types, SoplosType[0] and SoplosType[1]. For
                // 3 or 4 a single nozzle is shown, numbered ActiveSoplo-2 with type
                // SoplosType[ActiveSoplo-3]; 4 gives nozzle 2 with SoplosType[1]. Any other value
                // adds no nozzle node.
                switch (TaskTime.TaskParams.ActiveSoplo)
                {
                    case 1:
                    case 2:
                        ParamsBuild.Nodes.Add(string.Format(
                            Trans.T("N_SOPLA1"),
                            Trans.T(STLSliceClass.SoplosStrings[TaskTime.TaskParams.SoplosType[0]]),
                            Trans.T(STLSliceClass.SoplosStrings[TaskTime.TaskParams.SoplosType[1]])));
                        break;
                    case 3:
                    case 4:
                        ParamsBuild.Nodes.Add(string.Format(Trans.T("N_SOPLA2"),
                            TaskTime.TaskParams.ActiveSoplo - 2,
                            Trans.T(STLSliceClass.SoplosStrings[TaskTime.TaskParams.SoplosType[TaskTime.TaskParams.ActiveSoplo - 3]])));
                        break;
                }

                // Basic, Pro and ProVelraNix4 differ only in the label and share
                // proTaskParamsDecode. Extended uses advancedTaskParamsDecode. Any other preset
                // type adds neither a label nor parameter nodes.
                switch (utils.Utils.ToPresetType(TaskTime.TaskParams.TaskType))
                {
                    case PresetType.Basic:
                        ParamsBuild.Nodes.Add(string.Format(Trans.T("N_SETTINGS_TYPE"), Trans.T("CMBX_TASK_SETTINGS_BASIC")));
                        proTaskParamsDecode(ParamsBuild);
                        break;
                    case PresetType.Pro:
                        ParamsBuild.Nodes.Add(string.Format(Trans.T("N_SETTINGS_TYPE"), Trans.T("CMBX_TASK_SETTINGS_PRO")));
                        proTaskParamsDecode(ParamsBuild);
                        break;
                    case PresetType.ProVelraNix4:
                        ParamsBuild.Nodes.Add(string.Format(Trans.T("N_SETTINGS_TYPE"), Trans.T("CMBX_TASK_SETTINGS_PRO_4x")));
                        proTaskParamsDecode(ParamsBuild);
                        break;
                    case PresetType.Extended:
                        ParamsBuild.Nodes.Add(string.Format(Trans.T("N_SETTINGS_TYPE"), Trans.T("CMBX_TASK_SETTINGS_ADVANCE")));
                        advancedTaskParamsDecode(ParamsBuild);
                        break;
                }

                var TaskstatsNode = ParamsBuild.Nodes.Add(Trans.T("N_TASK_STAT"));
                // print time
                if (TaskTime.TaskParams.PrinterType == utils.PrinterType.DesignerClassic || 
                    TaskTime.TaskParams.PrinterType == utils.PrinterType.DesignerX || 
                    TaskTime.TaskParams.PrinterType == utils.PrinterType.DesignerXL || 
                    TaskTime.TaskParams.PrinterType == utils.PrinterType.DesignerXLPro || 
                    TaskTime.TaskParams.PrinterType == utils.PrinterType.None) {
                    TreeNode PtimeNode = TaskstatsNode.Nodes.Add(Trans.T("N_PRINT_TIME"));
                    for (int i = 0; i < 4; i++)
                    {
                        // Each row i of SpeedPresets supplies five speeds, and i itself is also
                        // passed. The result is split by 60, so 135 is shown as 2 and 15.
                        int ptime = GetTaskTime(TaskTime, SpeedPresets[i, 0], SpeedPresets[i, 1], SpeedPresets[i, 2], SpeedPresets[i, 3], SpeedPresets[i, 4], i);
                        switch (i)
                        {
                            case 0: PtimeNode.Nodes.Add(string.Format(Trans.T("N_PRINT_TIME_QUALITY"), ptime / 60, ptime % 60)); break;
                            case 1: PtimeNode.Nodes.Add(string.Format(Trans.T("N_PRINT_TIME_STANDART"), ptime / 60, ptime % 60)); break;
                            case 2: PtimeNode.Nodes.Add(string.Format(Trans.T("N_PRINT_TIME_FAST"), ptime / 60, ptime % 60)); break;
                            case 3: PtimeNode.Nodes.Add(string.Format(Trans.T("N_PRINT_TIME_DRAFT"), ptime / 60, ptime % 60)); break;
                        }
                    }
                }
                // Only the two filament slots with a positive length get a node. A slot with zero
                // length is skipped entirely.
                for (int i = 0; i < 2; i++)
                {
                    if (TaskTime.FilamentLength[i] > 0)
                    {
                        TreeNode FlNode = TaskstatsNode.Nodes.Add(String.Format(Trans.T("N_FILAMENT"), i + 1));
                        FlNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_LENGTH"), TaskTime.FilamentLength[i]));
                        if (TaskTime.FilamentVolume[i] > 0)
                        {
                            FlNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_VOLUME"), TaskTime.FilamentVolume[i]));
                        }
                        else
                        {
                            // With no stored volume, the volume is computed as a cylinder: length
                            // × π × d² / 4, then divided by 1000. For length 1000 and diameter
                            // 1.75 this gives 1000 × 3.1416 × 3.0625 / 4000 ≈ 2.405.
                            FlNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_VOLUME"), TaskTime.FilamentLength[i] * Math.PI * SlicingUtils.FilamentDiameter * SlicingUtils.FilamentDiameter / 4000));
                        }
                    }
                }
                // The statistics subtree is fully expanded, but the root opens only one level, so
                // other child groups stay collapsed.
                TaskstatsNode.ExpandAll();
                ParamsBuild.Expand();

            }
            else
            {

                // Legacy layout. When the printer type is None, the root is just expanded with no
                // children.
                if (TaskTime.TaskParams.PrinterType != utils.PrinterType.None)
                {
                    ParamsBuild.Nodes.Add(Trans.T("N_PX_BUILD_OLD"));
                    ParamsBuild.Nodes.Add(Trans.T("N_PRINTER_TYPE") + SkinParams.PrinterTypeString[(int)TaskTime.TaskParams.PrinterType] + "»");
                    // The node is added with empty text and filled by the switch. For ActiveSoplo
                    // values other than 1 to 4 it stays as an empty line.
                    var PrintNode = ParamsBuild.Nodes.Add("");
                    switch (TaskTime.TaskParams.ActiveSoplo)
                    {
                        case 1:
                        case 2:
                            PrintNode.Text = string.Format(
                                Trans.T("N_SOPLA1"),
                                Trans.T(STLSliceClass.SoplosStrings[TaskTime.TaskParams.SoplosType[0]]),
                                Trans.T(STLSliceClass.SoplosStrings[TaskTime.TaskParams.SoplosType[1]]));
                            break;
                        case 3:
                        case 4:
                            PrintNode.Text = string.Format(Trans.T("N_SOPLA2"),
                                TaskTime.TaskParams.ActiveSoplo - 2,
                                Trans.T(STLSliceClass.SoplosStrings[TaskTime.TaskParams.SoplosType[TaskTime.TaskParams.ActiveSoplo - 3]]));
                            break;
                    }
                    // Only TaskType 1 counts as Pro here. Every other value is labelled Basic and
                    // gets the shorter summary in the else branch.
                    var ModeNode = ParamsBuild.Nodes.Add(string.Format(Trans.T("N_SETTINGS_TYPE"), (TaskTime.TaskParams.TaskType == 1) ? Trans.T("CMBX_TASK_SETTINGS_PRO") : Trans.T("CMBX_TASK_SETTINGS_BASIC")));
                    if (TaskTime.TaskParams.TaskType == 1)
                    {
                        var MainNode = ParamsBuild.Nodes.Add(Trans.T("N_MAIN_SETTINGS"));
                        MainNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_LAYER_HEIGHT"), TaskTime.TaskParams.LayerHeight));
                        MainNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_FIRST_LAYER_HEIGHT"), TaskTime.TaskParams.FirstLayerHeight));
                        MainNode.Nodes.Add(string.Format(Trans.T("N_LAYER_MULTIPLY"), TaskTime.TaskParams.SparseInfill));
                        MainNode.Nodes.Add(string.Format(Trans.T("N_INFILL_DENSITY"), TaskTime.TaskParams.Infill));
                        // Per-feature speeds are shown only for Designer and DesignerPRO250. They
                        // read Speed[0] to Speed[3] as outer perimeter, inner perimeter, solid
                        // infill and sparse infill.
                        if (TaskTime.TaskParams.PrinterType == utils.PrinterType.Designer || TaskTime.TaskParams.PrinterType == utils.PrinterType.DesignerPRO250)
                        {
                            var SpeedNode = MainNode.Nodes.Add(Trans.T("N_SPEED_PRO"));
                            SpeedNode.Nodes.Add(string.Format(Trans.T("N_SPEED_PRO_OP"), TaskTime.TaskParams.Speed[0]));
                            SpeedNode.Nodes.Add(string.Format(Trans.T("N_SPEED_PRO_IP"), TaskTime.TaskParams.Speed[1]));
                            SpeedNode.Nodes.Add(string.Format(Trans.T("N_SPEED_PRO_SOLID_INFILL"), TaskTime.TaskParams.Speed[2]));
                            SpeedNode.Nodes.Add(string.Format(Trans.T("N_SPEED_PRO_SPARSE_INFILL"), TaskTime.TaskParams.Speed[3]));
                        }
                    }
                    else
                    {
                        ParamsBuild.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_LAYER_HEIGHT_FAST"), TaskTime.TaskParams.LayerHeight));
                        ParamsBuild.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_LAYER_WIDTH_FAST"), TaskTime.TaskParams.LayerWidth));
                        ParamsBuild.Nodes.Add(string.Format(Trans.T("N_INFILL_FAST"), TaskTime.TaskParams.Infill));
                        if (TaskTime.TaskParams.PrinterType == utils.PrinterType.Designer || TaskTime.TaskParams.PrinterType == utils.PrinterType.DesignerPRO250)
                        {
                            ParamsBuild.Nodes.Add(string.Format(Trans.T("N_SPEED_FAST"), TaskTime.TaskParams.Speed[0]));
                        }
                    }
                    if (TaskTime.TaskParams.TaskType == 1)
                    {
                        var ExtrNode = ParamsBuild.Nodes.Add(Trans.T("N_EXTRUSION_WIDTH"));
                        ExtrNode.Nodes.Add(string.Format(Main.main.provider, Trans.T("N_EXTRUSION_WIDTH_P"), TaskTime.TaskParams.LayerWidth));
                        ExtrNode.Nodes.Add(string.Format(Main.main.provider, Trans.T("N_EXTRUSION_WIDTH_I"), TaskTime.TaskParams.InfillLayerWidth));
                    }

                    if (TaskTime.TaskParams.TaskType == 1)
                    {
                        var SeamNode = ParamsBuild.Nodes.Add(Trans.T("N_SEAM"));
                        SeamNode.Nodes.Add(string.Format(Main.main.provider, Trans.T("N_SEAM_DEPTH"), TaskTime.TaskParams.SeamDepth));
                        SeamNode.Nodes.Add(string.Format(Main.main.provider, Trans.T("N_SEAM_GAP"), TaskTime.TaskParams.SeamGap));
                        SeamNode.Nodes.Add(string.Format(Trans.T("N_SEAM_JITTER"), TaskTime.TaskParams.SeamJitter));
                        SeamNode.Nodes.Add(string.Format(Trans.T("N_SEAM_ALIGN"), TaskTime.TaskParams.SeamAlignment));
                        SeamNode.Nodes.Add(string.Format(Trans.T("N_SEAM_HIDE"), (TaskTime.TaskParams.SeamHide) ? Trans.T("N_SEAM_HIDE_YES") : Trans.T("N_SEAM_HIDE_NO")));
                    }

                    // The label is one of three: support off, simple support, or soluble support.
                    // The soluble text gets the optimum suffix when Optimum is set, and an empty
                    // string otherwise.
                    TreeNode SetSupportNode = ParamsBuild.Nodes.Add(string.Format(Trans.T("N_SUPPORT"), (TaskTime.TaskParams.Support) ? ((TaskTime.TaskParams.Soluble) ? string.Format(Trans.T("N_SUPPORT_SOLUBLE"), (TaskTime.TaskParams.Optimum) ? Trans.T("N_SUPPORT_OPTIMUM") : "") : Trans.T("N_SUPPORT_SIMPLE")) : Trans.T("N_SUPPORT_OFF")));
                    // Density and angle appear only for Pro tasks with support. The eight gap and
                    // interface values are added only when CustomSupport is also set.
                    if (TaskTime.TaskParams.Support && TaskTime.TaskParams.TaskType == 1)
                    {
                        SetSupportNode.Nodes.Add(String.Format(Trans.T("N_SUPPORT_DENSITY"), TaskTime.TaskParams.SupportDensity));
                        SetSupportNode.Nodes.Add(String.Format(Trans.T("N_SUPPORT_ANGLE"), TaskTime.TaskParams.SupportAngle));
                        if (TaskTime.TaskParams.CustomSupport)
                        {
                            SetSupportNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_SUPPORT_Z_GAP"), TaskTime.TaskParams.ZGap));
                            SetSupportNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_SUPPORT_MAIN_XY"), TaskTime.TaskParams.MainXYGap));
                            SetSupportNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_SUPPORT_Z_BAND"), TaskTime.TaskParams.ZBand));
                            SetSupportNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_SUPPORT_INFLATE"), TaskTime.TaskParams.SupportInflate));
                            SetSupportNode.Nodes.Add(String.Format(Trans.T("N_SUPPORT_ILA"), TaskTime.TaskParams.InterfaceLinesAngle));
                            SetSupportNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_SUPPORT_ILW"), TaskTime.TaskParams.InterfaceLinesWidth));
                            SetSupportNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_SUPPORT_ILG"), TaskTime.TaskParams.InterfaceLinesGap));
                            SetSupportNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_SUPPORT_XY"), TaskTime.TaskParams.XYGap));
                        }
                    }

                    // The raft row reuses the yes/no texts of the seam-hide keys.
                    TreeNode SetRaftNode = ParamsBuild.Nodes.Add(string.Format(Trans.T("N_SUPPORT_RAFT"), (TaskTime.TaskParams.Raft) ? Trans.T("N_SEAM_HIDE_YES") : Trans.T("N_SEAM_HIDE_NO")));

                    if (TaskTime.TaskParams.Support || TaskTime.TaskParams.Raft)
                    {
                        // The support nozzle number maps ActiveSoplo 3 to 1 and 4 to 2, while 1
                        // and 2 are shown as they are.
                        var SupNode = ParamsBuild.Nodes.Add(String.Format(Trans.T("N_SUPPORT_NOZZLE"), (TaskTime.TaskParams.ActiveSoplo > 2) ? TaskTime.TaskParams.ActiveSoplo - 2 : TaskTime.TaskParams.ActiveSoplo));
                    }

                    if (TaskTime.TaskParams.TaskType == 1)
                    {
                        // The brim diameter is shown only for AdhesionType 1 and the skirt gap
                        // only for 2. AdhesionType 0 gets no children.
                        var BrimNode = ParamsBuild.Nodes.Add(string.Format(Trans.T("N_BRIM"), brimStyles[TaskTime.TaskParams.AdhesionType]));
                        if (TaskTime.TaskParams.AdhesionType == 1)
                        {
                            BrimNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_BRIM_DIA"), TaskTime.TaskParams.BrimDia));
                        }
                        if (TaskTime.TaskParams.AdhesionType == 2)
                        {
                            BrimNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_BRIM_GAP"), TaskTime.TaskParams.BrimGap));
                        }
                    }

                    if (TaskTime.TaskParams.TaskType == 1)
                    {
                        var ShellNode = ParamsBuild.Nodes.Add(Trans.T("N_SHELL"));
                        ShellNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_SHELL_WIDTH"), TaskTime.TaskParams.SkinWidth));
                        ShellNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_PERIM_COUNT"), TaskTime.TaskParams.PerimetersCount));
                        ShellNode.Nodes.Add(string.Format(Trans.T("N_INFILL_PATTERN"), fillStyles[TaskTime.TaskParams.InfillPattern]));
                    }

                    var TaskstatsNode = ParamsBuild.Nodes.Add(Trans.T("N_TASK_STAT"));

			        // print time
			        if (TaskTime.TaskParams.PrinterType == utils.PrinterType.DesignerClassic ||
				        TaskTime.TaskParams.PrinterType == utils.PrinterType.DesignerX ||
                        TaskTime.TaskParams.PrinterType == utils.PrinterType.DesignerXL ||
                        TaskTime.TaskParams.PrinterType == utils.PrinterType.DesignerXLPro ||
				        TaskTime.TaskParams.PrinterType == utils.PrinterType.None)
			        {
				        var PtimeNode = TaskstatsNode.Nodes.Add(Trans.T("N_PRINT_TIME"));
				        for (int i = 0; i < 4; i++)
				        {
					        int ptime = GetTaskTime(TaskTime, SpeedPresets[i, 0], SpeedPresets[i, 1], SpeedPresets[i, 2], SpeedPresets[i, 3], SpeedPresets[i, 4], i);
					        switch (i)
					        {
						        case 0: PtimeNode.Nodes.Add(string.Format(Trans.T("N_PRINT_TIME_QUALITY"), ptime / 60, ptime % 60)); break;
						        case 1: PtimeNode.Nodes.Add(string.Format(Trans.T("N_PRINT_TIME_STANDART"), ptime / 60, ptime % 60)); break;
						        case 2: PtimeNode.Nodes.Add(string.Format(Trans.T("N_PRINT_TIME_FAST"), ptime / 60, ptime % 60)); break;
						        case 3: PtimeNode.Nodes.Add(string.Format(Trans.T("N_PRINT_TIME_DRAFT"), ptime / 60, ptime % 60)); break;
					        }
				        }
			        }

			        // Designer printers get a single time row. Main.BasicFeedrate is used for all
			        // five speeds, and -1 is passed instead of a preset index.
			        if (TaskTime.TaskParams.PrinterType == utils.PrinterType.Designer || TaskTime.TaskParams.PrinterType == utils.PrinterType.DesignerPRO250)
			        {
				        int ptime = GetTaskTime(TaskTime, Main.BasicFeedrate, Main.BasicFeedrate, Main.BasicFeedrate, Main.BasicFeedrate, Main.BasicFeedrate, -1);
				        TreeNode PtimeNode = TaskstatsNode.Nodes.Add(String.Format(Trans.T("N_PRINT_TIME_OLD"), ptime / 60, ptime % 60));
			        }


			        // colorCount adds i+1 for each filament used: slot 1 alone gives 1, slot 2
			        // alone gives 2, both give 3 and none gives 0. SetFilamentBoxesPos then
			        // receives this value.
			        int colorCount = 0;
			        for (int i = 0; i < 2; i++)
			        {
				        if (TaskTime.FilamentLength[i] > 0)
				        {
					        var FlNode = TaskstatsNode.Nodes.Add(String.Format(Trans.T("N_FILAMENT"), i + 1));
					        FlNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_LENGTH"), TaskTime.FilamentLength[i]));
					        // Unlike the VelraNix layout, this shows the stored volume as it is,
					        // even when it is zero, with no computed fallback.
					        FlNode.Nodes.Add(String.Format(Main.main.provider, Trans.T("N_VOLUME"), TaskTime.FilamentVolume[i]));
					        colorCount += (i + 1);
				        }
			        }
			        SetFilamentBoxesPos(colorCount);
			        TaskstatsNode.ExpandAll();
			        ParamsBuild.Expand();
                } else
                {
                    // With PrinterType None the tree holds only the root, which is expanded to
                    // show its title.
                    ParamsBuild.Expand();
                }
            }
        }
    }
}
