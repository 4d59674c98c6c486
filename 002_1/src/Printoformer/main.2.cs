/*
 * Handlers of the main window that open and close modal-style child forms, rebuild the network
 * printer list, save G-code jobs in the background, route keyboard shortcuts by mode and swap
 * button images on hover and enable changes. A child form is always paired with a half-transparent
 * shadow form and a call to DisableMainForm; each close handler calls EnableMainForm, closes the
 * shadow and clears childForm and shadowForm, and ProcessCmdKey checks childForm == null before
 * opening further dialogs. Saving hands the work to FileWriteAsyncClass, whose progress callback
 * hides the status label and may offer to eject a removable drive. On first show, the window waits
 * for the account ping-pong before it checks for updates.
 */
using LidorSystems.IntegralUI.Lists;
using Microsoft.Win32;
using NLog;
using OpenTK;
using Slicer.Engine;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.view;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.AccountManagement.Controls;
using TaskBuilder.view.Presets;
using TaskBuilder.view.ServiceForms;
using TaskBuilder.view.utils;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;


namespace TaskBuilder
{
    public partial class Main : Form
    {
        /// <summary>
        /// Opens the filament profile manager for the given profile; null opens it with no preset
        /// profile, as the menu handler does. The child form covers the left panel at full client
        /// width, and the shadow form fills the rest of the client area below it.
        /// </summary>
        private void OpenProfilesEditForm(TaskBuilder.view.Filament profile)
        {
            // The form is stored both in fpmChildForm and in the shared childForm slot, which
            // ProcessCmdKey checks to block shortcuts while a child is open.
            fpmChildForm = new FilamentProfileManager(profile);
            childForm = fpmChildForm;
            // Moving the child re-runs UpdateChildFormOffset so the child and shadow stay aligned
            // with the main window.
            fpmChildForm.Move += new EventHandler(this.Ifc_Move);
            fpmChildForm.FormClosed += new FormClosedEventHandler(this.Fpm_FormClosed);
            fpmChildForm.Location = new Point(this.Location.X + this.left_panel.Location.X, this.Location.Y + this.left_panel.Location.Y);
            fpmChildForm.Width = this.DisplayRectangle.Width;
            int h = this.Height - 70;
            // The height is capped at the window height minus 70, so the form never grows taller
            // than the main window; a smaller designed height is kept as is.
            fpmChildForm.Height = (h > fpmChildForm.Height) ? fpmChildForm.Height : h;

            shadowForm = new STLSliceShadow();
            shadowForm.Move += new EventHandler(this.Ifc_Move);
            // The shadow starts right below the child form, so the two together cover the client
            // area under the panel's top edge.
            shadowForm.Location = new Point(this.Location.X + this.Padding.Left, this.Location.Y + this.left_panel.Location.Y + fpmChildForm.Height);
            shadowForm.Width = this.DisplayRectangle.Width;
            shadowForm.Show(this);
            shadowForm.Opacity = 0.5;
            shadowForm.BackgroundImageLayout = ImageLayout.Stretch;
            shadowForm.BackgroundImage = TaskBuilder.Properties.Resources.test;
            // Remaining height below the child, e.g. client height 800, panel Y 60, child height
            // 500 gives 240; a gap of 2 or less collapses the shadow height to 0.
            h = this.DisplayRectangle.Height - left_panel.Location.Y - fpmChildForm.Height;
            shadowForm.Height = (h <= 2) ? 0 : h;
            shadowForm.SuspendLayout();
            fpmChildForm.SuspendLayout();

            // A gap of exactly zero hides the shadow form instead of showing an empty window.
            if (h == 0)
            {
                shadowForm.Visible = false;
            }
            else
            {
                shadowForm.Visible = true;
            }

            shadowForm.ResumeLayout();
            fpmChildForm.ResumeLayout();

            // The child is shown owned by the main window, the main form is disabled, and the
            // offset is applied before the main window is raised and focus goes to the child.
            fpmChildForm.Show(this);
            DisableMainForm();
            UpdateChildFormOffset();
            Main.main.BringToFront();
            fpmChildForm.Select();
        }

        /// <summary>
        /// Profile edit request from the network control; the clicked filament profile is passed on
        /// so the manager opens on it.
        /// </summary>
        private void NetControl_ProfilesEditButtonClick(object sender, TaskBuilder.view.Filament e)
        {
            this.OpenProfilesEditForm(e);
        }

        private void менеждерПрофилейПластиковToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenProfilesEditForm(null);
        }

