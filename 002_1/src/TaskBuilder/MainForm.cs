/*
 * Part of the main window. It re-applies translated text to menus, tooltips and combo boxes, and
 * keeps the recent-files menu between two marker items. It opens files by extension: model files
 * go to the model composer, .ppf files to the filament profile manager, .plgs files to preset
 * storage, and anything else is read as G-code on a background thread. The thread's callbacks fill
 * the editor and clear the progress label. Loading shares form state with the rest of the class:
 * gCode_filename, GCodeSaved, pauseList, TaskName and Mode are read and replaced here on each
 * G-code load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using TaskBuilder.model;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Drawing;
using TaskBuilder.view;
using System.Net.Http;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;
using TaskBuilder.view.Presets;
using UtilsLibNet;
using NLog;
using TaskBuilder.view.AccountManagement.Common;
using System.Runtime.InteropServices;
using utils = TaskBuilder.view.utils;
using Presets = TaskBuilder.view.Presets;
using VelraNixCommon = TaskBuilder.view.VelraNixCommon;

namespace TaskBuilder
{
	public partial class Main : Form
	{
		#region Перевод
		/// <summary>
		/// Reassigns each visible string from its Trans.T key, so running it again after a language
		/// switch refreshes the whole form without rebuilding controls.
		/// </summary>
		public void translate() {
			aboutPolygonXToolStripMenuItem.Text = utils.Trans.T("M_ABOUT");
			feedbackToolStripMenuItem.Text = utils.Trans.T("M_FEEDBACK");
			
			saveAsMenuItem.Text = utils.Trans.T("CMTS_SAVE_AS_STL");
			createPrintlistToolStripMenuItem.Text = utils.Trans.T("CMTS_PRINTLIST_CREATE");
			deleteToolStripMenuItem.Text = utils.Trans.T("CMTS_TASK_DELETE");
			
			fileToolStripMenuItem.Text = utils.Trans.T("M_FILE");
			settingsToolStripMenuItem.Text = utils.Trans.T("M_CONFIG");
			helpToolStripMenuItem.Text = utils.Trans.T("M_HELP");
			
			loadGCodeToolStripMenuItem.Text = utils.Trans.T("M_LOAD_GCODE");
			
			languageToolStripMenuItem.Text = utils.Trans.T("M_LANGUAGE");
			checkForUpdatesToolStripMenuItem.Text = utils.Trans.T("M_CHECK_FOR_UPDATES");
			
			quitToolStripMenuItem.Text = utils.Trans.T("M_QUIT");
			
			polygonConfigToolStripMenuItem.Text = utils.Trans.T("M_POLYGON_CONFIG");
			profileManagerToolStripMenuItem.Text = utils.Trans.T("M_PROFILES_MANAGER");
			
			printerSelectLabel.Text = utils.Trans.T("L_PRINTER_SELECT");
			
			saveButton.Text = utils.Trans.T("B_SAVE_TASK");
			showTaskButton.Text = utils.Trans.T("B_SHOW_TASK");

			toolTip1.SetToolTip(this.topView, Trans.T("H_TOP_VIEW"));
            toolTip1.SetToolTip(this.frontView, Trans.T("H_FRONT_VIEW"));

			toolTip1.SetToolTip(this.infoModeButton, Trans.T("H_INFO_MODE"));
            toolTip1.SetToolTip(this.tasksModeButton, Trans.T("H_TASKS_MODE"));
            toolTip1.SetToolTip(this.listsModeButton, Trans.T("H_LISTS_MODE"));

            toolTip1.SetToolTip(this.undo, Trans.T("B_UNDO"));
            toolTip1.SetToolTip(this.redo, Trans.T("B_REDO"));

			openGCode.Title = Trans.T("L_IMPORT_G_CODE");
			saveJobDialog.Title = Trans.T("L_SAVE_G_CODE");
				
			foreach(ToolStripMenuItem i in languageToolStripMenuItem.DropDownItems) {
				// Tag is typed as object, so this is a reference comparison: only the menu item
				// holding the very Translation instance that is active gets checked.
				i.Checked = i.Tag == trans.active;
			}

			motionColorsLabel.Text = Trans.T("L_PATHS_MODE");
			
			motionColorsMode.Items.Clear();
			motionColorsMode.Items.Add(Trans.T("CMBX_NOZZLES_MODE"));
			motionColorsMode.Items.Add(Trans.T("CMBX_MOTION_MODE"));
            // When nothing is selected, index 0 is picked with the handler detached, so this
            // programmatic change does not run motionColorsMode_SelectedIndexChanged; otherwise
            // the shown text is taken from the newly translated item at the kept index.
            if (motionColorsMode.SelectedIndex == -1) {
                motionColorsMode.SelectedIndexChanged -= motionColorsMode_SelectedIndexChanged;
                motionColorsMode.SelectedIndex = 0;
                motionColorsMode.SelectedIndexChanged += motionColorsMode_SelectedIndexChanged;
            } else {
                motionColorsMode.Text = (string)motionColorsMode.Items[motionColorsMode.SelectedIndex];
            }
			
            firstNozzleColor.Text = Trans.T("L_NOZZLES_MODE_N1");
			secondNozzleColor.Text = Trans.T("L_NOZZLES_MODE_N2");
			extLoopsColor.Text = Trans.T("L_EXT_LOOPS_MOTION");
			intLoopsColor.Text = Trans.T("L_INT_LOOPS_MOTION");
			infillColor.Text = Trans.T("L_INFILL_MOTION");
			topBottomColor.Text = Trans.T("L_TOP_BOTTOM_MOTION");
			supportColor.Text = Trans.T("L_SUPPORT_MOTION");
			supportISPColor.Text = Trans.T("L_SUPPORT_ISP_MOTION");
			supportSISPColor.Text = Trans.T("L_SUPPORT_SISP_MOTION");
			adhesionColor.Text = Trans.T("L_ADHESION");
			bridgesColor.Text = Trans.T("L_BRIDGES");
			seamColorCheckBox.Text = Trans.T("L_SEAM_MOTION");
			
			// Items are replaced in place at fixed positions 0 to 3, so the selected index keeps
			// its meaning; re-assigning SelectedItem makes the box show the translated text of the
			// current choice.
			cbViewMode.Items[0] = Trans.T("CMBX_NET_STATUS");
			cbViewMode.Items[1] = Trans.T("CMBX_NET_CUR_PRINTLIST");
			cbViewMode.Items[2] = Trans.T("CMBX_NET_ALL_PRINTLISTS");
			cbViewMode.Items[3] = Trans.T("CMBX_NET_PROFILES");
			cbViewMode.SelectedItem = cbViewMode.SelectedItem;
			
			lbViewMode.Text = Trans.T("L_NET_VIEW_MODE");

			navigationPanel.translate();
		}

		/// <summary>
		/// Each language menu item carries its Translation in Tag; after switching, languageChanged
		/// is raised only if something has subscribed to it.
		/// </summary>
		private void languageSelected(object sender, EventArgs e) {
			ToolStripItem i = (ToolStripItem) sender;
			
			//Меняем язык
			trans.selectLanguage((Translation) i.Tag);
			
			if(languageChanged != null) {
				languageChanged();
			}
		}
		#endregion
		
		#region File history

		/// <summary>
		/// Обновление верхнего меню истории
		/// </summary>
		public void UpdateHistory() {
			// Walks the File menu once: index counts items up to and including
			// toolStripStartHistory, and items after it up to toolStripEndHistory are collected.
			// For example, with [Load, Start, old1, old2, End, Quit], index ends at 2 and old1 and
			// old2 are queued for removal.
			bool doDelete = false;
			LinkedList<ToolStripItem> toDel = new LinkedList<ToolStripItem>();
			//Находим границы истории
			int index = 0;
			foreach (ToolStripItem item in fileToolStripMenuItem.DropDownItems) {
				if(item == toolStripEndHistory) break;
				if(!doDelete) ++index;
				if(item == toolStripStartHistory) {
					doDelete = true;
				} else if (doDelete) {
					toDel.AddLast(item);
				}
			}
			
			//Удаляем старые элементы
			foreach (ToolStripItem item in toDel) {
				fileToolStripMenuItem.DropDownItems.Remove(item);
			}
			
			//Добавляем элементы истории
			foreach (utils.RegMemory.HistoryFile f in fileHistory.list) {
				ToolStripMenuItem item = new ToolStripMenuItem();
				item = new ToolStripMenuItem();
				item.Name = "file" + index;
				item.Tag = f;
				item.Text = f.ToString();

				item.Click += new EventHandler(HistoryHandler);
				item.ForeColor = SystemColors.ControlText;
				fileToolStripMenuItem.DropDownItems.Insert(index++, item);

				item = new ToolStripMenuItem();
				item.Name = "filet" + index;
				item.Tag = f;
				item.Text = f.ToString();

				item.Click += new EventHandler(HistoryHandler);
				item.ForeColor = Color.FromArgb(62, 62, 62);
			}
		}
		
		/// <summary>
		/// Reopens a history entry with its stored path and task name, which runs the same dispatch
		/// and history update as a fresh open.
		/// </summary>
		private void HistoryHandler(object sender, EventArgs e) {
			ToolStripMenuItem item = (ToolStripMenuItem) sender;
			utils.RegMemory.HistoryFile f = (utils.RegMemory.HistoryFile) item.Tag;
			LoadGCodeOrSTL(f.file, f.name);
		}
		#endregion

		#region Work with Window title

		#region Свойства, ассоциированные с заголовком окна

		/// <summary>
		/// Заголовок приложения
		/// </summary>
		public string Title {
			// The getter returns the full caption including basicTitle, so setting "part.gcode"
			// and then reading gives basicTitle + " - part.gcode", not the value that was set.
			get {
				return this.Text;
			}
			set {
				// An empty value leaves just basicTitle, without a trailing separator.
				if (value != string.Empty) {
					this.Text = basicTitle + " - " + value;
				} else {
					this.Text = basicTitle;
				}
			}
		}

		#endregion
		#endregion

				
		/// <summary>
		/// Выставление формы поверх остальных
		/// </summary>
		/// <param name="f">Текущая форма</param>
		void FormToFront(Form f) {
			f.BringToFront();
		}
		
		/// <summary>
		/// Закрытие приложения
		/// </summary>
		void quitToolStripMenuItem_Click(object sender, EventArgs e) {
			Application.Exit();
		}
		
		/// <summary>
		/// Выбор нескольких G-кодов
		/// </summary>
		void toolGCodeLoad_Click(object sender, EventArgs e) {
			// Each chosen file goes through the full extension dispatch in turn, so a mixed
			// selection can add models, import profiles and start a G-code load.
			if(openGCode.ShowDialog() == DialogResult.OK) {
				foreach(string i in openGCode.FileNames) {
					LoadGCodeOrSTL(i);
				}
			}
		}
		
		/// <summary>
		/// Открытие одного G-код
		/// </summary>
		/// <param name="file">файл</param>
		public void LoadGCodeOrSTL(String file, string taskName = null) {
			// A path that does not exist is ignored without a message. For any existing file,
			// history is saved and the menu rebuilt before the type dispatch, so presets and
			// profiles enter the history too.
			if(File.Exists(file)) {
				FileInfo info = new FileInfo(file);
				
				fileHistory.Save(file, taskName);
				UpdateHistory();
				
				// Extensions are matched on a lower-cased copy, so ".STL" and ".stl" take the same
				// branch.
				string filen = file.ToLower();
				if (filen.EndsWith(".stl") || filen.EndsWith(".amf") || filen.EndsWith(".3mf") || filen.EndsWith(".obj") || filen.EndsWith(".3ds")) {
					// Model files are ignored while a child form is open, and Mode is not changed
					// in that case.
					if (childForm != null) return;
					
					Mode = TaskBuilderMode.pmModel;
					
					stlComposer1.openAndAddObject(file);
				} else if(filen.EndsWith(".ppf")) {
					// Ensures the child form is a FilamentProfileManager before importing. If none
					// is shown the menu handler opens one; if another kind is shown it is closed
					// first.
					if(!showChildForm) {
						менеждерПрофилейПластиковToolStripMenuItem_Click(null, null);
					} else if(!(childForm is FilamentProfileManager)) {
						childForm.Close();
						childForm = null;
						менеждерПрофилейПластиковToolStripMenuItem_Click(null, null);
					}
					(childForm as FilamentProfileManager).importProfilesFromFile(file);
				} else if(filen.EndsWith(".plgs")) {
					// A preset is rejected when its name already exists, checked first, or when
					// its Id does; an accepted preset is added and the whole storage exported
					// again.
					Presets.DataContracts.Preset newPreset = Presets.DataContracts.Preset.LoadFromFile(file);
					if(newPreset != null)
					{
						Presets.DataContracts.Preset existedPreset = PresetsStorage.SingleOrDefault(x => x.Name == newPreset.Name);
						if(existedPreset != null)
						{
							MessageBox.Show(string.Format(Trans.T("MB_PRESET_EXIST_NAME") + "\n\"{0}\"", existedPreset.Name), Trans.T("MB_INFORMATION_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							existedPreset = PresetsStorage.SingleOrDefault(x => x.Id == newPreset.Id);
							if(existedPreset != null)
							{
								MessageBox.Show(string.Format(Trans.T("MB_PRESET_EXIST_ID") + "\n\"{0}\"", existedPreset.Name), Trans.T("MB_INFORMATION_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							else
							{
								PresetsStorage.Add(newPreset);
								PresetsStorage.ExportStorage(this.PresetsStorage);
								if(GlobalAccountManager.Instance.ShowInfoMessages) MessageBox.Show(Trans.T("MB_PRESET_ADDED"), Trans.T("MB_INFORMATION_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
						}
					}
					else
					{
						MessageBox.Show(Trans.T("MB_PRESET_ADDING_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				} else {
					// Every other extension is treated as G-code, and only one background read is
					// allowed while SetContentThread reports busy.
					if(utils.SetContentThread.IsBusy) {
						MessageBox.Show(Trans.T("MB_ALREADY_LOADING_TASK"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					} else {
						
						bool save = false;
						// The unsaved-task prompt appears only when the editor holds lines and
						// GCodeSaved is false; with info messages turned off, the current task is
						// dropped without asking.
						if(!GCodeSaved && editor.getContentArray().Count > 0) {
							if(GlobalAccountManager.Instance.ShowInfoMessages) {
								DialogResult res = MessageBox.Show(Trans.T("MB_NOT_SAVED_TASK"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
								switch(res) {
									case DialogResult.Yes:
		
										this.saveJobDialog.FileName = TaskName;
										if(saveJobDialog.ShowDialog() == DialogResult.OK) {
											save = true;
											
											// The save runs asynchronously from gCode_filename.
											// The task is kept in DelayedDeleteTaskList so a later
											// failed delete of its source file can be handed to
											// it, and its progress is shown under the task's UUID.
											FileWriteAsyncClass newTask = new FileWriteAsyncClass(this.saveJobDialog.FileName, gCode_filename, save, editor.TaskTime, editor.TaskParams, pauseList);
											DelayedDeleteTaskList.Add(newTask);
				
				                            newTask.FileSaveAsyncProgress += Fw_FileSaveAsyncProgress;
				                            navigationPanel.SetInfoLabelText(NavigationMode.nmTask, string.Format(Trans.T("INFO_FILE_WRITING"), Path.GetFileName(saveJobDialog.FileName)), ProgressID.PLG_FILE_WRITE, newTask.UUID);
				                            newTask.StartFileWriteAsync();
			                            
			                            	GCodeSaved = true;
			                            }
		                            break;
		                            case DialogResult.No:
										GCodeSaved = true;
		                            	break;
		                            		
		                            case DialogResult.Cancel:
		                            	// Cancel leaves the current task, mode and file untouched;
		                            	// history was already updated above.
		                            	return;
		                       }
		                   } else {
		                   		GCodeSaved = true;
		                   }
		                }
		                
		                // The switch to G-code mode and disabling the editor panel happen before
		                // the new file is read.
		                Mode = TaskBuilderMode.pmGCode;
		            
		                editor.SetPanelState(false);
		                // The previous G-code file is deleted only if it was not just saved and
		                // sits directly in renveraPath\Temp. If the delete throws, every pending
		                // write task that reads that file is flagged with NeedFileDelete instead.
		                if (save == false && File.Exists(gCode_filename)) {
		                    try {
			                    if (Path.GetDirectoryName(gCode_filename) == Path.Combine(renveraPath, "Temp")) {
			                        File.Delete(gCode_filename);
			                    }
		                    } catch {
		                    	foreach(var task in DelayedDeleteTaskList)
		                    	{
		                    		if(task.SourceFileName == gCode_filename) task.NeedFileDelete = true;
		                    	}
		                    }
		                }
		                
		                
						// Without an explicit task name, both the task name and the window title
						// fall back to the bare file name.
						TaskName = taskName == null ? Path.GetFileName(file) : taskName;
		                Title = taskName == null ? Path.GetFileName(file) : taskName;
		                // gCode_filename is replaced only after the old file was handled above,
		                // since the delete logic needs the old path.
		                gCode_filename = file;
		                
					    navigationPanel.SetInfoLabelText(NavigationMode.nmTask, Trans.T("INFO_FILE_LOADING"), ProgressID.PLG_FILE_READ);
				        navigationPanel.SetInfoProgress(NavigationMode.nmTask, 0, ProgressID.PLG_FILE_READ);
		                
	                   // Reading runs on a new thread that reports to ResultCallback and drives
	                   // the progress bar through SetInfoProgress; this path passes Guid.Empty,
	                   // while LoadGCodeInThread passes a new Guid.
	                   var sct = new view.utils.SetContentThread(file, ResultCallback, navigationPanel.SetInfoProgress, Guid.Empty);
						var result = new Thread(sct.ThreadProc);
						result.Start();
					}
				}
			}
		}
		
		/// <summary>
		/// Only .stl files are accepted here, and unlike LoadGCodeOrSTL it neither records history
		/// nor checks for an open child form.
		/// </summary>
		public void LoadVolumeSTL(String file) {			
			if(File.Exists(file)) {
				FileInfo info = new FileInfo(file);

				string filen = file.ToLower();
				if (filen.EndsWith(".stl")) {
					Mode = TaskBuilderMode.pmModel;
					
					stlComposer1.openAndAddVolumeObject(file);
				}
			}
		}
		
		/// <summary>
		/// Результат открытия файла
		/// </summary>
		public void ResultCallback(List<GCodeShort> lines, List<uint> pList, PathTimeElapsedClass pathTime, RecTaskParams taskParams, LoadGCodeStatus Warning, bool isKiss) {
			// A result is accepted when the status is isOk or carries the isEmptyLayers or isEmpty
			// flag; otherwise the progress text is hidden and any file-blocked or out-of-memory
			// errors are shown.
			logger.Debug("ResultCallback Enter");
            if (Warning == LoadGCodeStatus.isOk || (Warning & LoadGCodeStatus.isEmptyLayers) == LoadGCodeStatus.isEmptyLayers || (Warning & LoadGCodeStatus.isEmpty) == LoadGCodeStatus.isEmpty) {
                pauseList = new List<uint>(pList);

                editor.TaskTime = pathTime;
                editor.TaskParams = taskParams;
                // The second argument is true for isOk or isEmpty results and false when only
                // empty layers were reported.
                editor.SetLines(lines, Warning == LoadGCodeStatus.isOk || (Warning & LoadGCodeStatus.isEmpty) == LoadGCodeStatus.isEmpty);

                editor.ShowMode = 0;
                // In KISS mode the layer limit is the layer of the last line, or 1 when there are
                // no lines; if the last line is on layer 120, both ShowMaxLayer and MaxLayer
                // become 120. Outside KISS mode both are set to 1.
                if(isKiss) editor.ShowMaxLayer = editor.MaxLayer = editor.getContentArray().Count > 0 ? editor.getContentArray().Last().layer : 1;
                else editor.ShowMaxLayer = editor.MaxLayer = 1;
                isKissMode = isKiss;
				
				if(Mode == TaskBuilderMode.pmGCode) showTaskButton.Visible = editor.HiddenModel;
				
				navigationPanel.HideInfoText(NavigationMode.nmTask, ProgressID.PLG_FILE_READ);
				
				// An empty result disables the editor buttons, since there is nothing to show or
				// step through.
				if ((Warning & LoadGCodeStatus.isEmpty) == LoadGCodeStatus.isEmpty) {
					editor.SetButtonsState(false);
				}

                if ((Warning & LoadGCodeStatus.isEmptyLayers) == LoadGCodeStatus.isEmptyLayers) {
                    MessageBox.Show(Trans.T("MB_EMPTY_LAYERS_ERROR"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } else {

            	logger.Debug(string.Format("ResultCallback Warning={0}", Warning));
                navigationPanel.HideInfoText(NavigationMode.nmTask, ProgressID.PLG_FILE_READ);

				// The flags are tested independently, so a status carrying both can show both
				// messages one after the other.
				if((Warning & LoadGCodeStatus.isFileBlocked) == LoadGCodeStatus.isFileBlocked) {
					MessageBox.Show(Trans.T("MB_FILE_IS_BLOCKED_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				
				if((Warning & LoadGCodeStatus.isOutOfMemory) == LoadGCodeStatus.isOutOfMemory) {
					MessageBox.Show(Trans.T("MB_MEMORY_ALLOCATION_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			
			logger.Debug("ResultCallback Exit");
		}
		
		/// <summary>
		/// Открытие G-кода в потоке
		/// </summary>
		public void LoadGCodeInThread(String file, VelraNixCommon.SliceEventArgs slicingParams) {
			if(File.Exists(file)) 
			{
				lastSlicingParams = slicingParams;
				
				Mode = TaskBuilderMode.pmGCode;
               
			    navigationPanel.SetInfoLabelText(NavigationMode.nmTask, Trans.T("INFO_FILE_LOADING"), ProgressID.PLG_FILE_READ);
		        navigationPanel.SetInfoProgress(NavigationMode.nmTask, 0, ProgressID.PLG_FILE_READ);
                    
                utils.SetContentThread sct = new utils.SetContentThread(file, LoadResultCallback, navigationPanel.SetInfoProgress, Guid.NewGuid());
                
				var result = new Thread(sct.ThreadProc);
				
				result.Start();
			}
			else
			{
				view.GCodeNotFound.execute(file);
			}
		}
		
		/// <summary>
		/// Результат открытия файла в потоке
		/// </summary>
		public void LoadResultCallback(List<GCodeShort> lines, List<uint> pList, PathTimeElapsedClass pathTime, RecTaskParams taskParams, LoadGCodeStatus Warning, bool isKiss) {
			logger.Debug("LoadResultCallback Enter");
			if (Warning == LoadGCodeStatus.isOk || (Warning & LoadGCodeStatus.isEmptyLayers) == LoadGCodeStatus.isEmptyLayers || (Warning & LoadGCodeStatus.isEmpty) == LoadGCodeStatus.isEmpty) {
				pauseList = new List<uint>(pList);

				editor.TaskTime = pathTime;
				editor.TaskParams = taskParams;
				editor.SetLines(lines, Warning == LoadGCodeStatus.isOk);

				editor.ShowMode = 0;
				if(isKiss)  editor.ShowMaxLayer = editor.MaxLayer = editor.getContentArray().Count > 0 ? editor.getContentArray().Last().layer : 1;
				else editor.ShowMaxLayer = editor.MaxLayer = 1;
                isKissMode = isKiss;

				if (Mode == TaskBuilderMode.pmGCode) showTaskButton.Visible = editor.HiddenModel;


				navigationPanel.HideInfoText(NavigationMode.nmTask , ProgressID.PLG_FILE_READ);

				BringToFront();
                
				if ((Warning & LoadGCodeStatus.isEmpty) == LoadGCodeStatus.isEmpty) {
					editor.SetButtonsState(false);
				}

                if ((Warning & LoadGCodeStatus.isEmptyLayers) == LoadGCodeStatus.isEmptyLayers) {
					// Output with empty layers is marked saved so it does not trigger the
					// unsaved-task prompt. If the user agrees, StlForm_StartSlicing runs first and
					// then slicing restarts with the stored parameters.
					GCodeSaved = true;
					if (System.Windows.Forms.MessageBox.Show(Trans.T("MB_EMPTY_LAYERS_RESLICE"), Trans.T("MB_QUESTION_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
						this.StlForm_StartSlicing(this, EventArgs.Empty);
						GlobalSlicingManager.Instance.StartSlicing(lastSlicingParams);
					}
                } else {
					GCodeSaved = false;
				}
			} else {
				// A failed load is marked saved so that opening another file does not ask to save
				// a task that never loaded.
				GCodeSaved = true;
				
				logger.Debug(string.Format("LoadResultCallback Warning={0}", Warning));
                navigationPanel.HideInfoText(NavigationMode.nmTask , ProgressID.PLG_FILE_READ);
				if((Warning & LoadGCodeStatus.isFileBlocked) == LoadGCodeStatus.isFileBlocked) {
					MessageBox.Show(Trans.T("MB_FILE_IS_BLOCKED_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				
				if((Warning & LoadGCodeStatus.isOutOfMemory) == LoadGCodeStatus.isOutOfMemory) {
					MessageBox.Show(Trans.T("MB_MEMORY_ALLOCATION_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			
			logger.Debug("LoadResultCallback Exit");
		}
		
		/// <summary>
		/// Открытие окна с настройками программы
		/// </summary>
		void threeDSettingsMenu_Click(object sender, EventArgs e) {
			// The settings window is shown with this form as its owner and then raised above other
			// windows.
			threeDSettings.Show(this);
			threeDSettings.BringToFront();
		}
	}    
}
