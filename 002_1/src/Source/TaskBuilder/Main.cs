/*
 * Handles the main window's shutdown, its per-mode layout, the job preview refresh and the
 * dragging, docking and resizing of its borderless window. On close the form can ask the user to
 * confirm while printer controls still hold tasks that are not uploaded. It then writes printer
 * and account settings to the registry key, releases the global slicing and account managers,
 * removes temporary files and disposes every printer control and printer. A timer tick installs
 * the job visual that a background preview thread has built, and starts a new preview thread once
 * JobPreview has asked for one and the last thread has finished. The header panel's mouse handlers
 * move, maximize and snap the window. A child form and an optional shadow form are kept aligned
 * with the main window through stored offsets while showChildForm is set.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.TransformationForms;
using TaskBuilder.view.utils;

namespace TaskBuilder
{
  public partial class Main : Form
  {
    /// <summary>
    /// The order matters here. The user can cancel before anything is saved or released. Every
    /// value read from GlobalAccountManager is written before FreeInstance. conn.close comes before
    /// conn.Destroy, and the preview thread is joined before the connection and editor are torn
    /// down.
    /// </summary>
    private void Main_FormClosing(object sender, FormClosingEventArgs e)
    {
      Main.logger.Info("TaskBuilder is closing...");
      // flag1 becomes true as soon as one printer control in netLayoutPanel reports tasks that are
      // not uploaded; the loop stops at the first such control.
      bool flag1 = false;
      foreach (PrinterNetControl control in this.netLayoutPanel.Controls)
      {
        if (control.HasUnuploadingTasks())
        {
          flag1 = true;
          break;
        }
      }
      if (flag1)
      {
        // Choosing No cancels the close and returns before any state is saved or released.
        // Choosing Yes writes the queue of each control that still has pending tasks.
        if (MessageBox.Show(Trans.T("L_TASKS_EXIST_REALLY_QUIT"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
        {
          e.Cancel = true;
          return;
        }
        foreach (PrinterNetControl control in this.netLayoutPanel.Controls)
        {
          if (control.HasUnuploadingTasks())
            control.SaveTasksQueue();
        }
      }
      // Closes an open child form and clears the field so nothing later in the shutdown touches
      // it.
      if (this.childForm != null)
      {
        this.childForm.Close();
        this.childForm = null;
      }
      // Handlers are detached before FreeInstance so the released manager keeps no reference to
      // this form.
      GlobalSlicingManager.Instance.ReadyForAdviceOrPolling -= new EventHandler(this.StlSliceClass_ReadyForAdviceOrPolling);
      GlobalSlicingManager.FreeInstance();
      GlobalAccountManager.Instance.PingPongResult -= new EventHandler<EchoResult>(this.AccountManager_PingPongResult);
      // With a printer selected, its type is stored as an int, the combo's PrinterItem entries are
      // stored as compact JSON and that type's slicing parameters are saved. Without one, -1 is
      // stored and PrintersList is removed; passing false means a missing value does not throw.
      if (this.selectedPrinter != null)
      {
        Main.polygonRootKey.SetValue("LastUsingPrinter", (object) (int) this.selectedPrinter.Type);
        Main.polygonRootKey.SetValue("PrintersList", (object) JsonConvert.SerializeObject((object) this.printerTypeCombo.Items.OfType<PrinterItem>().ToList<PrinterItem>(), Formatting.None));
        TaskBuilder.view.Presets.InstanceSlicingParams.Save(this.selectedPrinter.Type);
      }
      else
      {
        Main.polygonRootKey.SetValue("LastUsingPrinter", (object) -1);
        Main.polygonRootKey.DeleteValue("PrintersList", false);
      }
      Main.polygonRootKey.SetValue("currentState", (object) GlobalAccountManager.Instance.AccountActivated);
      Main.polygonRootKey.SetValue("SystemID", (object) GlobalAccountManager.Instance.SystemID);
      Main.polygonRootKey.SetValue("AccountID", (object) GlobalAccountManager.Instance.AccountContext.AccountID.ToString());
      Main.polygonRootKey.SetValue("UserName", (object) GlobalAccountManager.Instance.AccountContext.UserName);
      Main.polygonRootKey.SetValue("Token", (object) GlobalAccountManager.Instance.AccountContext.Token);
      // The expiry is stored as text with a day-first custom pattern. In .NET the "/" and ":" in
      // such a pattern become the current culture's separators, so a reader must parse it with the
      // same pattern and culture.
      Main.polygonRootKey.SetValue("TokenExpirationUTC", (object) GlobalAccountManager.Instance.AccountContext.TokenExpirationUTC.ToString("dd/MM/yyyy H:mm:ss"));
      Main.polygonRootKey.SetValue("LeftButtonCamera", (object) GlobalAccountManager.Instance.LeftButtonCamera);
      Main.polygonRootKey.SetValue("InfoMessages", (object) GlobalAccountManager.Instance.ShowInfoMessages);
      Main.polygonRootKey.SetValue("APosAfterRotate", (object) GlobalAccountManager.Instance.UseAutopositionAfterRotate);
      Main.polygonRootKey.SetValue("CheckOutOfTable", (object) GlobalAccountManager.Instance.CheckOutOfTable);
      Main.polygonRootKey.SetValue("PathColorsByMotionType", (object) GlobalAccountManager.Instance.PathColorsByMotionType);
      Main.polygonRootKey.SetValue("AllowAdviceService", (object) GlobalAccountManager.Instance.AllowAdviceService);
      Main.polygonRootKey.SetValue("AllowModelsOpacity", (object) GlobalAccountManager.Instance.AllowModelsOpacity);
      Main.polygonRootKey.SetValue("AllowShadersUse", (object) GlobalAccountManager.Instance.AllowShadersUse);
      Main.polygonRootKey.SetValue("SpeedOptimization", (object) GlobalAccountManager.Instance.SpeedOptimization);
      // VersionPX is written only when IsCurrentVersionPXSaveTime returns true.
      if (GlobalAccountManager.Instance.IsCurrentVersionPXSaveTime())
        Main.polygonRootKey.SetValue("VersionPX", (object) GlobalAccountManager.Instance.VersionPX);
      GlobalAccountManager.FreeInstance();
      this.conn.close();
      RegMemory.StoreWindowPos("mainWindow", this, true, true);
      // Temporary files are deleted on a best-effort basis. The empty catch blocks let closing go
      // on when a file is locked or cannot be removed.
      if (File.Exists(this.stl1_filename))
      {
        try
        {
          File.Delete(this.stl1_filename);
        }
        catch
        {
        }
      }
      if (File.Exists(this.stl2_filename))
      {
        try
        {
          File.Delete(this.stl2_filename);
        }
        catch
        {
        }
      }
      if (File.Exists(this.gCode_filename))
      {
        try
        {
          // The G-code file is deleted only when it sits directly in the Temp folder under
          // renveraPath, so a file opened from anywhere else is kept.
          if (Path.GetDirectoryName(this.gCode_filename) == Path.Combine(Main.renveraPath, "Temp"))
            File.Delete(this.gCode_filename);
        }
        catch
        {
        }
      }
      // Counts running processes named after the entry assembly's file. The whole Temp folder is
      // emptied only when this is the only instance, which leaves other instances' temporary files
      // in place.
      if (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location)).Count<Process>() == 1)
      {
        DirectoryInfo directoryInfo = new DirectoryInfo(Path.Combine(Main.renveraPath, "Temp"));
        foreach (FileSystemInfo file in directoryInfo.EnumerateFiles())
        {
          try
          {
            File.Delete(file.FullName);
          }
          catch
          {
          }
        }
      }
      // Waits for a running preview thread to end before the connection and editor state are torn
      // down.
      if (this.previewThread != null)
        this.previewThread.Join();
      this.conn.Destroy();
      this.editor.CancelTimeEstimateCount();
      this.editor.SaveToReg();
      this.netControl.ncPolygonTasks.SaveFilesQueue();
      // The controls are first copied into a list. Disposing a WinForms child removes it from its
      // parent's Controls, so looping over Controls directly would change the collection during
      // iteration. The current index of each control is passed to CloseConnection.
      List<PrinterNetControl> list1 = new List<PrinterNetControl>(this.netLayoutPanel.Controls.OfType<PrinterNetControl>());
      for (int index = list1.Count - 1; index >= 0; --index)
      {
        PrinterNetControl c = list1[index];
        c.CloseConnection(true, this.netLayoutPanel.Controls.IndexOf((Control) c));
        // Every handler this form or the language event attached to the control is detached before
        // Dispose.
        Main.languageChanged -= new languageChangedEvent(c.translate);
        c.Closing -= new EventHandler(this.Pnc_Closing);
        c.SelectedChanged -= new EventHandler(this.Pnc_SelectedChanged);
        c.LocalStorageSelected -= new EventHandler(this.netLayoutPanel_Click);
        c.Dispose();
      }
      // Disposes each Printer in NetPrintersList, from the last index down to the first. ElementAt
      // walks the Values collection on every step.
      for (int index = this.NetPrintersList.Count - 1; index >= 0; --index)
      {
        Printer p = this.NetPrintersList.Values.ElementAt<Printer>(index);
        p.Dispose();
      }
      // Releases the native icon handle behind CriticalErrorIcon.
      Main.DestroyIcon(this.CriticalErrorIcon.Handle);
    }

    /// <summary>
    /// Starts the link through the shell. A Win32Exception is shown only when its ErrorCode equals
    /// the value tested; other Win32 errors are dropped silently, and any other exception is shown.
    /// </summary>
    public void openLink(string link)
    {
      try
      {
        Process.Start(link);
      }
      catch (Win32Exception ex)
      {
        if (ex.ErrorCode == -2147467259)
          MessageBox.Show(ex.Message);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Builds nothing itself. When autopreview is on it sets the flag that timer_Tick reads to
    /// start a preview thread.
    /// </summary>
    private void JobPreview()
    {
      if (!this.editor.autopreview)
        return;
      this.recalcJobPreview = true;
    }

    /// <summary>
    /// Does nothing until threedview has been created.
    /// </summary>
    public void Update3D()
    {
      if (this.threedview == null)
        return;
      this.threedview.UpdateChanges();
    }

    /// <summary>
    /// Each tick does three things: it installs a finished visual, it starts a new preview thread
    /// if one was asked for, and it counts down refreshCounter.
    /// </summary>
    private void timer_Tick(object sender, EventArgs e)
    {
      // A finished visual replaces the last model in jobPreview. The old visual is cleared and
      // newVisual is reset so the same visual is not installed twice.
      if (this.newVisual != null)
      {
        if (this.jobPreview.models.Count > 0)
          this.jobPreview.models.RemoveLast();
        this.jobVisual.Clear();
        this.jobVisual = this.newVisual;
        this.jobPreview.models.AddLast((ThreeDModel) this.jobVisual);
        this.threedview.UpdateChanges();
        this.newVisual = null;
        this.navigationPanel.HideInfoText(NavigationMode.nmTask, ProgressID.SHOW_IMAGE, (string) null);
        this.editor.HighSpeedTask = this.jobVisual.ana.HighSpeedTask;
        // MaxLayer takes the layer of the last content line, or 1 when the content is empty. The
        // slider is enabled only when there is content.
        this.editor.MaxLayer = this.editor.getContentArray().Count > 0 ? this.editor.getContentArray().Last<GCodeShort>().layer : 1;
        this.slider.Enabled = this.editor.getContentArray().Count > 0;
        // For VelraNix code, the first load picks the colour mode from PathColorsByMotionType (1
        // for motion type, 0 for nozzle). The change handler is called directly when the combo is
        // disabled, and FirstLinesLoad is cleared so the choice happens only once.
        if (this.jobVisual.IsVelraNixCode())
        {
          if (this.editor.FirstLinesLoad)
          {
            this.motionColorsMode.SelectedIndex = GlobalAccountManager.Instance.PathColorsByMotionType ? 1 : 0;
            if (!this.motionColorsMode.Enabled)
              this.motionColorsMode_SelectedIndexChanged(this.motionColorsMode, EventArgs.Empty);
            this.editor.FirstLinesLoad = false;
          }
          // Index 0 shows the two nozzle checkboxes; index 1 shows the motion-type checkboxes.
          switch (this.motionColorsMode.SelectedIndex)
          {
            case 0:
              this.SetNozzleMode();
              break;
            case 1:
              this.SetMotionMode();
              break;
          }
        }
        else
        {
          // Any other code is forced into nozzle mode, and all path-colour controls are hidden.
          this.motionColorsMode.SelectedIndex = 0;
          if (!this.motionColorsMode.Enabled)
            this.motionColorsMode_SelectedIndexChanged(this.motionColorsMode, EventArgs.Empty);
          this.HidePathsModes();
          // The handlers are detached while both nozzle boxes are checked by code, so
          // NozzleColors_CheckedChanged does not run for these changes. HidedNozzles is then reset
          // to 0 to match both nozzles being shown.
          this.firstNozzleColor.CheckedChanged -= new EventHandler(this.NozzleColors_CheckedChanged);
          this.secondNozzleColor.CheckedChanged -= new EventHandler(this.NozzleColors_CheckedChanged);
          this.firstNozzleColor.Checked = true;
          this.secondNozzleColor.Checked = true;
          this.firstNozzleColor.CheckedChanged += new EventHandler(this.NozzleColors_CheckedChanged);
          this.secondNozzleColor.CheckedChanged += new EventHandler(this.NozzleColors_CheckedChanged);
          TaskBuilder.model.MotionColors.GetInstance().HidedNozzles = 0U;
        }
      }
      // A new preview starts only if one was asked for and the last worker is marked finished.
      // Otherwise the request stays pending for a later tick.
      if (this.recalcJobPreview && this.jobPreviewThreadFinished)
      {
        // previewArray0 receives its own copy of the editor content. If the copy runs out of
        // memory, a message is shown and the thread still starts with the list as it stands.
        List<GCodeShort> contentArray = this.editor.getContentArray();
        this.previewArray0 = new List<GCodeShort>();
        try
        {
          this.previewArray0.AddRange((IEnumerable<GCodeShort>) contentArray);
        }
        catch (OutOfMemoryException)
        {
          MessageBox.Show(Trans.T("MB_MEMORY_ALLOCATION_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        // Both flags are reset before the thread starts. A later preview can only begin once
        // jobPreviewThreadFinished is true again.
        this.recalcJobPreview = false;
        this.jobPreviewThreadFinished = false;
        Main.JobUpdater jobUpdater = new Main.JobUpdater();
        // When the two filament visualization values differ, filamentVisualization is set back to
        // old_filamentVisualization.
        if (Main.threeDSettings.old_filamentVisualization != Main.threeDSettings.filamentVisualization)
          Main.threeDSettings.filamentVisualization = Main.threeDSettings.old_filamentVisualization;
        this.navigationPanel.SetAnimatedInfoText(NavigationMode.nmTask, Trans.T("INFO_IMAGE_WORKING"), ProgressID.SHOW_IMAGE, (string) null);
        this.previewThread = new Thread(new ThreadStart(jobUpdater.DoWork));
        this.previewThread.Start();
      }
      // refreshCounter counts ticks down and the form is invalidated only on the tick where it
      // reaches 0. For example, a value of 3 repaints on the third tick and then stays at 0.
      if (this.refreshCounter <= 0)
        return;
      Main main = this;
      int num1 = main.refreshCounter - 1;
      main.refreshCounter = num1;
      if (num1 != 0)
        return;
      this.Invalidate();
    }

    /// <summary>
    /// Toggles the connection: it closes when connected and opens otherwise.
    /// </summary>
    private void toolConnect_Click(object sender, EventArgs e)
    {
      if (this.conn.connected)
        this.conn.close();
      else
        this.conn.open();
    }

    /// <summary>
    /// Shows the two nozzle-colour checkboxes and hides every motion-type checkbox.
    /// </summary>
    public void SetNozzleMode()
    {
      this.motionColorsLabel.Visible = true;
      this.motionColorsMode.Visible = true;
      this.firstNozzleColor.Visible = true;
      this.secondNozzleColor.Visible = true;
      this.extLoopsColor.Visible = false;
      this.intLoopsColor.Visible = false;
      this.infillColor.Visible = false;
      this.topBottomColor.Visible = false;
      this.supportColor.Visible = false;
      this.supportISPColor.Visible = false;
      this.supportSISPColor.Visible = false;
      this.adhesionColor.Visible = false;
      this.bridgesColor.Visible = false;
      this.seamColorCheckBox.Visible = false;
    }

    /// <summary>
    /// Hides the nozzle checkboxes and shows the motion-type checkboxes.
    /// </summary>
    public void SetMotionMode()
    {
      this.motionColorsLabel.Visible = true;
      this.motionColorsMode.Visible = true;
      this.firstNozzleColor.Visible = false;
      this.secondNozzleColor.Visible = false;
      this.extLoopsColor.Visible = true;
      this.intLoopsColor.Visible = true;
      this.infillColor.Visible = true;
      this.topBottomColor.Visible = true;
      this.supportColor.Visible = true;
      this.supportISPColor.Visible = true;
      this.supportSISPColor.Visible = true;
      this.adhesionColor.Visible = true;
      this.seamColorCheckBox.Visible = true;
    }

    /// <summary>
    /// Hides the colour-mode label, the combo and every path-colour checkbox.
    /// </summary>
    public void HidePathsModes()
    {
      this.motionColorsLabel.Visible = false;
      this.motionColorsMode.Visible = false;
      this.firstNozzleColor.Visible = false;
      this.secondNozzleColor.Visible = false;
      this.extLoopsColor.Visible = false;
      this.intLoopsColor.Visible = false;
      this.infillColor.Visible = false;
      this.topBottomColor.Visible = false;
      this.supportColor.Visible = false;
      this.supportISPColor.Visible = false;
      this.supportSISPColor.Visible = false;
      this.adhesionColor.Visible = false;
      this.bridgesColor.Visible = false;
      this.seamColorCheckBox.Visible = false;
    }

    /// <summary>
    /// Sets the layout for the current mode. Model mode shows stlComposer1 and the printer combo.
    /// G-code mode shows the editor, the slider and jobPreview, and reads jobVisual, so jobVisual
    /// must not be null here. Print mode shows netControl and hides the 3D tab.
    /// </summary>
    public void assign3DView()
    {
      switch (this.Mode)
      {
        case TaskBuilderMode.pmModel:
          Main.printerSettings.SetDimensions(this.stlSettings.PrinterType);
          this.HidePathsModes();
          this.slider.Visible = false;
          this.showTaskButton.Visible = false;
          this.netPrintPanel.Visible = false;
          // The chained assignment sets both the label and the combo to visible.
          this.printerSelectLabel.Visible = this.printerTypeCombo.Visible = true;
          this.frontView.Visible = true;
          this.topView.Visible = true;
          this.undo.Visible = true;
          this.redo.Visible = true;
          this.tabPage3DView.Visible = true;
          this.navigationPanel.SelectedMode = NavigationMode.nmModel;
          // tabModel holds only the control for the active mode, so it is cleared before that
          // control is added.
          this.tabModel.Controls.Clear();
          this.tabModel.Controls.Add((Control) this.stlComposer1);
          this.threedview.SetView(this.stlComposer1.cont);
          this.Title = this.ModelName;
          break;
        case TaskBuilderMode.pmGCode:
          Main.printerSettings.SetDimensions(Main.gcodeSettings.PrinterType);
          this.undo.Visible = false;
          this.redo.Visible = false;
          if (this.jobVisual.IsVelraNixCode())
          {
            switch (this.motionColorsMode.SelectedIndex)
            {
              case 0:
                this.SetNozzleMode();
                break;
              case 1:
                this.SetMotionMode();
                break;
            }
          }
          else
            this.HidePathsModes();
          this.slider.Visible = true;
          this.printerSelectLabel.Visible = this.printerTypeCombo.Visible = false;
          this.netPrintPanel.Visible = false;
          this.tabPage3DView.Visible = true;
          this.frontView.Visible = true;
          this.topView.Visible = true;
          this.navigationPanel.SelectedMode = NavigationMode.nmTask;
          // The show-task button is visible only when the editor's HiddenModel is true.
          this.showTaskButton.Visible = this.editor.HiddenModel;
          this.tabModel.Controls.Clear();
          this.tabModel.Controls.Add((Control) this.editor);
          this.threedview.SetView(this.jobPreview);
          this.Title = this.TaskName;
          break;
        case TaskBuilderMode.pmPrint:
          this.frontView.Visible = false;
          this.topView.Visible = false;
          this.undo.Visible = false;
          this.redo.Visible = false;
          this.slider.Visible = false;
          this.printerSelectLabel.Visible = this.printerTypeCombo.Visible = false;
          this.showTaskButton.Visible = false;
          this.tabPage3DView.Visible = false;
          this.netPrintPanel.Visible = true;
          this.navigationPanel.SelectedMode = NavigationMode.nmNet;
          this.tabModel.Controls.Clear();
          this.tabModel.Controls.Add((Control) this.netControl);
          break;
      }
    }

    private void Main_Resize(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Under Mono this always returns true. Otherwise it returns true only when the foreground
    /// window belongs to this process, and false when there is no foreground window.
    /// </summary>
    public static bool ApplicationIsActivated()
    {
      if (Main.IsMono)
        return true;
      IntPtr foregroundWindow = Main.GetForegroundWindow();
      if (foregroundWindow == IntPtr.Zero)
        return false;
      int id = Process.GetCurrentProcess().Id;
      int processId;
      Main.GetWindowThreadProcessId(foregroundWindow, out processId);
      return processId == id;
    }

    /// <summary>
    /// Passes key presses on to the 3D view.
    /// </summary>
    private void Main_KeyDown(object sender, KeyEventArgs e)
    {
      this.threedview.ThreeDControl_KeyDown(sender, e);
    }

    /// <summary>
    /// The update check is awaited with false, and the update form opens only when the check
    /// returns true.
    /// </summary>
    private async void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (!await TaskBuilder.view.ServiceForms.PXUpdateControl.checkForUpdates(false))
        return;
      this.ShowUpdateForm(false);
    }

    /// <summary>
    /// If the window is normal and docked, it gets back the location and size it had before
    /// docking. If it is normal and not docked, it is maximized. Otherwise it is restored to
    /// normal. isDoubleClick tells the next MouseUp to skip snapping.
    /// </summary>
    private void HeaderPanel_DoubleClick(object sender, EventArgs e)
    {
      this.panel2.Hide();
      this.isDoubleClick = true;
      if (Main.main.WindowState == FormWindowState.Normal)
      {
        if (this.isDocked)
        {
          this.isDocked = false;
          this.Location = this.locationBeforeDocked;
          this.Size = this.sizeBeforeDocked;
        }
        else
        {
          Screen screen = Screen.FromControl((Control) this);
          // On the primary screen the maximized bounds are the working area itself. On any other
          // screen they are a rectangle at 0,0 with the working area's size.
          this.MaximizedBounds = !screen.Primary ? new Rectangle(0, 0, screen.WorkingArea.Width, screen.WorkingArea.Height) : screen.WorkingArea;
          this.WindowState = FormWindowState.Maximized;
        }
      }
      else
        this.WindowState = FormWindowState.Normal;
      if (this.showChildForm)
        this.UpdateChildFormSize();
      this.panel2.Show();
    }

    /// <summary>
    /// Clips tabModel to its own rectangle minus a tolerance-sized square in the bottom-right
    /// corner. For example, an 800x600 tabModel with a tolerance of 10 loses the square at 790,590,
    /// so tabModel neither paints nor takes mouse input there.
    /// </summary>
    protected override void OnSizeChanged(EventArgs e)
    {
      base.OnSizeChanged(e);
      Region region = new Region(new Rectangle(0, 0, this.tabModel.Width, this.tabModel.Height));
      this.sizeGripRectangle = new Rectangle(this.tabModel.Width - this.tolerance, this.tabModel.Height - this.tolerance, this.tolerance, this.tolerance);
      region.Exclude(this.sizeGripRectangle);
      this.tabModel.Region = region;
      this.Invalidate();
    }

    /// <summary>
    /// Only message 132 is intercepted, and only while the window is normal and no child form is
    /// shown. The low and high 16-bit words of LParam are read as signed screen x and y; for
    /// example, 0x00C80190 gives 400,200.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
      if (m.Msg == 132 && this.WindowState == FormWindowState.Normal && !this.showChildForm)
      {
        int num1 = (short) (m.LParam.ToInt64() & (long) ushort.MaxValue);
        int num2 = (short) ((m.LParam.ToInt64() & 4294901760L) >> 16);
        Point client = this.PointToClient(new Point(num1, num2));
        Size clientSize = this.ClientSize;
        // A point within 16 pixels of the client area's bottom-right corner, with a client height
        // of at least 16, returns 16 when mirrored and 17 otherwise. The base handler is skipped
        // for that point.
        if (client.X >= clientSize.Width - 16 && client.Y >= clientSize.Height - 16 && clientSize.Height >= 16)
        {
          m.Result = (IntPtr) (this.IsMirrored ? 16 : 17);
          return;
        }
      }
      base.WndProc(ref m);
    }

    /// <summary>
    /// Dragging works only while leftButtonHold is true and the pointer has really moved since the
    /// last event.
    /// </summary>
    private void HeaderPanel_MouseMove(object sender, MouseEventArgs e)
    {
      if (this.leftButtonHold && this.prevMoveLocation != e.Location)
      {
        if (this.WindowState == FormWindowState.Maximized)
        {
          this.panel2.Hide();
          int width = this.Width;
          this.WindowState = FormWindowState.Normal;
          // Restoring from maximized scales the stored grab offset X by the new width over the old
          // width, so the cursor keeps its relative place. For example, X 500 at width 1920
          // restored to width 1000 gives 260.
          this.X = (int) ((float) this.X * (float) this.Width / (float) width);
          if (this.showChildForm)
            this.UpdateChildFormSize();
          this.panel2.Show();
        }
        else
        {
          // The form moves by the distance between the pointer and the grab offset. The child and
          // shadow forms follow at their stored offsets, and updatingChildPosition stops
          // UpdateChildFormOffset from recording these moves as new offsets.
          Point client = this.PointToClient((sender as Control).PointToScreen(e.Location));
          this.Left += client.X - this.X;
          this.Top += client.Y - this.Y;
          if (this.showChildForm)
          {
            this.updatingChildPosition = true;
            this.childForm.Location = new Point(this.Location.X + this.childOffset.X, this.Location.Y + this.childOffset.Y);
            if (this.shadowForm != null)
              this.shadowForm.Location = new Point(this.Location.X + this.shadowOffset.X, this.Location.Y + this.shadowOffset.Y);
            this.updatingChildPosition = false;
          }
        }
      }
      this.prevMoveLocation = e.Location;
    }

    /// <summary>
    /// A left press starts holdTimer. The grab point is stored in client coordinates in X and Y.
    /// The location is saved for a later undock unless the form is already docked, in which case
    /// the pre-dock location is kept.
    /// </summary>
    private void HeaderPanel_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
        this.holdTimer.Start();
      Point client = this.PointToClient((sender as Control).PointToScreen(e.Location));
      this.X = client.X;
      this.Y = client.Y;
      if (this.isDocked)
        return;
      this.locationBeforeDocked = this.Location;
    }

    /// <summary>
    /// Puts back the normal close image when the pointer leaves.
    /// </summary>
    private void ClosePanel_MouseLeave(object sender, EventArgs e)
    {
      this.ClosePanel.BackgroundImage = (Image) TaskBuilder.Properties.Resources.close;
    }

    /// <summary>
    /// Shows the active close image on hover.
    /// </summary>
    private void ClosePanel_MouseEnter(object sender, EventArgs e)
    {
      this.ClosePanel.BackgroundImage = (Image) TaskBuilder.Properties.Resources.close_active;
    }

    private void ClosePanel_MouseClick(object sender, MouseEventArgs e)
    {
      this.Close();
    }

    private void MinPanel_MouseLeave(object sender, EventArgs e)
    {
      this.MinPanel.BackgroundImage = (Image) TaskBuilder.Properties.Resources.minimize;
    }

    private void MinPanel_MouseEnter(object sender, EventArgs e)
    {
      this.MinPanel.BackgroundImage = (Image) TaskBuilder.Properties.Resources.minimize_active;
    }

    /// <summary>
    /// Minimizes the main window and all of its child forms.
    /// </summary>
    private void MinPanel_MouseClick(object sender, MouseEventArgs e)
    {
      this.WindowState = FormWindowState.Minimized;
      TaskBuilder.view.utils.Utils.MinimizeAllChildForms((Form) this);
    }

    private void MaxPanel_MouseEnter(object sender, EventArgs e)
    {
      this.MaxPanel.BackgroundImage = (Image) TaskBuilder.Properties.Resources.maximize_active;
    }

    private void MaxPanel_MouseLeave(object sender, EventArgs e)
    {
      this.MaxPanel.BackgroundImage = (Image) TaskBuilder.Properties.Resources.maximize;
    }

    /// <summary>
    /// Toggles between maximized and normal like the header double-click but does not touch the
    /// docked state, then realigns an open child form.
    /// </summary>
    private void MaxPanel_MouseClick(object sender, MouseEventArgs e)
    {
      if (this.WindowState == FormWindowState.Normal)
      {
        Screen screen = Screen.FromControl((Control) this);
        this.MaximizedBounds = !screen.Primary ? new Rectangle(0, 0, screen.WorkingArea.Width, screen.WorkingArea.Height) : screen.WorkingArea;
        this.WindowState = FormWindowState.Maximized;
      }
      else
        this.WindowState = FormWindowState.Normal;
      if (!this.showChildForm)
        return;
      this.UpdateChildFormSize();
    }

    /// <summary>
    /// Shows the hover image on the button that raised the event.
    /// </summary>
    private void make_task_button_MouseEnter(object sender, EventArgs e)
    {
      (sender as ButtonWithCustomAlignmentClass).BackgroundImage = (Image) TaskBuilder.Properties.Resources.Call_To_Action__hover_;
    }

    /// <summary>
    /// Puts back the active image when the pointer leaves the button.
    /// </summary>
    private void make_task_button_MouseLeave(object sender, EventArgs e)
    {
      (sender as ButtonWithCustomAlignmentClass).BackgroundImage = (Image) TaskBuilder.Properties.Resources.Call_To_Action__active_;
    }

    private void rotate_button_MouseEnter(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Returns true when pos lies 1 to SnapDist pixels past edge. With SnapDist 20 and edge 100,
    /// pos 110 snaps, while pos 100 and pos 121 do not.
    /// </summary>
    private bool DoSnap(int pos, int edge)
    {
      int num = pos - edge;
      return num > 0 && num <= this.SnapDist;
    }

    /// <summary>
    /// Releasing the left button ends the hold. After a plain release, not a double-click, the
    /// snapping is checked.
    /// </summary>
    private void HeaderPanel_MouseUp(object sender, MouseEventArgs e)
    {
      bool flag = false;
      if (e.Button == MouseButtons.Left)
      {
        this.holdTimer.Stop();
        this.leftButtonHold = false;
      }
      if (e.Button == MouseButtons.Left && !this.isDoubleClick)
      {
        // Builds the bounds from the virtual screen, moved to the working area's origin, with
        // width and height reduced by that origin.
        Rectangle virtualScreen = SystemInformation.VirtualScreen;
        virtualScreen.X = SystemInformation.WorkingArea.X;
        virtualScreen.Y = SystemInformation.WorkingArea.Y;
        virtualScreen.Width -= virtualScreen.X;
        virtualScreen.Height -= virtualScreen.Y;
        // When the form's right edge is no more than SnapDist pixels right of the screen's left
        // edge, the size is saved and the form is docked at the left at full height. An already
        // docked form still at the left edge counts as snapped.
        if (this.DoSnap(this.Right, virtualScreen.Left))
        {
          flag = true;
          this.sizeBeforeDocked = this.Size;
          this.Left = virtualScreen.Left;
          this.Top = virtualScreen.Top;
          this.Height = virtualScreen.Height;
          if (this.showChildForm)
            this.UpdateChildFormSize();
        }
        else if (this.isDocked && virtualScreen.Left == this.Left)
          flag = true;
        // When the form's left edge is no more than SnapDist pixels left of the screen's right
        // edge, the form is docked against the right at full height.
        if (this.DoSnap(virtualScreen.Right, this.Left))
        {
          flag = true;
          this.sizeBeforeDocked = this.Size;
          this.Left = virtualScreen.Right - this.Width;
          this.Top = virtualScreen.Top;
          this.Height = virtualScreen.Height;
          if (this.showChildForm)
            this.UpdateChildFormSize();
        }
        else if (this.isDocked && virtualScreen.Right == this.Right)
          flag = true;
        // A docked form that did not snap on this release gets back its saved location and size. A
        // form that was not docked but did snap is marked docked.
        if (this.isDocked)
        {
          if (flag)
            return;
          this.isDocked = false;
          this.Location = this.locationBeforeDocked;
          this.Size = this.sizeBeforeDocked;
          if (!this.showChildForm)
            return;
          this.UpdateChildFormSize();
        }
        else
        {
          if (!flag)
            return;
          this.isDocked = true;
        }
      }
      else
        this.isDoubleClick = false;
    }

    /// <summary>
    /// Sends the slider value to the editor's ShowMaxLayer and to its numeric field.
    /// </summary>
    private void slider_ValueChanged(object sender, EventArgs e)
    {
      this.editor.numericShowMaxLayer.Value = (Decimal) (this.editor.ShowMaxLayer = this.slider.Value);
    }

    /// <summary>
    /// Records where the child and shadow forms sit relative to the main window. Nothing is
    /// recorded during the drag's own repositioning or when no child form is shown.
    /// </summary>
    public void UpdateChildFormOffset()
    {
      if (this.updatingChildPosition || !this.showChildForm)
        return;
      this.childOffset = new Point(this.childForm.Location.X - this.Location.X, this.childForm.Location.Y - this.Location.Y);
      if (this.shadowForm == null)
        return;
      this.shadowOffset = new Point(this.shadowForm.Location.X - this.Location.X, this.shadowForm.Location.Y - this.Location.Y);
    }

    /// <summary>
    /// With a shadow form, the child is placed at left_panel's origin and given the display width,
    /// and its height is capped at the main height minus 70. For example, at a main height of 800 a
    /// 900-high child becomes 730, while a 500-high child stays 500. The shadow fills the space
    /// below the child and is hidden when its height is exactly 2.
    /// </summary>
    public void UpdateChildFormSize()
    {
      if (this.shadowForm != null)
      {
        this.shadowForm.Visible = false;
        this.childForm.Visible = false;
        this.childForm.Location = new Point(this.Location.X + this.left_panel.Location.X, this.Location.Y + this.left_panel.Location.Y);
        this.childForm.Width = this.DisplayRectangle.Width;
        int num = Main.main.Height - 70;
        this.childForm.Height = num > this.childForm.Height ? this.childForm.Height : num;
        this.childForm.Visible = true;
        this.shadowForm.Location = new Point(this.Location.X + this.Padding.Left, this.Location.Y + this.left_panel.Location.Y + this.childForm.Height);
        this.shadowForm.Width = this.DisplayRectangle.Width;
        this.shadowForm.Height = this.DisplayRectangle.Height - this.left_panel.Location.Y - this.childForm.Height;
        this.shadowForm.Visible = this.shadowForm.Height != 2;
      }
      else
      {
        // Without a shadow form, the child covers the client area below the header. It is narrowed
        // by left_panel's width when the active control of its first owned form is a
        // RotateControl.
        Point point = new Point(this.Location.X + this.Padding.Left, this.Location.Y + this.HeaderPanel.Height);
        Size size = new Size(this.DisplayRectangle.Width, this.DisplayRectangle.Height - this.HeaderPanel.Height);
        if (this.childForm.OwnedForms != null && ((IEnumerable<Form>) this.childForm.OwnedForms).Count<Form>() > 0 && this.childForm.OwnedForms[0].ActiveControl is RotateControl)
        {
          point.X += this.left_panel.Width;
          size.Width -= this.left_panel.Width;
        }
        this.childForm.Location = point;
        this.childForm.Size = size;
      }
    }

    /// <summary>
    /// Setting showChildForm turns off the corner resize in WndProc and makes window moves carry
    /// the child form along; the tab area and menu are disabled.
    /// </summary>
    public void DisableMainForm()
    {
      this.showChildForm = true;
      this.tabModel.Enabled = false;
      this.menu.Enabled = false;
    }

    /// <summary>
    /// Reverses DisableMainForm and also enables undo, redo, the printer combo and the navigation
    /// panel.
    /// </summary>
    public void EnableMainForm()
    {
      this.showChildForm = false;
      this.tabModel.Enabled = true;
      this.menu.Enabled = true;
      this.undo.Enabled = this.redo.Enabled = this.printerTypeCombo.Enabled = true;
      this.navigationPanel.Enabled = true;
    }
  }
}