        /// <summary>
        /// Close handler of the configuration child form. It always re-enables the main form and
        /// refreshes the 3D view, and only a user close also syncs the printer controls with
        /// NetPrintersList.
        /// </summary>
        private void CF_FormClosed(object sender, FormClosedEventArgs e)
        {
            EnableMainForm();
            if (e.CloseReason == CloseReason.UserClosing)
            {
                netLayoutPanel.SuspendLayout();

                // If the panel starts empty, a printer must be selected after new controls are
                // added.
                bool firstSelected = (netLayoutPanel.Controls.Count == 0);

                // Iterates backwards because disposing a WinForms control removes it from its
                // parent's Controls, which would skip items in a forward loop.
                for (int i = netLayoutPanel.Controls.Count - 1; i >= 0; i--)
                {
                    Control ctrl = netLayoutPanel.Controls[i];
                    if (ctrl is PrinterNetControl)
                    {
                        PrinterNetControl pnc = ctrl as PrinterNetControl;
                        // A control is dropped when its MAC is no longer in NetPrintersList or its
                        // printer is disabled; removing the selected one forces a new selection
                        // below.
                        if (!(NetPrintersList.ContainsKey(pnc.MAC) && pnc.PrinterEnabled))
                        {
                            if (pnc.Selected)
                            {
                                firstSelected = true;
                            }
                            
                            // The handlers are detached before Dispose so the main form keeps no
                            // references to the removed control.
                            languageChanged -= new languageChangedEvent(pnc.translate);
                            pnc.Closing -= Pnc_Closing;
                            pnc.SelectedChanged -= Pnc_SelectedChanged;
                            pnc.LocalStorageSelected -= netLayoutPanel_Click;
                            pnc.Dispose();
                            pnc = null;                         
                        }
                    }
                }

                // Second pass: each enabled printer that has no control with the same MAC gets a
                // new PrinterNetControl; printers that already have one are left alone.
                foreach (KeyValuePair<string, Printer> kvp in NetPrintersList)
                {
                    if (kvp.Value.Enabled)
                    {
                        bool addNew = true;
                        foreach (Control ctrl in netLayoutPanel.Controls)
                        {
                            if (ctrl is PrinterNetControl)
                            {
                                PrinterNetControl pnc = ctrl as PrinterNetControl;
                                if (kvp.Key == pnc.MAC)
                                {
                                    addNew = false;
                                    break;
                                }
                            }
                        }

                        if (addNew)
                        {
                            PrinterNetControl nc = new PrinterNetControl(kvp.Value,PNCMode);
                            // The printer keeps a back reference to its control through
                            // PrinterGUI.
                            kvp.Value.PrinterGUI = nc;

                            languageChanged += new languageChangedEvent(nc.translate);
                            nc.Closing += Pnc_Closing;
                            nc.SelectedChanged += Pnc_SelectedChanged;
                            nc.LocalStorageSelected += netLayoutPanel_Click;
                            nc.ShowToolTip += Pnc_ShowToolTip;
                            nc.HideToolTip += Pnc_HideToolTip;
                            netLayoutPanel.Controls.Add(nc);
                        }
                    }
                }

                // The last control in the panel becomes selected, and the printer panel is shown
                // only when at least one control is left.
                if (firstSelected)
                {
                    if (netLayoutPanel.Controls.Count > 0)
                    {
                        (netLayoutPanel.Controls[netLayoutPanel.Controls.Count - 1] as PrinterNetControl).Selected = true;
                    }
                    netControl.ncPrinterTasks.ShowPrinterPanel = (netLayoutPanel.Controls.Count > 0);
                }

                netLayoutPanel.ResumeLayout();
            }

            shadowForm.Close();
            childForm = null;
            shadowForm = null;
            // Cut planes are flagged for rebuild so the 3D view reflects settings changed in the
            // closed form.
            this.threedview.updateCuts = true;
            this.Update3D();            
        }


        /// <summary>
        /// Keeps selection exclusive: every other printer control is deselected, then the task
        /// panel switches to the sender's print list.
        /// </summary>
        private void Pnc_SelectedChanged(object sender, EventArgs e)
        {
            if (sender is PrinterNetControl)
            {
                netLayoutPanel.SuspendLayout();

                // The foreach casts each child to PrinterNetControl, so the panel must hold only
                // that type.
                foreach (PrinterNetControl ctrl in netLayoutPanel.Controls)
                {
                    if (ctrl != sender)
                    {
                        ctrl.Selected = false;
                    }
                }
                netLayoutPanel.ResumeLayout();

                PrinterNetControl printer = sender as PrinterNetControl;
                netControl.ncPrinterTasks.ChangePrintListPanel(printer.PrintListPanel);
                // A selected printer means the task list shows printer tasks, not the other task
                // source.
                netControl.IsPolygonTasks = false;
            }
        }
        
        
        #region События формы с профилями

