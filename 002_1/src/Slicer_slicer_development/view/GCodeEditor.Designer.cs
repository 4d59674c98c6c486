using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using LidorSystems.IntegralUI.Lists;
using TaskBuilder.view.utils;
using TaskBuilder.view.VelraNixCommon;
using System.Linq;
using TaskBuilder.view.Presets;
using TaskBuilder.view.Presets.DataContracts;

namespace TaskBuilder.view
{
	public partial class GCodeEditor : UserControl
	{
        #region Collapsed and preset controls code
        public void LayersDown(int delta)
        {
            if (!File.Exists(Main.main.gCode_filename))
                return;
            ShowMaxLayer = Main.main.slider.Value = Main.main.slider.Value - delta;
        }

        private void savePresetLabel_Click(object sender, EventArgs e)
        {
            Preset newPreset = CreatePresetItem(Path.GetFileNameWithoutExtension(Main.main.TaskName), TaskTime.TaskParams);

            Preset preset = presetsStorage.GetPresetsByType(newPreset.PresetType, (newPreset.ExtrudersPresetParams[1].Count != 0))
                .SingleOrDefault(x => x.Name == newPreset.Name);

            if (preset != null)
            {
                DialogResult result = MessageBox.Show(Trans.T("MB_PRESET_ALREADY_EXIST"), Trans.T("MB_QUESTION_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    presetsStorage.Remove(preset);
                }
                else
                {
                    string copyName = string.Empty;
                    int index = 1;
                    do
                    {
                        copyName = string.Format("{0} ({1})", newPreset.Name, index++);
                        preset = presetsStorage
                            .GetPresetsByType(newPreset.PresetType, (newPreset.ExtrudersPresetParams[1].Count != 0))
                            .SingleOrDefault(x => x.Name == copyName);
                    } while (preset != null);

                    newPreset.Name = copyName;
                }
            }

            presetsStorage.Add(newPreset);
            PresetsStorage.ExportStorage(presetsStorage);

            MessageBox.Show(string.Format(Trans.T("MB_PRESET_SAVED_OK"), newPreset.Name), Trans.T("MB_SAVE_PRESET_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        public void AddTaskToDB()
		{
            if (lines == null || lines.Count==0)
                return;
            taskParams.UseRecParams = !Collapsed;
            taskParams.RecFil1 = Main.main.filament_list.GetFilament(filament1Combo.Text);
            taskParams.RecFil2 = Main.main.filament_list.GetFilament(filament2Combo.Text);
            taskParams.RecSpeed = printSpeedCombo.SelectedIndex;

            if (!Directory.Exists(Main.main.tasksPath))
                Directory.CreateDirectory(Main.main.tasksPath);

			if (File.Exists(Main.main.gCode_filename))
			{
				FileInfo fi = new FileInfo(Main.main.gCode_filename);
                string pathRoot = Path.GetPathRoot(Main.main.gCode_filename);
                long minFree = 10*1024*1024;
                long fileLength = fi.Length;
                long dlFreeSpace = Main.GetTotalFreeSpace(pathRoot);
                if (dlFreeSpace < fileLength + minFree)
                {
                    MessageBox.Show(Trans.T("MB_NO_FREE_SPACE_ON_DISK2"), Trans.T("MB_SAVE_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
			else
            {
                MessageBox.Show(Trans.T("MB_NO_FILE_ON_DISK"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bool selected = false;
            if (taskParams.NewParamsType && taskParams.Guid != Guid.Empty)
            {
                TreeListViewNode tlvn = TaskBuilder.view.utils.Utils.SearchTaskCloneByGuid(taskParams, Main.main.netControl.ncPolygonTasks.treeNetTaskQueue.Nodes, false);
                if (tlvn != null)
                {
                    selected = true;
                    tlvn.Selected = true;
                    FileQueueNodeParams fqnp = tlvn.Tag as FileQueueNodeParams;
                    if (fqnp.NodeType == FileQueueNodeType.PrintListItemNode || fqnp.NodeType == FileQueueNodeType.FolderItemNode)
                        tlvn.Parent.Expand();

                    MessageBox.Show(string.Format(Trans.T("MB_NET_TASK_ALREADY_EXIST"), fqnp.TaskName),
                               Trans.T("MB_INFORMATION_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
				{
                    string nameWOExt = Path.GetFileNameWithoutExtension(Main.main.TaskName);
                    tlvn = TaskBuilder.view.utils.Utils.SearchTaskCloneByName(nameWOExt, Main.main.netControl.ncPolygonTasks.treeNetTaskQueue.Nodes, FileQueueNodeType.TaskFileNode);
                    if (tlvn != null)
                    {
                        int i = 1;
                        string new_name;
                        do
                        {
                            new_name = string.Format("{0} ({1})", (nameWOExt), (i++));
                        } while (TaskBuilder.view.utils.Utils.SearchTaskCloneByName(new_name, Main.main.netControl.ncPolygonTasks.treeNetTaskQueue.Nodes, FileQueueNodeType.TaskFileNode) != null);
                        Main.main.TaskName = string.Format("{0}{1}", new_name, Path.GetExtension(Main.main.TaskName));
                        Main.main.Title = Main.main.TaskName;
                    }
                }
            }

			if (!selected)
            {
                string resultFileName = Path.Combine(Main.main.tasksPath, Main.main.TaskName);
                int index = 1;
                while (File.Exists(resultFileName))
                {
                    resultFileName = Path.Combine(Main.main.tasksPath, string.Format("{0} ({1}){2}", Path.GetFileNameWithoutExtension(Main.main.TaskName), index, Path.GetExtension(Main.main.TaskName)));
                    index++;
                }

                FileWriteAsyncClass fw = new FileWriteAsyncClass(resultFileName, Main.main.gCode_filename, false, Main.main.editor.TaskTime, TaskParams, Main.main.pauseList, false, Path.GetFileNameWithoutExtension(Main.main.TaskName));
                Main.main.DelayedDeleteTaskList.Add(fw);
                fw.FileSaveAsyncProgress += Fw_FileSaveAsyncProgress;
                Main.main.navigationPanel.SetInfoLabelText(NavigationMode.nmTask, string.Format(Trans.T("INFO_FILE_WRITING"), Path.GetFileName(resultFileName)), 
                    ProgressID.PLG_FILE_WRITE, fw.UUID);
                fw.StartFileWriteAsync();
                Main.main.GCodeSaved = true;
            }
        }

        private void timeEstimatedControl_CalculateTimeRequest(object sender, bool e)
        {
            if (TaskTime.TaskParams.PrinterType.IsSeries2())
            {
                if ((TaskTime.TaskParams.TimeEstimate == null) | e)
                {
                    timeEstimateThread = new TimeEstimateThread(TaskTime.TaskParams, Main.main.gCode_filename);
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
        }

        private void timeEstimatedControl_ShowTimeCalculationForm(object sender, EventArgs e)
        {
            if (TaskTime.TaskParams.PrinterType.IsSeries2())
            {
                ShowTimeCalculationForm?.Invoke(this, TaskTime.TaskParams);
            }
        }

        private void timeEstimatedControl_LogoClick(object sender, EventArgs e)
        {
            var estimate = TaskTime.TaskParams.TimeEstimate;
            long totalTime = 0;
            long timingTimeWOWipe = 0;

            if (estimate != null && estimate.ContainsKey(Slicer.Engine.TimeEstimate.Types.PrintMode.SingleMaterial))
            {
                totalTime = (long)estimate[Slicer.Engine.TimeEstimate.Types.PrintMode.SingleMaterial].Durations.Sum(x => x.Value);
                timingTimeWOWipe = estimate[Slicer.Engine.TimeEstimate.Types.PrintMode.SingleMaterial].Switches.Sum(x => (long)x.Value);
                totalTime += (long)((timingTimeWOWipe * 0.775) + 0.5);
            }

            Clipboard.SetText(string.Format("{0}\t{1}\t{2:0.##}\t{3:0.##}\t{4:0.##}\t{5:0.##}",
                Main.main.TaskName,
                String.Format("{0}", totalTime / 60),
                TaskTime.FilamentLength[0],
                TaskTime.FilamentLength[0] * Math.PI * SlicingUtils.FilamentDiameter * SlicingUtils.FilamentDiameter / 4000.0,
                TaskTime.FilamentLength[1],
                TaskTime.FilamentLength[1] * Math.PI * SlicingUtils.FilamentDiameter * SlicingUtils.FilamentDiameter / 4000.0));
        }
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
