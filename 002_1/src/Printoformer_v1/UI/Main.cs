/*
 * Opens the rotate, copy, Z-offset, mirror, printer-configuration and slicing child windows over
 * the main window, and handles the events they raise. Each transformation window is created only
 * when no child form is open, has its handlers wired, is placed in screen coordinates over the
 * main window, and is shown after the main controls are disabled. Rotate, mirror and Z-offset
 * first take snapshots of the selected models into shared dictionaries, and the reset handler
 * later restores from these. Slicing goes through checks for busy work, the chosen printer, model
 * bounds and free disk space, then opens the slicer form with a translucent shadow form beneath
 * it. An async handler either fetches a customer poll or shows the advice form.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.ViewResources;
using TaskBuilder.view;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.AccountManagement.ContainerForms;
using TaskBuilder.view.PersonalizationAndNetwork.ContainerForms;
using TaskBuilder.view.Presets;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.TransformationForms;
using TaskBuilder.view.utils;
using WebApi.WebApi;
using CustomerPolling = WebApi.WebApi.CustomerPolling;

namespace TaskBuilder
{
  public partial class Main : Form
  {
    /// <summary>
    /// Places the rotate window to the right of the left panel, so that panel stays visible. The
    /// copy, Z-offset and mirror windows instead span the full width.
    /// </summary>
    private void ShowRotateForm()
    {
      // Only one child form can exist at a time, so a request made while any child form is open is
      // ignored.
      if (childForm != null)
      {
        return;
      }

      InitialFormContainer initialFormContainer = new InitialFormContainer();
      childForm = initialFormContainer;
      initialFormContainer.FormClosed += new FormClosedEventHandler(Ifc_FormClosed);
      initialFormContainer.Move += new EventHandler(Ifc_Move);
      initialFormContainer.TransformationClosed += new EventHandler<DialogResult>(Ifc_TransformationClosed);
      initialFormContainer.TransformationAxisChanged += new EventHandler<TransformationAxis>(Ifc_TransformationAxisChanged);
      initialFormContainer.TransformationValueChanged += new EventHandler<Coord3D>(Ifc_TransformationValueChanged);
      initialFormContainer.TransformationReset += new EventHandler(Ifc_TransformationReset);
      initialFormContainer.TransformationReinit += new EventHandler(Ifc_TransformationReinit);
      // The container is an owned top-level form, so its position is computed from the main
      // window's screen Location, offset by the padding, the left panel's width and the header
      // height.
      initialFormContainer.Location = new Point(Location.X + Padding.Left + left_panel.Width, Location.Y + HeaderPanel.Height);
      initialFormContainer.Height = DisplayRectangle.Height - HeaderPanel.Height;
      initialFormContainer.Width = DisplayRectangle.Width - left_panel.Width;
      showChildForm = true;
      PanelWithDoubleBuffer panelWithDoubleBuffer = tabModel;
      MenuStrip menuStrip = menu;
      ButtonWithCustomAlignmentClass buttonWithCustomAlignmentClass = redo;
      bool menuEnabled;
      bool redoEnabled;
      // The chained assignment is evaluated right to left, so every one of the five flags ends up
      // false. The undo button and printer combo are set directly, and the other three are set
      // through the locals just below.
      bool tabModelEnabled = (menuEnabled = (redoEnabled = (undo.Enabled = (printerTypeCombo.Enabled = false))));
      buttonWithCustomAlignmentClass.Enabled = redoEnabled;
      menuStrip.Enabled = menuEnabled;
      panelWithDoubleBuffer.Enabled = tabModelEnabled;
      navigationPanel.Enabled = false;
      UpdateChildFormOffset();
      initialFormContainer.PrepareForm(InitialFormType.iftRotate, WindowLocationType.Right);
      initialFormContainer.Show(this);
      initialFormContainer.ShowChildForm();
      // New dictionaries are made on every open, so no snapshot from an earlier session survives.
      // Dictionary.Add throws on a duplicate key, so each model may appear only once in
      // SelectedSTLs.
      initialTrans = new Dictionary<STL, OpenTK.Matrix4>();
      currentTrans = new Dictionary<STL, OpenTK.Matrix4>();
      initialPoint = new Dictionary<STL, OpenTK.Vector3>();
      initialPosition = new Dictionary<STL, OpenTK.Vector3>();
      Dictionary<STL, Coord3D> dictionary = new Dictionary<STL, Coord3D>();
      foreach (STL stl in stlComposer1.SelectedSTLs)
      {
        // Rotation is zeroed before it is recorded, so the dialog starts at zero for each model's
        // current pose. The rotate reset also sets it back to zero.
        stl.Rotation = new Coord3D(0f, 0f, 0f);
        dictionary.Add(stl, stl.Rotation);
        // initialTrans and currentTrans start out equal. Ifc_TransformationReinit moves
        // currentTrans forward, and the reset handler copies initialTrans back into both.
        initialTrans.Add(stl, stl.trans);
        currentTrans.Add(stl, stl.trans);
        // initialPoint holds the minimum corner of the bounding box, while initialPosition holds a
        // copy of Position that the reset handler restores.
        initialPoint.Add(stl, new OpenTK.Vector3(stl.xMin, stl.yMin, stl.zMin));
        initialPosition.Add(stl, new OpenTK.Vector3(stl.Position.x, stl.Position.y, stl.Position.z));
      }

      initialFormContainer.SetRotationParams(dictionary);
      // Links the 3D view's rotator to the dialog's rotate control once the zero rotations have
      // been passed to the dialog.
      threedview.ActivateRotator(true, initialFormContainer.RotateControl);
    }

    /// <summary>
    /// Re-bases currentTrans on each selected model's present matrix. The reset handler still
    /// returns to initialTrans, not to this value.
    /// </summary>
    public void Ifc_TransformationReinit(object sender, EventArgs e)
    {
      foreach (STL stl in stlComposer1.SelectedSTLs)
      {
        currentTrans[stl] = stl.trans;
      }
    }

    /// <summary>
    /// The copy window takes no snapshot and subscribes only to close, move and
    /// transformation-closed events, so it raises no value-change or reset handling here.
    /// </summary>
    private void ShowCopyForm()
    {
      if (childForm != null)
      {
        return;
      }

      InitialFormContainer initialFormContainer = new InitialFormContainer();
      childForm = initialFormContainer;
      initialFormContainer.FormClosed += new FormClosedEventHandler(Ifc_FormClosed);
      initialFormContainer.Move += new EventHandler(Ifc_Move);
      initialFormContainer.TransformationClosed += new EventHandler<DialogResult>(Ifc_TransformationClosed);
      initialFormContainer.Location = new Point(Location.X + Padding.Left, Location.Y + HeaderPanel.Height);
      initialFormContainer.Height = DisplayRectangle.Height - HeaderPanel.Height;
      initialFormContainer.Width = DisplayRectangle.Width;
      DisableMainForm();
      UpdateChildFormOffset();
      initialFormContainer.PrepareForm(InitialFormType.iftCopy, WindowLocationType.Right);
      initialFormContainer.Show(this);
      initialFormContainer.ShowChildForm();
    }

    /// <summary>
    /// Unlike rotate, this window is prepared and given its data before Show is called.
    /// </summary>
    private void ShowZOffsetForm()
    {
      if (childForm != null)
      {
        return;
      }

      InitialFormContainer initialFormContainer = new InitialFormContainer();
      childForm = initialFormContainer;
      initialFormContainer.FormClosed += new FormClosedEventHandler(Ifc_FormClosed);
      initialFormContainer.Move += new EventHandler(Ifc_Move);
      initialFormContainer.TransformationValueChanged += new EventHandler<Coord3D>(Ifc_TransformationValueChanged);
      initialFormContainer.TransformationClosed += new EventHandler<DialogResult>(Ifc_TransformationClosed);
      initialFormContainer.Location = new Point(Location.X + Padding.Left, Location.Y + HeaderPanel.Height);
      initialFormContainer.Height = DisplayRectangle.Height - HeaderPanel.Height;
      initialFormContainer.Width = DisplayRectangle.Width;
      DisableMainForm();
      UpdateChildFormOffset();
      initialFormContainer.PrepareForm(InitialFormType.iftZOffset, WindowLocationType.Right);
      // Keeps each selected model's Z offset from before the edit, keyed by model. It is passed
      // along with the printer settings.
      initialOffset = new Dictionary<STL, float>();
      foreach (STL stl in stlComposer1.SelectedSTLs)
      {
        initialOffset.Add(stl, stl.ZOffset);
      }

      initialFormContainer.SetZOffset(initialOffset, printerSettings);
      initialFormContainer.Show(this);
      initialFormContainer.ShowChildForm();
    }

    /// <summary>
    /// Each call flips the global flag, so two calls leave it as it was.
    /// </summary>
    private void EnableDisableModeFlatRotate()
    {
      Global.modeFlateRotate = !Global.modeFlateRotate;
    }

    /// <summary>
    /// Mirror snapshots include the triangles themselves, because a mirror reset rebuilds the
    /// models' triangle lists from initialTrianglesList.
    /// </summary>
    private void ShowMirrorForm()
    {
      if (childForm != null)
      {
        return;
      }

      InitialFormContainer initialFormContainer = new InitialFormContainer();
      childForm = initialFormContainer;
      initialFormContainer.FormClosed += new FormClosedEventHandler(Ifc_FormClosed);
      initialFormContainer.Move += new EventHandler(Ifc_Move);
      initialFormContainer.TransformationClosed += new EventHandler<DialogResult>(Ifc_TransformationClosed);
      initialFormContainer.TransformationAxisChanged += new EventHandler<TransformationAxis>(Ifc_TransformationAxisChanged);
      initialFormContainer.TransformationReset += new EventHandler(Ifc_TransformationReset);
      initialFormContainer.Location = new Point(Location.X + Padding.Left, Location.Y + HeaderPanel.Height);
      initialFormContainer.Height = DisplayRectangle.Height - HeaderPanel.Height;
      initialFormContainer.Width = DisplayRectangle.Width;
      DisableMainForm();
      UpdateChildFormOffset();
      initialFormContainer.PrepareForm(InitialFormType.iftMirror, WindowLocationType.Right);
      initialFormContainer.Show(this);
      initialFormContainer.ShowChildForm();
      initialTrans = new Dictionary<STL, OpenTK.Matrix4>();
      initialPosition = new Dictionary<STL, OpenTK.Vector3>();
      initialTrianglesList = new Dictionary<STL, Dictionary<int, List<STLTriangle>>>();
      // Cleared at the start of each mirror session and again on a mirror reset.
      reallyMirrored = false;
      foreach (STL stl in stlComposer1.SelectedSTLs)
      {
        initialTrans.Add(stl, stl.trans);
        initialPosition.Add(stl, new OpenTK.Vector3(stl.Position.x, stl.Position.y, stl.Position.z));
        // Each triangle goes through the STLTriangle constructor into new lists, so the snapshot
        // holds its own list and triangle objects rather than the model's.
        Dictionary<int, List<STLTriangle>> dictionary = stl.listBySurface.ToDictionary((KeyValuePair<int, List<STLTriangle>> entry) => entry.Key, (KeyValuePair<int, List<STLTriangle>> entry) => (from o in entry.Value
                                                                                                                                                                                                      select new STLTriangle(o)).ToList<STLTriangle>());
        initialTrianglesList.Add(stl, dictionary);
      }
    }

    /// <summary>
    /// Unlike the transformation windows, there is no childForm guard here. The printer list comes
    /// from the combo box items that are PrinterItem.
    /// </summary>
    private void ShowConfigForm()
    {
      cfChildForm = new ConfigurationForm(ConfigFormMode.cfmPrinters, printerTypeCombo.Items.OfType<PrinterItem>().ToList<PrinterItem>(), NetPrintersList, NetPrintersListKey);
      childForm = cfChildForm;
      cfChildForm.UsedPrintersListChanged += new UsedPrintersListChanged(CfChildForm_UsedPrintersListChanged);
      cfChildForm.Move += new EventHandler(Ifc_Move);
      cfChildForm.FormClosed += new FormClosedEventHandler(CF_FormClosed);
      cfChildForm.Location = new Point(Location.X + left_panel.Location.X, Location.Y + left_panel.Location.Y);
      cfChildForm.Width = DisplayRectangle.Width;
      // Caps the height at the main window height minus 70. With a main height of 600, a form 700
      // high is cut to 530, while a form 400 high stays at 400.
      int height = main.Height - 70;
      cfChildForm.Height = ((height > cfChildForm.Height) ? cfChildForm.Height : height);

      // A translucent shadow form covers the display area below the configuration form.
      shadowForm = new STLSliceShadow();
      shadowForm.Move += new EventHandler(Ifc_Move);
      shadowForm.Location = new Point(Location.X + Padding.Left, Location.Y + left_panel.Location.Y + cfChildForm.Height);
      shadowForm.Width = DisplayRectangle.Width;
      shadowForm.Show(this);
      shadowForm.Opacity = 0.5;
      shadowForm.BackgroundImageLayout = ImageLayout.Stretch;
      shadowForm.BackgroundImage = Properties.Resources.test;
      // Remaining height = display height − left panel top − config form height. For example, 800
      // − 60 − 530 gives 210. Values of 2 or less set the shadow's height to 0.
      height = DisplayRectangle.Height - left_panel.Location.Y - cfChildForm.Height;
      shadowForm.Height = ((height <= 2) ? 0 : height);

      shadowForm.SuspendLayout();
      cfChildForm.SuspendLayout();
      // Visibility tests the computed value, so the shadow is hidden only when the remaining
      // height is exactly zero.
      if (height == 0)
      {
        shadowForm.Visible = false;
      }
      else
      {
        shadowForm.Visible = true;
      }

      shadowForm.ResumeLayout();
      cfChildForm.ResumeLayout();
      cfChildForm.Show(this);
      DisableMainForm();
      UpdateChildFormOffset();
      BringToFront();
      // Gives keyboard focus to the configuration form once the main form has been disabled.
      cfChildForm.Select();
    }

    /// <summary>
    /// Checks run in order and the first one to fail shows a message and stops: slicing already
    /// running, content still loading, no printer selected, a model outside the bounds, then low
    /// disk space.
    /// </summary>
    private void ShowSliceConfigForm()
    {
      if (GlobalSlicingManager.Instance.IsBusy())
      {
        MessageBox.Show(Trans.T("MB_ALREADY_TASK_GEN"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }

      if (SetContentThread.IsBusy)
      {
        MessageBox.Show(Trans.T("MB_ALREADY_LOADING_TASK"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }

      PrinterItem printerItem = selectedPrinter;
      if (printerItem == null)
      {
        MessageBox.Show(Trans.T("MB_NO_ACTIVATED_PRINTER"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }

      bool hasOutsideModel = false;
      foreach (STL stl in stlComposer1.cont.models)
      {
        // STLVolume models are skipped, so only ordinary models can block slicing for being
        // outside.
        bool isVolume = stl is STLVolume;
        if (stl.outside && !isVolume)
        {
          hasOutsideModel = true;
          break;
        }
      }

      if (hasOutsideModel)
      {
        MessageBox.Show(Trans.T("MB_STL_WRONG_SIZE"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }

      string pathRoot = Path.GetPathRoot(stl1_filename);
      // The threshold is 524,288,000 bytes (500 × 1024 × 1024), checked on the root of the drive
      // that holds stl1_filename.
      long requiredFreeSpace = 524288000L;
      long totalFreeSpace = GetTotalFreeSpace(pathRoot);
      if (totalFreeSpace < requiredFreeSpace)
      {
        // When space is low the user decides. Yes goes on to slicing and No aborts with nothing
        // changed.
        if (MessageBox.Show(Trans.T("MB_NO_FREE_SPACE_ON_DISK"), Trans.T("MB_WARNING_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
        {
          SaveSTLToSlice(printerItem.Type);
          return;
        }
      }
      else
      {
        SaveSTLToSlice(printerItem.Type);
      }
    }

    /// <summary>
    /// Does nothing when there are no models.
    /// </summary>
    public void SaveSTLToSlice(PrinterType printerType)
    {
      if (stlComposer1.cont.models.Count == 0)
      {
        return;
      }

      // The extremes start at the opposite limits, so the first model that is not a volume sets
      // every bound. If all models are volumes, the bounds stay at these limits and nozzleCode
      // stays 0.
      float xMin = float.MaxValue;
      float yMin = float.MaxValue;
      float zMin = float.MaxValue;
      float xMax = float.MinValue;
      float yMax = float.MinValue;
      float zMax = float.MinValue;
      int nozzleCode = 0;
      foreach (STL stl in stlComposer1.cont.models)
      {
        if (!(stl is STLVolume))
        {
          xMin = Math.Min(xMin, stl.xMinNegativeZ);
          xMax = Math.Max(xMax, stl.xMaxNegativeZ);
          yMin = Math.Min(yMin, stl.yMinNegativeZ);
          yMax = Math.Max(yMax, stl.yMaxNegativeZ);
          zMin = Math.Min(zMin, stl.zMinNegativeZ);
          zMax = Math.Max(zMax, stl.zMaxNegativeZ);
          // Combines the nozzle indices with OR into a bit mask. For example, models with indices
          // 1 and 2 give 3.
          nozzleCode |= stl.NozzleIndex;
        }
      }

      STLInfo info = new STLInfo(nozzleCode, xMax, xMin, yMax, yMin, zMax, zMin);
      bool singleNozzle = !Utils.IsMultiNozzlePrinter(printerType);
      // A single-nozzle printer goes ahead only when the ExtruderCode of the STLInfo built from
      // this mask is 1. Otherwise an error naming the printer type is shown.
      if (singleNozzle && info.ExtruderCode != 1)
      {
        MessageBox.Show(string.Format(Trans.T("MB_PRINTER_SINGLE_COLOR_ERROR"), SkinParams.PrinterTypeString[(int)printerType]), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }

      ShowSTLForm(printerType, info);
    }

    /// <summary>
    /// The slicer form receives the shadow form, a new list of the current model objects, the
    /// bounds info and the presets.
    /// </summary>
    private void ShowSTLForm(PrinterType printerType, STLInfo info)
    {
      shadowForm = new STLSliceShadow();
      shadowForm.Move += new EventHandler(Ifc_Move);
      stlSlicerXPROForm = new STLSlicerParent(shadowForm, printerType, stlComposer1.cont.models.Cast<STL>().ToList<STL>(), info, PresetsStorage);
      childForm = stlSlicerXPROForm;
      stlSlicerXPROForm.Move += new EventHandler(Ifc_Move);
      stlSlicerXPROForm.StartSlicing += new EventHandler(StlForm_StartSlicing);
      stlSlicerXPROForm.FormClosing += new FormClosingEventHandler(StlSlicerXPROForm_FormClosing);
      stlSlicerXPROForm.FormClosed += new FormClosedEventHandler(StlForm_FormClosed);
      stlSlicerXPROForm.Location = new Point(Location.X + left_panel.Location.X, Location.Y + left_panel.Location.Y);
      stlSlicerXPROForm.Width = DisplayRectangle.Width;
      // The slicer form has a fixed height of 467, and the shadow fills the display below it using
      // the same height rule as the configuration form.
      stlSlicerXPROForm.Height = 467;
      shadowForm.Location = new Point(Location.X, Location.Y + left_panel.Location.Y + stlSlicerXPROForm.Height);
      shadowForm.Width = DisplayRectangle.Width;
      shadowForm.Show(this);
      shadowForm.Opacity = 0.5;
      shadowForm.BackgroundImageLayout = ImageLayout.Stretch;
      shadowForm.BackgroundImage = Properties.Resources.test;
      int shadowHeight = DisplayRectangle.Height - left_panel.Location.Y - stlSlicerXPROForm.Height;
      shadowForm.Height = ((shadowHeight <= 2) ? 0 : shadowHeight);
      stlSlicerXPROForm.SetSliceMode();
      stlSlicerXPROForm.Show(this);
      DisableMainForm();
      UpdateChildFormOffset();
      BringToFront();
      stlSlicerXPROForm.Select();
    }

    /// <summary>
    /// As an async void event handler, it resumes after each await on the WinForms synchronization
    /// context. Reading .Result after the await does not block, because the task has already
    /// finished.
    /// </summary>
    private async void StlSliceClass_ReadyForAdviceOrPolling(object sender, EventArgs e)
    {
      if (GlobalAccountManager.Instance.NetworkServicesEnabled)
      {
        // Uses the part of the active translation's short file name before the first dot, so
        // "de.txt" gives "de". When no translation is active it uses "en".
        string language = ((trans.active == null) ? "en" : trans.active.fileshort.Split('.')[0]);
        Task<ValueTuple<WebApiConnectionResult, CustomerPolling.DataContracts.PollingHeaderDto[]>> pollingListResult = GlobalAccountManager.Instance.GetPollingListAsync(language);
        await pollingListResult;
        WebApiConnectionResult listResult = pollingListResult.Result.Item1;
        if (listResult == WebApiConnectionResult.Ok)
        {
          CustomerPolling.DataContracts.PollingHeaderDto[] pollingHeaders = pollingListResult.Result.Item2;
          // An empty poll list falls back to the advice form, if advice is allowed. Otherwise only
          // the first header's poll is fetched and shown.
          if (pollingHeaders.Length == 0)
          {
            if (GlobalAccountManager.Instance.AllowAdviceService)
            {
              ShowAdviceForm();
            }
          }
          else
          {
            Task<ValueTuple<WebApiConnectionResult, CustomerPolling.DataContracts.PollingDto>> pollingResult = GlobalAccountManager.Instance.GetPollingInfoAsync(pollingHeaders[0].Id.ToString());
            await pollingResult;
            WebApiConnectionResult infoResult = pollingResult.Result.Item1;
            if (infoResult == WebApiConnectionResult.Ok)
            {
              ShowPollingForm(pollingResult.Result.Item2);
            }
            else
            {
              // A failed detail fetch is only logged at debug level, and the user sees nothing.
              Main.logger.Debug<WebApiConnectionResult>("GetPollingInfoAsync: {0}", infoResult);
            }
          }
        }
        else
        {
          Main.logger.Debug<WebApiConnectionResult>("GetPollingListAsyncError: {0}", listResult);
        }
      }
      else if (GlobalAccountManager.Instance.AllowAdviceService)
      {
        ShowAdviceForm();
      }
    }

    /// <summary>
    /// Replaces the slice button with the cancel button while slicing runs.
    /// </summary>
    private void StlForm_StartSlicing(object sender, EventArgs e)
    {
      stlComposer1.buttonSlice.Visible = false;
      stlComposer1.cancelButton.Visible = true;
    }

    /// <summary>
    /// Refreshes the node tree and sets updateCuts before UpdateChanges, so the 3D view redraws its
    /// cuts.
    /// </summary>
    private void StlSlicerXPROForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      stlComposer1.UpdateNodesTree();
      threedview.updateCuts = true;
      threedview.UpdateChanges();
    }

    /// <summary>
    /// Clears childForm and shadowForm after closing the shadow, so the next Show request gets past
    /// its guard.
    /// </summary>
    private void StlForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      EnableMainForm();
      shadowForm.Close();
      childForm = null;
      shadowForm = null;
      BringToFront();
    }

    /// <summary>
    /// The sender's Tag carries the InitialFormType of the window. A null Tag makes reset do
    /// nothing. Types other than scale, rotate and mirror skip straight to the view refresh at the
    /// end.
    /// </summary>
    private void Ifc_TransformationReset(object sender, EventArgs e)
    {
      Control control = sender as Control;
      if (control.Tag == null)
      {
        return;
      }

      InitialFormType initialFormType = (InitialFormType)control.Tag;
      if (initialFormType != InitialFormType.iftScale)
      {
        if (initialFormType != InitialFormType.iftRotate)
        {
          if (initialFormType == InitialFormType.iftMirror)
          {
            // Each reset copies the triangles out of the snapshot again, so the snapshot stays
            // untouched and reset can be used more than once.
            reallyMirrored = false;
            foreach (STL stl in stlComposer1.SelectedSTLs)
            {
              stl.listBySurface = initialTrianglesList[stl].ToDictionary((KeyValuePair<int, List<STLTriangle>> entry) => entry.Key, (KeyValuePair<int, List<STLTriangle>> entry) => (from o in entry.Value
                                                                                                                                                                                                                select new STLTriangle(o)).ToList<STLTriangle>());
              // Rebuilds the flat triangle list by joining the per-surface lists in the
              // dictionary's enumeration order.
              stl.list = (from x in stl.listBySurface.Values
                          from y in x
                          select y).ToList<STLTriangle>();
              stl.Position = new Coord3D(initialPosition[stl]);
              stl.trans = initialTrans[stl];
              // Regenerates the view from the restored triangles, then updates the composer's
              // state for the model.
              stl.ForceViewRegeneration();
              stlComposer1.updateSTLState(stl, true);
            }

            Transformation = TransformationAxis.None;
          }
        }
        else
        {
          Dictionary<STL, Coord3D> dictionary = new Dictionary<STL, Coord3D>();
          foreach (STL stl2 in stlComposer1.SelectedSTLs)
          {
            stl2.Position = new Coord3D(initialPosition[stl2]);
            // Restores both the model's matrix and currentTrans to the initial matrix, which
            // undoes any rebasing done by Ifc_TransformationReinit.
            stl2.trans = (currentTrans[stl2] = initialTrans[stl2]);
            stl2.Rotation = new Coord3D(0f, 0f, 0f);
            stlComposer1.updateSTLState(stl2, true);
            dictionary.Add(stl2, stl2.Rotation);
          }

          (control as RotateControl).SetInitialTransformation(dictionary);
        }
      }
      else
      {
        Dictionary<STL, Coord3D> dictionary2 = new Dictionary<STL, Coord3D>();
        Dictionary<STL, Coord3D> dictionary3 = new Dictionary<STL, Coord3D>();
        foreach (STL stl3 in stlComposer1.SelectedSTLs)
        {
          stl3.Position = new Coord3D(initialPosition[stl3]);
          stl3.trans = (currentTrans[stl3] = initialTrans[stl3]);
          stl3.Scale = new Coord3D(1f, 1f, 1f);
          stlComposer1.updateSTLState(stl3, true);
          dictionary2.Add(stl3, stl3.Scale);
          // Sizes come from the bounding box after the state update. For example, xMin 0 and xMax
          // 20 give a width of 20.
          dictionary3.Add(stl3, new Coord3D(stl3.xMax - stl3.xMin, stl3.yMax - stl3.yMin, stl3.zMax - stl3.zMin));
        }

        (control as ScaleControl).SetInitialTransformation(dictionary2, dictionary3);
      }

      // Every branch ends here, refreshing the 3D view and the dimensions shown for the models.
      threedview.UpdateChanges();
      stlComposer1.UpdateSTLDimensions();
    }
  }
}