        /// <summary>
        /// Закрытие формы с профилями
        /// </summary>
        private void Fpm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unlike CF_FormClosed, closing the profile manager does not touch the printer list or
            // the 3D view.
            EnableMainForm();
            shadowForm.Close();
            childForm = null;
            shadowForm = null;
        }

  
        #endregion

        private void Main_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 3-pixel light grey frame around the client area on each paint.
            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(208, 208, 208),3), this.DisplayRectangle);
        }

        /// <summary>
        /// Save button image follows its enabled state; MouseLeave restores the active image.
        /// </summary>
        private void saveButton_EnabledChanged(object sender, EventArgs e)
        {
            if (saveButton.Enabled)
            {
                saveButton.BackgroundImage = TaskBuilder.Properties.Resources._5_Knopka_soxranit_aktiv;
            }
            else
            {
                saveButton.BackgroundImage = TaskBuilder.Properties.Resources._4_Knopka_soxranit_neaktiv;
            }
        }

        private void saveButton_MouseEnter(object sender, EventArgs e)
        {
            saveButton.BackgroundImage = TaskBuilder.Properties.Resources._6_Knopka_soxranit_navedenie;
        }

        private void saveButton_MouseLeave(object sender, EventArgs e)
        {
            saveButton.BackgroundImage = TaskBuilder.Properties.Resources._5_Knopka_soxranit_aktiv;
        }

        /// <summary>
        /// Returns the free space of the ready drive whose Name equals driveName, e.g. "C:\" as
        /// given by Path.GetPathRoot; when no ready drive matches, long.MaxValue is returned so the
        /// space check passes.
        /// </summary>
        public static long GetTotalFreeSpace(string driveName)
        {
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady && drive.Name == driveName)
                {
                    return drive.TotalFreeSpace;
                }
            }
            return long.MaxValue;
        }

        /// <summary>
        /// Saves the current G-code job to a user-chosen .eptf file. It checks that the source file
        /// exists and that the target drive has room, then starts an asynchronous copy whose
        /// progress is reported to Fw_FileSaveAsyncProgress.
        /// </summary>
        public void saveButton_Click(object sender, System.EventArgs e)
        {
            saveJobDialog.FileName = TaskName;
            // Removing the first character of ".eptf" gives "eptf", since DefaultExt takes the
            // extension without the dot.
            saveJobDialog.DefaultExt = ".eptf".Remove(0, 1);
            saveJobDialog.Filter = String.Format("GCode|*{0}|All files|*.*", ".eptf");
            if (saveJobDialog.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(gCode_filename))
                {
                    FileInfo gCode_file = new FileInfo(gCode_filename);

                    String diskName = Path.GetPathRoot(saveJobDialog.FileName);
                    // A reserve of 10 * 1024 * 1024 = 10,485,760 bytes is required on top of the
                    // file size, e.g. a 50 MB file needs about 60 MB free.
                    long OneMegobyte = 10 * 1024 * 1024;
                    long fileLength = gCode_file.Length;
                    long diskFreeSpace = GetTotalFreeSpace(diskName);

                    if (diskFreeSpace < fileLength + OneMegobyte)
                    {
                        MessageBox.Show(TaskBuilder.view.utils.Trans.T("MB_NO_FREE_SPACE_ON_DISK2"), TaskBuilder.view.utils.Trans.T("MB_SAVE_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(TaskBuilder.view.utils.Trans.T("MB_NO_FILE_ON_DISK"), TaskBuilder.view.utils.Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // The writer gets the target path, the G-code source and the editor's task time,
                // parameters and pause list.
                FileWriteAsyncClass fileWriteThread = new FileWriteAsyncClass(saveJobDialog.FileName, gCode_filename, false, editor.TaskTime, editor.TaskParams, pauseList, false, null);

                // The writer stays in DelayedDeleteTaskList until its progress handler reports
                // completion and removes it.
                DelayedDeleteTaskList.Add(fileWriteThread);

                fileWriteThread.FileSaveAsyncProgress += this.Fw_FileSaveAsyncProgress;
                // The status label is keyed by the writer's UUID, so several writes can show
                // progress at the same time.
                navigationPanel.SetInfoLabelText(NavigationMode.nmTask, String.Format(TaskBuilder.view.utils.Trans.T("INFO_FILE_WRITING"), Path.GetFileName(saveJobDialog.FileName)), ProgressID.PLG_FILE_WRITE, fileWriteThread.UUID);
               
                fileWriteThread.StartFileWriteAsync();
                // GCodeSaved is set as soon as the write starts, not when it completes.
                GCodeSaved = true;
            }
        }

        /// <summary>
        /// Progress callback of a file writer. The values 65535 and 65534 both end the write; any
        /// other value is passed to the status bar as progress.
        /// </summary>
        private void Fw_FileSaveAsyncProgress(object sender, int e)
        {
            FileWriteAsyncClass fileWriter = sender as FileWriteAsyncClass;
            if ((e == 65535) || (e == 65534))
            {
                // On either end value, the writer is dropped from the pending list, its source
                // file is deleted and its status label is hidden.
                DelayedDeleteTaskList.Remove(fileWriter);
                fileWriter.DeleteSourceFile();
                navigationPanel.HideInfoText(NavigationMode.nmTask, ProgressID.PLG_FILE_WRITE, fileWriter.UUID);
                if (e == 65535)
                {
                    DriveInfo[] allDrives = DriveInfo.GetDrives();
                    foreach (DriveInfo d in allDrives)
                    {
                        // Eject is offered only for the removable drive that holds the saved file
                        // and only when InstanceCount shows no other writer still using that
                        // drive.
                        if ((d.Name == Path.GetPathRoot(fileWriter.FileName)) && (d.DriveType == DriveType.Removable) && (FileWriteAsyncClass.InstanceCount[d.Name] == 0))
                        {
                            if (GlobalAccountManager.Instance.ShowInfoMessages)
                            {
                                if (MessageBox.Show(TaskBuilder.view.utils.Trans.T("MB_USB_EJECT_Q"), TaskBuilder.view.utils.Trans.T("MB_CONFIRM_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // The eject is retried for as long as the user does not answer
                                    // No on the error prompt; Substring(0, 2) turns a root such as
                                    // "E:\" into "E:".
                                    do
                                    {
                                        if (USBFlashRemoveClass.RemoveDrive(Path.GetPathRoot(fileWriter.FileName).Substring(0, 2)))
                                        {
                                            if (GlobalAccountManager.Instance.ShowInfoMessages)
                                            {
                                                MessageBox.Show(TaskBuilder.view.utils.Trans.T("MB_USB_EJECT"), TaskBuilder.view.utils.Trans.T("MB_INFORMATION_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                            break;
                                        }
                                    } while (MessageBox.Show(TaskBuilder.view.utils.Trans.T("MB_USB_EJECT_ERROR"), TaskBuilder.view.utils.Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.No);
                                    // After an eject attempt the remaining drives are not checked.
                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // 65534 shows only the save error message; no eject is offered.
                    MessageBox.Show(TaskBuilder.view.utils.Trans.T("MB_FILE_SAVE_ERROR"), TaskBuilder.view.utils.Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                navigationPanel.SetInfoProgress(NavigationMode.nmTask, e, ProgressID.PLG_FILE_WRITE, fileWriter.UUID);
            }
        }

        /// <summary>
        /// Startup sequence after the window first appears: it loads a file given at launch, waits
        /// for the account ping-pong, then checks for updates or shows release notes.
        /// </summary>
        private async void Main_Shown(object sender, EventArgs e)
        {
            logger.Trace("Enter method Main_Shown()");

            if (OpenFileName != String.Empty)
            {
                LoadGCodeOrSTL(OpenFileName, null);
            }

            // A semaphore with zero count blocks the await until Release is called on
            // pingPongResult; afterwards it is disposed and the field cleared.
            pingPongResult = new SemaphoreSlim(0);
            GlobalAccountManager.Instance.StartPingPong();
            await pingPongResult.WaitAsync();
            pingPongResult.Dispose();
            pingPongResult = null;

            Task<bool> updateResult = PXUpdateControl.checkForUpdates(true);
            await updateResult;

            // If an update is available, the update form is shown and release notes are skipped;
            // release notes are shown only when network services are enabled and the account's
            // VersionPX differs from the one in the registry.
            if (updateResult.Result)
            {
                ShowUpdateForm(true);
            }
            else if (GlobalAccountManager.Instance.NetworkServicesEnabled)
            {
                string version = Convert.ToString(polygonRootKey.GetValue("VersionPX", string.Empty));
                if (GlobalAccountManager.Instance.VersionPX != version)
                {
                    ShowReleaseInfo();
                }
            }

            // The activation label is revealed only when there is an activation state to report.
            if (activationLabel.ActivationInfoState != ActivationInfoType.aitNone)
            {
                activationLabel.Visible = true;
            }
            logger.Trace("Leave method Main_Shown()");
            logger.Info("TaskBuilder successfully started.");
        }

        #region Формы ИД
        /// <summary>
        /// Shared Move handler of the child and shadow forms; it re-applies the child offset
        /// whenever either form moves.
        /// </summary>
        private void Ifc_Move(object sender, EventArgs e)
        {
            UpdateChildFormOffset();
        }

        /// <summary>
        /// Close handler of the ID forms: it clears the activation notice when the account is
        /// activated and its context is current, then gives focus back to the main form.
        /// </summary>
        private void Ifc_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (GlobalAccountManager.Instance.AccountActivated && GlobalAccountManager.Instance.AccountContext.IsActual())
            {
                activationLabel.ActivationInfoState = ActivationInfoType.aitNone;
            }
            EnableMainForm();
            Select();
            childForm = null;
            
        }

        /// <summary>
        /// Rebuilds the printer type combo from the new list of used printers. It keeps the
        /// previously selected printer type when that type is still listed; otherwise it switches
        /// to the first item, or clears the selection when the list is empty.
        /// </summary>
        private void CfChildForm_UsedPrintersListChanged(List<PrinterItem> e)
        {
            PrinterType printerType = PrinterType.None;

            if (selectedPrinter != null)
            {
                printerType = selectedPrinter.Type;
            }

            printerTypeCombo.Items.Clear();
            printerTypeCombo.Items.AddRange(e.ToArray());

            if (printerTypeCombo.Items.Count > 0)
            {
                // SingleOrDefault allows at most one item per type; two items of the same type
                // would throw InvalidOperationException.
                PrinterItem findItem = e.SingleOrDefault(x => x.Type == printerType);
                if (findItem != null)
                {
                    printerTypeCombo.SelectedItem = findItem;
                }
                else
                {
                    printerTypeCombo.SelectedIndex = 0;
                    // The selection handler is invoked directly so the first item's slicing
                    // parameters and dimensions are loaded.
                    printerTypeCombo_SelectedIndexChanged(printerTypeCombo, EventArgs.Empty);
                }
            }
            else
            {
                if (selectedPrinter != null)
                {
                    // Before clearing the selection, the slicing parameters of the printer being
                    // dropped are saved under its type.
                    InstanceSlicingParams.Save(selectedPrinter.Type);
                }
                printerTypeCombo.Text = String.Empty;
                selectedPrinter = null;
            }
        }

        private void topView_MouseEnter(object sender, EventArgs e)
        {
            topView.BackgroundImage = TaskBuilder.Properties.Resources.кнопка_1_naved;
        }

        private void topView_MouseLeave(object sender, EventArgs e)
        {
            topView.BackgroundImage = TaskBuilder.Properties.Resources.кнопка_1;
        }

        private void frontView_MouseEnter(object sender, EventArgs e)
        {
            frontView.BackgroundImage = TaskBuilder.Properties.Resources.кнопка_2_naved;
        }

        private void frontView_MouseLeave(object sender, EventArgs e)
        {
            frontView.BackgroundImage = TaskBuilder.Properties.Resources.кнопка_2;
        }

        private void topView_Click(object sender, EventArgs e)
        {
            if (threedview != null)
                threedview.SetTopView();
        }

        private void frontView_Click(object sender, EventArgs e)
        {
            if (threedview != null)
                threedview.SetFrontView();
        }

        

        private void настройкаPolygonXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowConfigForm();           
        }

        /// <summary>
        /// Switches the active printer type. It saves the slicing parameters of the old type, loads
        /// those of the new one, resizes the bed, the STL and, when no job is loaded, the G-code
        /// settings, and places the cameras.
        /// </summary>
        private void printerTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is CustomComboBoxBN)
            {
                CustomComboBoxBN ccb = sender as CustomComboBoxBN;
                PrinterItem item = ccb.SelectedItem as PrinterItem;
                // The flag passed to ChangeNodesAndSTL is the negation of IsMultiNozzlePrinter for
                // the chosen type.
                bool multiMaterialStl = !Utils.IsMultiNozzlePrinter(item.Type);

                if (selectedPrinter != null)
                {
                    InstanceSlicingParams.Save(selectedPrinter.Type);
                }
                selectedPrinter = item;
                InstanceSlicingParams.Load(item.Type);
                printerSettings.SetDimensions(item.Type);                
                // When the STL bed dimensions change, failed auto-sizing is reset and the models
                // are re-placed on the new bed.
                if (stlSettings.SetDimensions(item.Type))
                {
                    stlComposer1.autosizeFailed = false;
                    stlComposer1.Autoposition(true);
                }
                threedview.ps = printerSettings;

                if (stlComposer1.cont != null)
                {
                    PrinterSettings ps = printerSettings;
                    // The camera sits on the negative Y axis at 1.6 times the print volume
                    // diagonal, e.g. 200x200x200 gives sqrt(120000) about 346.4 and Y about
                    // -554.3; X and Z are zero.
                    stlComposer1.cont.userPosition = new Vector3(0.0f * ps.PrintAreaWidth, -1.6f * (float)System.Math.Sqrt(ps.PrintAreaDepth * ps.PrintAreaDepth + ps.PrintAreaWidth * ps.PrintAreaWidth + ps.PrintAreaHeight * ps.PrintAreaHeight), 0.0f * ps.PrintAreaHeight);
                }
                
                // The G-code view is resized only when the editor has no content, so a loaded job
                // keeps its own dimensions.
                if (editor.getContentArray().Count == 0)
                {
                    gcodeSettings.SetDimensions(item.Type);
                    if (jobPreview != null)
                    {
                        PrinterSettings ps = printerSettings;
                        jobPreview.userPosition = new Vector3(0.0f * ps.PrintAreaWidth, -1.6f * (float)System.Math.Sqrt(ps.PrintAreaDepth * ps.PrintAreaDepth + ps.PrintAreaWidth * ps.PrintAreaWidth + ps.PrintAreaHeight * ps.PrintAreaHeight), 0.0f * ps.PrintAreaHeight);
                    }
                }

                stlComposer1.ChangeNodesAndSTL(multiMaterialStl);
                this.threedview.updateCuts = true;
                Update3D();
            }
        }
        #endregion

        /// <summary>
        /// Hides the button and shows the task model in the editor again.
        /// </summary>
        private void showTaskButton_Click(object sender, EventArgs e)
        {
            showTaskButton.Visible = false;
            editor.HiddenModel = false;
        }


        /// <summary>
        /// Handles a printer control closing itself: it removes the control, forgets its printer
        /// and selects a neighbour. Example with three controls: closing index 2 leaves two, so
        /// index 2 equals Count and index 1 is selected; closing the only control gives -1 and
        /// hides the panel.
        /// </summary>
        private void Pnc_Closing(object sender, EventArgs e)
        {
            int index = 0;
            if (sender is PrinterNetControl)
            {
                PrinterNetControl pnc = sender as PrinterNetControl;

                index = this.netLayoutPanel.Controls.IndexOf(pnc);
                netLayoutPanel.Controls.Remove(pnc);
                NetPrintersList.Remove(pnc.Printer.MAC);
                
                // The control's connection is closed before its handlers are detached and it is
                // disposed.
                pnc.CloseConnection(false,-1);
                languageChanged -= new languageChangedEvent(pnc.translate);
                pnc.Closing -= Pnc_Closing;
                pnc.SelectedChanged -= Pnc_SelectedChanged;
                pnc.LocalStorageSelected -= netLayoutPanel_Click;
                pnc.Dispose();
                pnc = null;
            }

            // When the closed control was last, the selection moves to the one before it.
            if (index == netLayoutPanel.Controls.Count)
            {
                index--;
            }

            if (index >= 0)
            {
                (netLayoutPanel.Controls[index] as PrinterNetControl).Selected = true;
                netControl.ncPrinterTasks.ShowPrinterPanel = true;
            }
            else
            {
                netControl.ncPrinterTasks.ShowPrinterPanel = false;
            }
        }

        /// <summary>
        /// Adds the minimize box to the window style and CS_DBLCLKS (0x8) to the class style so the
        /// window class receives double-click messages.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style |= WS_MINIMIZEBOX;

                const int CS_DBLCLKS = 0x8;
                cp.ClassStyle |= CS_DBLCLKS;
                
                return cp;
            }
        }


        /// <summary>
        /// Keyboard shortcuts by TaskBuilderMode. Returning true consumes the key; a branch that
        /// does not return, such as L or a Delete that removed nothing, falls through to the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (Mode)
            {
                case TaskBuilderMode.pmModel:
                    // Escape leaves flat-rotate mode only when shaders are in use and the mode is
                    // active.
                    if (keyData == Keys.Escape && Global.OpenGL.useShaders && Global.modeFlateRotate)
                    {
                        Global.modeFlateRotate = false;
                        stlComposer1.deactivate_buttonFlatRotate();
                        threedview.UpdateChanges();
                        return true;
                    }
                    else if (keyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control) && childForm == null)
                    {
                        ShowSliceConfigForm();
                        return true;
                    }
                    else if (keyData == Keys.S && stlComposer1.SelectedModelsCount > 0 && childForm == null)
                    {
                        ShowScaleForm();
                        return true;
                    }
                    else if (keyData == Keys.R && stlComposer1.SelectedModelsCount > 0 && childForm == null)
                    {
                        ShowRotateForm();
                        return true;
                    }
                    else if (keyData == Keys.F && childForm == null && stlComposer1.SelectedModelsCount > 0)
                    {
                        EnableDisableModeFlatRotate();
                        Update3D();
                        return true;
                    }
                    else if (keyData == Keys.C)
                    {
                        // C centres one selected model on the bed and records its old position in
                        // history first so it can be undone; with zero or several selected, the
                        // key is still consumed.
                        if (stlComposer1.SelectedModelsCount == 1)
                        {
                            TreeListViewNode tvnSTL = stlComposer1.treeSTLObjects.SelectedNodes[0];
                            TaskBuilder.model.STL stlelem = tvnSTL.Tag as TaskBuilder.model.STL;

                            // The memento is pushed before Center so undo restores the position
                            // held before the move.
                            main.history.Do(new MoveSTLMemento(stlelem.node.Index, stlelem.Position));
                            stlelem.Center(printerSettings.BedLeft + printerSettings.PrintAreaWidth / 2, printerSettings.BedFront + printerSettings.PrintAreaDepth / 2);
                            stlComposer1.updateSTLState(stlelem, true);
                            main.threedview.UpdateChanges();
                        }
                        return true;
                    }
                    else if (keyData == Keys.L)
                    {
                        // L is not consumed, so after opening the support blocker menu the key
                        // also goes to base processing.
                        this.threedview.UpdateMoveStartPoint();
                        this.threedview.OpenAddSupportBlockerMenu();
                    }

                    else if (keyData == (Keys.S | Keys.Control))
                    {
                        stlComposer1.SaveTable();
                        return true;
                    }
                    else if (keyData == (Keys.RButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Control))
                    {
                        stlComposer1.ClearTable();
                        return true;
                    }
                    else if (keyData == Keys.Delete)
                    {
                        if (stlComposer1.RemoveModels())
                        {
                            return true;
                        }
                    }
                    else if (keyData == (Keys.Z | Keys.Control))
                    {
                        // Undo is skipped while a model placement edit is in progress, but Ctrl+Z
                        // is still consumed.
                        if (history.CanUndo && !threedview.IsCurrentlyEditingModelPlacement())
                        {
                            history.Undo();
                        }

                        return true;
                    }
                    else if (keyData == (Keys.Y | Keys.Control))
                    {
                        if (history.CanRedo)
                        {
                            history.Redo();
                        }

                        return true;
                    }
                    else if (keyData == (Keys.O | Keys.Control))
                    {
                        stlComposer1.OpenModels();
                        return true;
                    }
                    else if (keyData == (Keys.B | Keys.Control))
                    {
                        stlComposer1.SplitModels();
                        return true;
                    }
                    else if (keyData == (Keys.M | Keys.Control))
                    {
                        stlComposer1.MergeModels();
                        return true;
                    }
                    else if (keyData == (Keys.A | Keys.Control))
                    {
                        stlComposer1.SelectAll();
                        return true;
                    }
                    else if (keyData == (Keys.D | Keys.Control))
                    {
                        stlComposer1.CopyModel();
                        return true;
                    }
                    else if (keyData == (Keys.R | Keys.Control))
                    {
                        stlComposer1.Autoposition(true);
                        return true;
                    }
                    else if (keyData == (Keys.L | Keys.Control))
                    {
                        // The Z offset form opens only for exactly one selected model.
                        if (stlComposer1.SelectedModelsCount == 1)
                        {
                            ShowZOffsetForm();
                        }
                        return true;
                    }
                    else if (keyData == (Keys.J | Keys.Shift | Keys.Control))
                    {
                        stlComposer1.SliceWidthCalc();
                        return true;
                    }
                    break;
                case TaskBuilderMode.pmGCode:
                    // In G-code mode, the Ctrl+Enter combination adds the task to the database
                    // instead of opening slice settings.
                    if (keyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control) && childForm == null)
                    {
                        editor.AddTaskToDB();
                        return true;
                    }
                    else if (keyData == (Keys.S | Keys.Control))
                    {
                        editor.SaveTask();
                        return true;
                    }
                    else if (keyData == Keys.Delete)
                    {
                        // Delete is consumed only when a pause was actually removed.
                        if (editor.RemovePause())
                        {
                            return true;
                        }
                    }
                    else if (keyData == Keys.PageUp)
                    {
                        // Page keys move the visible layers by Utils.KeyboardLayersDelta.
                        editor.LayersUp(Utils.KeyboardLayersDelta);
                        return true;
                    }
                    else if (keyData == Keys.PageDown)
                    {
                        editor.LayersDown(Utils.KeyboardLayersDelta);
                        return true;
                    }
                    break;
                case TaskBuilderMode.pmPrint:
                    if (keyData == (Keys.A | Keys.Control))
                    {
                        netControl.SelectAll();
                        return true;
                    }
                    else if (keyData == Keys.Delete)
                    {
                        // Delete is consumed only when tasks were removed; otherwise it falls
                        // through to base handling.
                        if (netControl.RemoveTasks())
                        {
                            return true;
                        }
                    }
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Hover images for undo and redo change only while the button is enabled, so a disabled
        /// button keeps its inactive image.
        /// </summary>
        private void redo_MouseEnter(object sender, EventArgs e)
        {
            if (this.redo.Enabled)
            {
                this.redo.BackgroundImage = TaskBuilder.Properties.Resources.pravo;
            }
        }

        private void redo_MouseLeave(object sender, EventArgs e)
        {
            if (this.redo.Enabled)
            {
                this.redo.BackgroundImage = TaskBuilder.Properties.Resources._13_strelka_pravo;
            }
        }

        private void undo_MouseEnter(object sender, EventArgs e)
        {
            if (this.undo.Enabled)
            {
                this.undo.BackgroundImage = TaskBuilder.Properties.Resources.levo;
            }
        }

        private void undo_MouseLeave(object sender, EventArgs e)
        {
            if (this.undo.Enabled)
            {
                this.undo.BackgroundImage = TaskBuilder.Properties.Resources._12_strelka_levo;
            }
        }

        /// <summary>
        /// The undo image follows the enabled state: the active arrow when enabled, the inactive
        /// arrow when disabled.
        /// </summary>
        private void undo_EnabledChanged(object sender, EventArgs e)
        {
            if (this.undo.Enabled)
            {
                this.undo.BackgroundImage = TaskBuilder.Properties.Resources._12_strelka_levo;
            }
            else
            {
                this.undo.BackgroundImage = TaskBuilder.Properties.Resources._15_strelka_neaktiv_levo;
            }
        }

        private void redo_EnabledChanged(object sender, EventArgs e)
        {
            if (this.redo.Enabled)
            {
                this.redo.BackgroundImage = TaskBuilder.Properties.Resources._13_strelka_pravo;
            }
            else
            {
                this.redo.BackgroundImage = TaskBuilder.Properties.Resources._14_strelka_neaktiv_pravo;
            }
        }

        /// <summary>
        /// Undo and redo run only when the history allows it, so a click on an empty history does
        /// nothing.
        /// </summary>
        private void undo_Click(object sender, System.EventArgs e)
        {
            if (history.CanUndo)
            {
                history.Undo();
            }
        }

        private void redo_Click(object sender, System.EventArgs e)
        {
            if (history.CanRedo)
            {
                history.Redo();
            }
        }


        /// <summary>
        /// Periodic printer discovery: the timer is stopped while listeners start, so no second
        /// tick overlaps the awaits; then it restarts with LookingPeriod as its interval.
        /// </summary>
        private async void UDPServerTimer_Tick(object sender, EventArgs e)
        {
            UDPServerTimer.Stop();
            String hostName = Dns.GetHostName();
            IPHostEntry myEntry = Dns.GetHostEntry(hostName);

            foreach (IPAddress ip in myEntry.AddressList)
            {
                // One UdpListener is made per IPv4 address of this host, bound to an ephemeral
                // port 0.
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    IPEndPoint remoteIpEndPoint = new IPEndPoint(ip, 0);
                    UdpListener UDPServer = new UdpListener(remoteIpEndPoint, NetPrintersListKey);
                    UDPServer.PrinterFound += UDPServer_PrinterFound;
                    UDPServer.Completed += UDPServer_Completed;
                    // StartListen is retried once per second until it succeeds, which holds up the
                    // listeners for the remaining addresses and the timer restart.
                    while (!UDPServer.StartListen(LookingTimeout))
                    {
                        await Task.Delay(1000);
                    }
                }
            }
            UDPServerTimer.Interval = LookingPeriod;
            UDPServerTimer.Start();
        }

        /// <summary>
        /// Starts or stops flashing of the form's caption and taskbar button through the Win32
        /// FLASHWINFO structure and returns the native call's result.
        /// </summary>
        public static bool FlashWindowEx(Form form, bool flashing)
        {
            IntPtr hWnd = form.Handle;
            FLASHWINFO fInfo = new FLASHWINFO();

            // cbSize must hold the marshalled size of the structure.
            fInfo.cbSize = Convert.ToUInt32(Marshal.SizeOf(fInfo));
            fInfo.hwnd = hWnd;
            if (flashing == true)
            {
                // FLASHW_TIMERNOFG keeps flashing until the window comes to the foreground; the
                // uCount of UInt32.MaxValue and dwTimeout of 0, which uses the default cursor
                // blink rate, go with it.
                fInfo.dwFlags = FLASHW_CAPTION | FLASHW_TRAY | FLASHW_TIMERNOFG | FLASHW_ALL;
            }
            else
            { fInfo.dwFlags = FLASHW_STOP; }
            fInfo.uCount = UInt32.MaxValue;
            fInfo.dwTimeout = 0;

            return FlashWindowEx(ref fInfo);
        }
    }
}
