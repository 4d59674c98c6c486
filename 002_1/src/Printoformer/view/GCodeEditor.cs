/*
 * Hosts the task editor panel: it estimates print time from per-path totals, saves task files and
 * adds tasks to the print queue, and keeps an owner-drawn list of layer pauses. The pause list
 * mirrors Main.main.pauseList, which is kept sorted. After every add or delete the list view is
 * rebuilt from it, so row indexes always equal list indexes. Each change to the pauses assigns
 * taskParams a new Guid. Selecting a pause moves numericShowMaxLayer, whose handler moves the
 * slider and the editor to that layer. The save handler reports progress on the shared navigation
 * panel, then cleans up, fills the queue tree and tells the user the outcome.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LidorSystems.IntegralUI;
using TaskBuilder.model;
using TaskBuilder.Properties;
using TaskBuilder.view;
using TaskBuilder.view.utils;


namespace TaskBuilder.view
{
    public partial class GCodeEditor : UserControl
    {
        #region Greate&Simmulate duration

        /// <summary>
        /// Функция возвращает расчетное время (в минутах) для печати
        /// </summary>
        /// <param name="time">Временные характеристики для задачи</param>
        /// <param name="supportIntfPathSpeed">Базовая скорость печати (мм/с)</param> 
        /// <param name="supportPathSpeed">Базовая скорость печати (мм/с)</param> 
        /// <param name="perimeterPathSpeed">Базовая скорость печати (мм/с)</param>
        /// <param name="loopPathSpeed">Базовая скорость печати (мм/с)</param>
        /// <param name="infillPathSpeed">Базовая скорость печати (мм/с)</param>
        /// <param name="timeIndex">Номер расчетного времени</param>
        public static int GetTaskTime(PathTimeElapsedClass time, 
                                                            int supportIntfPathSpeed, 
                                                            int supportPathSpeed,
                                                            int perimeterPathSpeed,
                                                            int loopPathSpeed,
                                                            int infillPathSpeed,
                                                            int timeIndex)
        {
            // Either a stored estimate is returned as it is, or the estimate is rebuilt from path
            // totals; both results are rounded at the end.
            float result = 0;
            // A negative timeIndex, or a negative stored entry, selects the default calculation; a
            // stored value is only rounded, not divided by 60.
            if (timeIndex >= 0 && time.TaskTime[timeIndex] >= 0)
            {
                // used calculated values
                result = time.TaskTime[timeIndex];
            }
            else
            {
                // used default calculation
                    result += time.JumpPath;
                    // Jump, pillar, retract, prime-pillar, pause and warm-up totals are added
                    // unscaled, while extrusion totals are scaled by BasicFeedrate / speed. For
                    // example, if BasicFeedrate were 50 and perimeterPathSpeed 100, a
                    // PerimeterPath of 120 would add 60, half its base time.
                    result += time.PillarPath;
                    // Raft paths share the support speed, and crown paths further down share the
                    // infill speed, so only five speed settings cover all scaled paths.
                    result += time.RaftPath                         * Main.BasicFeedrate / supportPathSpeed;
                    result += time.SupportInrfPath                  * Main.BasicFeedrate / supportIntfPathSpeed;
                    result += time.SupportPath                      * Main.BasicFeedrate / supportPathSpeed;
                    result += time.PerimeterPath                    * Main.BasicFeedrate / perimeterPathSpeed;
                    result += time.LoopPath                         * Main.BasicFeedrate / loopPathSpeed;
                    result += time.SolidPath                        * Main.BasicFeedrate / infillPathSpeed;
                    result += time.SparseInfillPath                 * Main.BasicFeedrate / infillPathSpeed;
                    result += time.StackedSparseInfillPath          * Main.BasicFeedrate / infillPathSpeed;
                    result += time.RetractPath;
                    result += time.CrownPath                        * Main.BasicFeedrate / infillPathSpeed;
                    result += time.PrimePillarPath;
                    result += time.PausePoint;
                    result += time.ExtruderWarmUp;
                    // Each extruder switch adds a fixed 5 units before the total is divided by 60.
                    result += time.SwitchCount * 5.0f;
                    result /= 60.0f;
            }


            // Adding 0.5 before truncating rounds half up for non-negative totals, e.g. 754 / 60 =
            // 12.57 gives 13 and 12.4 gives 12.
            return (int)(0.5f + result);
        }
        #endregion

        #region misc

        /// <summary>
        /// Subscribers are notified only when the editor is visible (hiddenModel false) and holds
        /// at least one line; an empty editor raises nothing.
        /// </summary>
        private void Changed()
        {
            if (!hiddenModel)
                if (lines.Count > 0)
                    contentChangedEvent?.Invoke();
        }

        /// <summary>
        /// Returns the editor's own list rather than a copy, so changes made by the caller show up
        /// in the editor.
        /// </summary>
        public List<GCodeShort> getContentArray()
        {
            return lines;
        }

        public void SetButtonsState(bool enabled)
        {
            
            // The main window's save button follows the same state as this panel's save and queue
            // buttons.
            Main.main.saveButton.Enabled        = enabled;            
            buttonSave.Enabled                  = enabled;
            
            buttonAddQueue.Enabled              = enabled;
        }

        public void SetPanelState(bool enabled)
        {
            SetButtonsState(enabled);

            taskNameLabel.Enabled               = enabled;
            taskNameControl.Enabled             = enabled;            
            
            // Disabling the panel also clears the loaded lines; enabling it leaves them untouched.
            if(!enabled)
                ClearLines();
        }

        private void ParamsTree_DragEnter(object sender, DragEventArgs e)
        {
            // Only file-drop data gets the Copy effect; any other drag is refused here, so
            // ParamsTree_DragDrop only ever sees files.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void ParamsTree_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                String[] s = (String[]) e.Data.GetData(DataFormats.FileDrop);

                // One try block wraps the whole loop, so an exception while loading one file stops
                // the remaining dropped files and only its message is shown.
                try
                {
                    foreach (string fileName in s)
                    {
                        // The extension check runs on a lower-cased copy, so ".GCODE" matches as
                        // well, while the original path is what gets loaded.
                        string fName = fileName.ToLower();

                        if (fName.EndsWith(".gcode") || fName.EndsWith(".plgx") || fName.EndsWith(".eptf") || fName.EndsWith(".plg") || fName.EndsWith(".g") || fName.EndsWith(".gco"))
                        {
                            Main.main.LoadGCodeOrSTL(fileName, null);
                            continue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void RepetierEditor_Load(object sender, EventArgs e)
        {
            // Expands the first root node of ParamsTree on load, if there is one.
            if (ParamsTree.Nodes.Count > 0)
            {
                ParamsTree.Nodes[0].Expand();
            }
        }

        private void taskButton_Click(object sender, EventArgs e)
        {
            // Before switching to the task view, the current ShowMode and ShowMaxLayer are stored
            // so visualButton_Click can restore them; the task view then shows mode 0 up to the
            // top layer.
            currentLayerVisualMode = ShowMode;
            currentModeVisualMode = ShowMaxLayer;

            ShowMode = 0;
            ShowMaxLayer = MaxLayer;
        }

        private void visualButton_Click(object sender, EventArgs e)
        {
            // -1 in either field means nothing was stored yet, and the current view is then kept.
            if (currentLayerVisualMode != -1 && currentModeVisualMode != -1)
            {
                ShowMode = currentLayerVisualMode;
                ShowMaxLayer = currentModeVisualMode;
            }
        }
        
        private void taskRecMaterialsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box expands the recommended-materials section; buttonSave_Click later
            // reads Collapsed to set UseRecParams.
            Collapsed = !taskRecMaterialsCheckBox.Checked;
        }

        #endregion

        #region MESSAGE EVENTS

        /// <summary>
        /// Хэндлер события записи файла проекта
        /// </summary>
        private void Fw_FileSaveAsyncProgress(object sender, int e)
        {
            // 65535 and 65534 are the two final codes (success and failure); any other value is a
            // progress step for the info text identified by fw.UUID.
            FileWriteAsyncClass fw = sender as FileWriteAsyncClass;
            if (e == 65535 || e == 65534)
            {
                // удаляем контроллер
                Main.main.DelayedDeleteTaskList.Remove(fw);
                // удаляем исходный файл
                fw.DeleteSourceFile();
                // уничтожаем информационный контрол
                Main.main.navigationPanel.HideInfoText(NavigationMode.nmTask, ProgressID.PLG_FILE_WRITE, fw.UUID);
                // Cleanup runs before this branch, so the controller is removed, the source file
                // deleted and the progress text hidden on success and on failure alike.
                if (e == 65535)
                {
                    // A rewrite of an existing file adds no queue node and shows no confirmation;
                    // only a new file is inserted into the queue tree.
                    if (!fw.Rewriting)
                    {
                        FileInfo fileInfo = new FileInfo(fw.FileName);
                        ((ControlBase)Main.main.netControl.ncPolygonTasks.treeNetTaskQueue).SuspendUpdate();                    
                        // Tree updates are suspended around the insert so the control redraws
                        // once.
                        Main.InsertFileNameToTreeListView(Main.main.netControl.ncPolygonTasks.treeNetTaskQueue, fileInfo, fw.UserTaskName);
                        ((ControlBase)Main.main.netControl.ncPolygonTasks.treeNetTaskQueue).ResumeUpdate();
                        Main.SendQueueNodeChangerMessage(QueueNodeChangerMode.qncmNewNode, fileInfo.FullName, 0, 0, 0, 0);
                        // An empty UserTaskName falls back to the main window's TaskName in the
                        // confirmation text.
                        System.Windows.Forms.MessageBox.Show( string.Format(Trans.T("MB_QUEUE_FILE_SAVE_OK"), fw.UserTaskName != string.Empty ? fw.UserTaskName : Main.main.TaskName),
                                                              Trans.T("MB_INFORMATION_CAPTION"),
                                                              MessageBoxButtons.OK,
                                                              MessageBoxIcon.Information);
                    }
                }
                else
                    MessageBox.Show( Trans.T("MB_FILE_SAVE_ERROR"),
                                     Trans.T("MB_ERROR_CAPTION"), 
                                     MessageBoxButtons.OK, 
                                     MessageBoxIcon.Error);
            }
            else
                // информируем о процессе записи файла
                Main.main.navigationPanel.SetInfoProgress(NavigationMode.nmTask, e, ProgressID.PLG_FILE_WRITE, fw.UUID);

        }
        #endregion

        #region LIST PAUSE

        /// <summary>
        /// Rebuilds the pause list view from scratch, with four columns: a 30-pixel spacer, the
        /// pause text, the delete cross and a scrollbar-wide spacer.
        /// </summary>
        public void FillPauseList()
        {
            // A one-pixel-wide image list 25 pixels high is the means of setting the row height to
            // 25.
            SetHeight(listPauses, 25);
            listPauses.BeginUpdate();
            listPauses.Clear();
            listPauses.OwnerDraw = true;
            ColumnHeader pos = new ColumnHeader
            {
                Width = 30
            };
            listPauses.Columns.Add(pos);
            // The text column takes the width that is left. For example, with a 300-pixel list, a
            // 16-pixel cross and a 17-pixel scrollbar it gets 300 - 30 - 16 - 17 = 237.
            ColumnHeader pauseSet = new ColumnHeader
            {
                Width = listPauses.Width - 30 - CloseImage.Width - SystemInformation.VerticalScrollBarWidth
            };
            listPauses.Columns.Add(pauseSet);
            ColumnHeader del = new ColumnHeader
            {
                Width = CloseImage.Width
            };
            listPauses.Columns.Add(del);
            ColumnHeader emptycol = new ColumnHeader
            {
                Width = SystemInformation.VerticalScrollBarWidth
            };
            listPauses.Columns.Add(emptycol);
            foreach (uint pp in Main.main.pauseList)
            {
                // The number shown is the running row count plus one, so pauses are numbered 1..n
                // in sorted layer order. The layer is kept in Tag as a uint, and the third
                // sub-item holds a blank for the cross.
                ListViewItem item = new ListViewItem(new string[] { "", String.Format(Trans.T("MSG_EDITOR_VISUAL_PAUSE"), listPauses.Items.Count + 1, pp), " " });
                item.Tag = pp;
                listPauses.Items.Add(item);
            }
            listPauses.EndUpdate();
        }
        private void numericShowMaxLayer_ValueChanged(object sender, EventArgs e)
        {
            // The chained assignment gives the slider and the editor's ShowMaxLayer the same layer
            // value.
            Main.main.editor.ShowMaxLayer = Main.main.slider.Value = (int)numericShowMaxLayer.Value;
        }
        private void buttonSave_MouseEnter(object sender, EventArgs e)
        {
            (sender as ButtonWithCustomAlignmentClass).BackgroundImage = Resources.ButtonAddHovered;
        }
        private void buttonSave_MouseLeave(object sender, EventArgs e)
        {
            (sender as ButtonWithCustomAlignmentClass).BackgroundImage = Resources.ButtonAddOn;
        }
        void buttonSave_Click(object sender, EventArgs e)
        {
            // Recommended parameters are saved only while the materials section is expanded; the
            // filaments and speed index are copied either way.
            taskParams.UseRecParams = !Collapsed;
            taskParams.RecFil1 = Main.main.filament_list.GetFilament(filament1Combo.Text);
            taskParams.RecFil2 = Main.main.filament_list.GetFilament(filament2Combo.Text);
            taskParams.RecSpeed = printSpeedCombo.SelectedIndex;
            // For series-2 printers with no time estimate yet, the estimate thread is paused while
            // the user is asked whether to save without it. It resumes afterwards whatever the
            // answer, and answering Yes cancels the pending estimate after saving.
            if (Utils.IsSeries2(TaskTime.TaskParams.PrinterType) && TaskTime.TaskParams.TimeEstimate == null)
            {
                timeEstimateThread?.Suspend();
                if (MessageBox.Show(Trans.T("MB_NOT_ESTIMATED_TIME"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Main.main.saveButton_Click(null, null);
                    CancelTimeEstimateCount();
                }
                timeEstimateThread?.Resume();
            }
            else
                Main.main.saveButton_Click(null, null);
        }

        private void buttonAddQueue_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Resources.ButtonSliceHovered;
        }

        private void buttonAddQueue_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Resources.ButtonSliceOn;
        }
        private void buttonAddQueue_Click(object sender, EventArgs e)
        {
            // Same confirmation flow as buttonSave_Click, but here the task is added to the
            // database instead of saved to a file.
            if (Utils.IsSeries2(TaskTime.TaskParams.PrinterType) && TaskTime.TaskParams.TimeEstimate == null)
            {
                timeEstimateThread?.Suspend();
                if (MessageBox.Show(Trans.T("MB_NOT_ESTIMATED_TIME"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    AddTaskToDB();
                    CancelTimeEstimateCount();
                }
                timeEstimateThread?.Resume();
            }
            else
                AddTaskToDB();
        }

        /// <summary>
        /// ListView has no row-height property, so the height of the small image list sets the row
        /// height.
        /// </summary>
        void SetHeight(ListView listView, int height)
        {
            ImageList imgList = new ImageList();
            imgList.ImageSize = new Size(1, height);
            listView.SmallImageList = imgList;
        }

        private void setPauseButton_Click(object sender, EventArgs e)
        {
            // The limit is checked against the rows shown, which match pauseList because the view
            // is always rebuilt from it.
            if (listPauses.Items.Count >= Utils.PausesLimitNumber)
            {
                MessageBox.Show(Trans.T("MB_EDITOR_VISUAL_PAUSES_LIMIT"),
                                Trans.T("MB_INFORMATION_CAPTION"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                return;
            }
            // A pause already set on the current layer is refused, so pauseList never holds the
            // same layer twice through this path.
            if (SearchLayerIndexInList((uint)numericShowMaxLayer.Value))
            {
                MessageBox.Show(Trans.T("MB_EDITOR_VISUAL_PAUSE_EXIST"),
                                Trans.T("MB_INFORMATION_CAPTION"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                return;
            }
            taskParams.Guid = Guid.NewGuid();
            Main.main.pauseList.Add((uint)numericShowMaxLayer.Value);
            // Sorting keeps pauseList in layer order, which listPauses_MouseDown relies on when it
            // deletes by row index.
            Main.main.pauseList.Sort();
            listPauses.BeginUpdate();
            listPauses.Items.Clear();
            foreach (uint pp in Main.main.pauseList)
            {
                ListViewItem item = new ListViewItem(new string[] { "", String.Format(Trans.T("MSG_EDITOR_VISUAL_PAUSE"), listPauses.Items.Count + 1, pp), " " });
                item.Tag = pp;
                // The newly added layer is selected and scrolled into view; selecting it also
                // fires listPauses_SelectedIndexChanged.
                if (pp == (uint)numericShowMaxLayer.Value)
                {
                    item.Selected = true;
                    item.EnsureVisible();
                }

                listPauses.Items.Add(item);
            }
            listPauses.EndUpdate();
        }

        private void listPauses_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // After the default background, selected rows get a fixed grey fill, because OwnerDraw
            // replaces the system highlight.
            e.DrawBackground();
            if (e.Item.Selected)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(200, 199, 207)), e.Item.Bounds);
            }
        }

        private void listPauses_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            // Column 0 is left undrawn, column 1 draws its text with the shared format sf, and
            // column 2 draws the delete cross.
            if (e.ColumnIndex == 1)
            {
                using (SolidBrush back = new SolidBrush(SystemColors.ControlText))
                {
                    e.Graphics.DrawString(e.SubItem.Text, e.Item.Font, back, e.Bounds, sf);
                }
            }
            if (e.ColumnIndex == 2)
            {
                // Centres the cross in its cell. For example, a cell at left 100 that is 20 wide
                // with a 16-pixel image gives x = 100 + 10 - 8 = 102.
                var crossRect = new Rectangle(e.Bounds.Left + e.Bounds.Width / 2 - CloseImage.Width / 2,
                                              e.Bounds.Top + e.Bounds.Height / 2 - CloseImage.Height / 2,
                                              CloseImage.Width,
                                              CloseImage.Height);
                // The row under the mouse in the cross column (selectedItem, set in
                // listPauses_MouseMove) shows the active cross image.
                if (e.Item != selectedItem)
                {
                    e.Graphics.DrawImageUnscaled(CloseImage, crossRect);
                }
                else
                {
                    e.Graphics.DrawImageUnscaled(ActiveCloseImage, crossRect);
                }
            }
        }

        /// <summary>
        /// Compares the layer with each row's Tag and reports whether a matching row was found.
        /// </summary>
        bool SearchLayerIndexInList(uint layerIndex)
        {
            int position = -1;
            if (listPauses.Items.Count > 0)
            {
                foreach (ListViewItem item in listPauses.Items)
                {
                    if (layerIndex == (uint)item.Tag)
                    {
                        position = (int)layerIndex;
                        break;
                    }
                }
            }
            return position > 0;
        }

        private void listPauses_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listPauses.SelectedItems.Count > 0)
            {
                ListViewItem pause = listPauses.SelectedItems[0];
                // Moving the numeric box also moves the slider and the editor through
                // numericShowMaxLayer_ValueChanged.
                numericShowMaxLayer.Value = (uint)pause.Tag;
            }
        }

        private void listPauses_MouseDown(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo lvHitTestInfo = listPauses.HitTest(e.X, e.Y);
            if (lvHitTestInfo.Item == null)
                return;
            int index = lvHitTestInfo.Item.Index;
            // Only a click on sub-item 2, the cross, deletes a pause; a click elsewhere falls
            // through to normal selection.
            int indexInList = lvHitTestInfo.Item.SubItems.IndexOf(lvHitTestInfo.SubItem);
            if (indexInList == 2)
            {
                taskParams.Guid = Guid.NewGuid();
                // The row index is used directly as the pauseList index, which is valid because
                // rows are built from pauseList in its order.
                Main.main.pauseList.RemoveAt(index);
                listPauses.BeginUpdate();
                listPauses.Items.Clear();
                foreach (uint pp in Main.main.pauseList)
                {
                    ListViewItem item = new ListViewItem(new string[] { "", String.Format(Trans.T("MSG_EDITOR_VISUAL_PAUSE"), listPauses.Items.Count + 1, pp), " " });
                    item.Tag = pp;
                    listPauses.Items.Add(item);
                }
                listPauses.EndUpdate();
                if (listPauses.Items.Count > 0)
                {
                    // After a delete the previous row is selected, or the new first row if the
                    // first was deleted. For example, deleting row 2 of 3 selects row 1, and
                    // deleting row 0 selects the new row 0.
                    if (index > 0) index--;
                    listPauses.Items[index].Selected = true;
                    listPauses.Items[index].EnsureVisible();
                }
            }
        }

        private void listPauses_MouseMove(object sender, MouseEventArgs e)
        {
            int subItemIndex = -1;

            ListViewItem item = listPauses.GetItemAt(e.X, e.Y);
            if (item != null)
            {
                // The scan runs from the last sub-item down because sub-item 0's bounds span the
                // whole row, so a forward scan would always stop at 0.
                for (int i = item.SubItems.Count - 1; i >= 0; --i)
                {
                    if (item.SubItems[i].Bounds.Contains(e.Location))
                    {
                        subItemIndex = i; break;
                    }
                }
                if (subItemIndex == 2)
                {
                    // Refresh only runs when the hovered row changes, to avoid repainting on every
                    // mouse move.
                    if (selectedItem != item)
                    {
                        selectedItem = item;
                        listPauses.Refresh();
                    }
                }
                else
                {
                    if (selectedItem != null)
                    {
                        selectedItem = null;
                        listPauses.Refresh();
                    }
                }
            }
            else
            {
                if (selectedItem != null)
                {
                    selectedItem = null;
                    listPauses.Refresh();
                }
            }
        }

        /// <summary>
        /// Leaving the list clears the hover state so no cross stays highlighted.
        /// </summary>
        private void listPauses_MouseLeave(object sender, EventArgs e)
        {
            if (selectedItem != null)
            {
                selectedItem = null;
                listPauses.Refresh();
            }
        }
        private void showMode_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box gives ShowMode 1, and an unchecked box gives 0.
            Main.main.editor.ShowMode = Convert.ToInt32(showMode.Checked);            
        }
        private void buttonAddQueue_EnabledChanged(object sender, EventArgs e)
        {
            // The image swaps with the Enabled state, so buttons disabled through SetButtonsState
            // look disabled.
            if (!(sender as Button).Enabled)
            {
                (sender as Button).BackgroundImage = Resources.ButtonSliceOff;
            }
            else
            {
                (sender as Button).BackgroundImage = Resources.ButtonSliceOn;
            }
        }

        private void setPauseButton_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender as Button).Enabled)
            {
                (sender as Button).BackgroundImage = Resources.ButtonPauseOff;
            }
            else
            {
                (sender as Button).BackgroundImage = Resources.ButtonPauseOn;
            }
        }
        private void setPauseButton_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Resources.ButtonPauseHovered;
        }

        private void setPauseButton_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Resources.ButtonPauseOn;
        }
        private void buttonSave_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender as Button).Enabled)
            {
                (sender as Button).BackgroundImage = Resources.ButtonAddOff;
            }
            else
            {
                (sender as Button).BackgroundImage = Resources.ButtonAddOn;
            }
        }
        private void listPauses_Resize(object sender, EventArgs e)
        {
            const int lastColumn = 3;
            // The fourth spacer column is dropped when the control is wider than its client area
            // and added back when they are equal, so the columns fit the width whether or not
            // there is a scrollbar.
            if (listPauses.Width > listPauses.ClientSize.Width && listPauses.Columns.Count == 4)
            {
                // Есть скролл и есть пустая колонка
                listPauses.Columns.RemoveAt(lastColumn);
            }
            else
            if (listPauses.Width == listPauses.ClientSize.Width && listPauses.Columns.Count == 3)
            {
                // Нет скролла и нет пустой колонки
                var emptyColonka = new ColumnHeader
                {
                    Width = SystemInformation.VerticalScrollBarWidth
                };
                listPauses.Columns.Add(emptyColonka);
            }
        }
        #endregion //LIST PAUSE
    }
}
