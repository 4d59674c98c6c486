/*
 * Partial part of a user control that shows one networked printer's connection, nozzles, current
 * task, print lists and speed presets, with all values read from currentPNC. translate() rewrites
 * every caption and tooltip through Trans.T and picks the Series 2 text keys when the printer type
 * calls for them. ShowPrinterSettings() copies printer state into the controls and sets the
 * taskReadyToStart and paused fields. pauseButton_Click reads those fields to decide whether to
 * raise the start, resume or pause event, so the button acts on the state left by the latest
 * ShowPrinterSettings call. The other handlers rebuild the task panel for the chosen print list,
 * raise create or rename events from the editable list combo box, and load speed values for a
 * chosen preset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.Properties;
using TaskBuilder.ViewResources;
using TaskBuilder.view.utils;


namespace TaskBuilder.view.utils
{
  public partial class PrintListPanel_V2 : UserControl
  {
    /// <summary>
    /// Rewrites captions, tooltips and combo box entries in the current language, so it can run
    /// again after a language switch. It reads currentPNC, so a printer object must already be
    /// assigned.
    /// </summary>
    public void translate()
    {
      this.plpToolTip.SetToolTip((Control) this.printTaskPresetsButton, Trans.T("TT_PRESET_BUTTON"));
      this.plpToolTip.SetToolTip((Control) this.presetsComboBox0, Trans.T("TT_PRESET_COMBOBOX"));
      this.plpToolTip.SetToolTip((Control) this.presetsComboBox1, Trans.T("TT_PRESET_COMBOBOX"));

      // Series 2 printers use separate tooltip keys ending in _S2. Each label and the value
      // control next to it get the same text, for both the first (0) and second (1) set of preset
      // controls.
      if (Utils.IsSeries2(this.currentPNC.Printer.Type))
      {
        this.plpToolTip.SetToolTip((Control) this.perimsLabel0, Trans.T("TT_PRESET_PERIMS_VALUE_S2"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.perimetersValue0, Trans.T("TT_PRESET_PERIMS_VALUE_S2"));
        this.plpToolTip.SetToolTip((Control) this.loopsLabel0, Trans.T("TT_PRESET_LOOPS_VALUE_S2"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.loopsValue0, Trans.T("TT_PRESET_LOOPS_VALUE_S2"));
        this.plpToolTip.SetToolTip((Control) this.supportLabel0, Trans.T("TT_PRESET_SUPPORT_VALUE_S2"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.supportValue0, Trans.T("TT_PRESET_SUPPORT_VALUE_S2"));
        this.plpToolTip.SetToolTip((Control) this.supportInterfaceLabel0, Trans.T("TT_PRESET_SUPPORT_INTERFACE_VALUE_S2"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.supportInterfaceValue0, Trans.T("TT_PRESET_SUPPORT_INTERFACE_VALUE_S2"));
        this.plpToolTip.SetToolTip((Control) this.infillLabel0, Trans.T("TT_PRESET_INFILL_VALUE_S2"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.infillValue0, Trans.T("TT_PRESET_INFILL_VALUE_S2"));

        this.plpToolTip.SetToolTip((Control) this.perimsLabel1, Trans.T("TT_PRESET_PERIMS_VALUE_S2"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.perimetersValue1, Trans.T("TT_PRESET_PERIMS_VALUE_S2"));
        this.plpToolTip.SetToolTip((Control) this.loopsLabel1, Trans.T("TT_PRESET_LOOPS_VALUE_S2"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.loopsValue1, Trans.T("TT_PRESET_LOOPS_VALUE_S2"));
        this.plpToolTip.SetToolTip((Control) this.supportLabel1, Trans.T("TT_PRESET_SUPPORT_VALUE_S2"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.supportValue1, Trans.T("TT_PRESET_SUPPORT_VALUE_S2"));
        this.plpToolTip.SetToolTip((Control) this.supportInterfaceLabel1, Trans.T("TT_PRESET_SUPPORT_INTERFACE_VALUE_S2"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.supportInterfaceValue1, Trans.T("TT_PRESET_SUPPORT_INTERFACE_VALUE_S2"));
        this.plpToolTip.SetToolTip((Control) this.infillLabel1, Trans.T("TT_PRESET_INFILL_VALUE_S2"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.infillValue1, Trans.T("TT_PRESET_INFILL_VALUE_S2"));
      }
      else
      {
        this.plpToolTip.SetToolTip((Control) this.perimsLabel0, Trans.T("TT_PRESET_PERIMS_VALUE"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.perimetersValue0, Trans.T("TT_PRESET_PERIMS_VALUE"));
        this.plpToolTip.SetToolTip((Control) this.loopsLabel0, Trans.T("TT_PRESET_LOOPS_VALUE"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.loopsValue0, Trans.T("TT_PRESET_LOOPS_VALUE"));
        this.plpToolTip.SetToolTip((Control) this.supportLabel0, Trans.T("TT_PRESET_SUPPORT_VALUE"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.supportValue0, Trans.T("TT_PRESET_SUPPORT_VALUE"));
        this.plpToolTip.SetToolTip((Control) this.supportInterfaceLabel0, Trans.T("TT_PRESET_SUPPORT_INTERFACE_VALUE"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.supportInterfaceValue0, Trans.T("TT_PRESET_SUPPORT_INTERFACE_VALUE"));
        this.plpToolTip.SetToolTip((Control) this.infillLabel0, Trans.T("TT_PRESET_INFILL_VALUE"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.infillValue0, Trans.T("TT_PRESET_INFILL_VALUE"));

        this.plpToolTip.SetToolTip((Control) this.perimsLabel1, Trans.T("TT_PRESET_PERIMS_VALUE"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.perimetersValue1, Trans.T("TT_PRESET_PERIMS_VALUE"));
        this.plpToolTip.SetToolTip((Control) this.loopsLabel1, Trans.T("TT_PRESET_LOOPS_VALUE"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.loopsValue1, Trans.T("TT_PRESET_LOOPS_VALUE"));
        this.plpToolTip.SetToolTip((Control) this.supportLabel1, Trans.T("TT_PRESET_SUPPORT_VALUE"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.supportValue1, Trans.T("TT_PRESET_SUPPORT_VALUE"));
        this.plpToolTip.SetToolTip((Control) this.supportInterfaceLabel1, Trans.T("TT_PRESET_SUPPORT_INTERFACE_VALUE"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.supportInterfaceValue1, Trans.T("TT_PRESET_SUPPORT_INTERFACE_VALUE"));
        this.plpToolTip.SetToolTip((Control) this.infillLabel1, Trans.T("TT_PRESET_INFILL_VALUE"));
        Tooltip2.SetToolTipAll(this.plpToolTip, this.infillValue1, Trans.T("TT_PRESET_INFILL_VALUE"));
      }

      this.plpToolTip.SetToolTip((Control) this.printListButton, Trans.T("TT_PRINTLIST_BUTTON"));

      // The preheat caption names the action the button offers. This switch only seeds the text,
      // and ShowPrinterSettings sets the final caption from the live state.
      switch (this.currentPNC.PreheatState)
      {
        case PreheatState.Disabled:
          this.preheatButton.Text = Trans.T("B_PREHEAT_ON");
          break;
        case PreheatState.On:
          this.preheatButton.Text = Trans.T("B_PREHEAT_ON");
          break;
        case PreheatState.Off:
          this.preheatButton.Text = Trans.T("B_PREHEAT_OFF");
          break;
      }

      this.plpToolTip.SetToolTip((Control) this.preheatButton, Trans.T("TT_PREHEAT"));
      this.manageTab.Text = Trans.T("CMBX_PRINTER_MANAGE");
      this.printlistsTab.Text = Trans.T("CMBX_PRINTER_PRINTLISTS");
      this.profilesTab.Text = Trans.T("CMBX_PRINTER_PROFILES");
      this.localStorageLabel.Text = Trans.T("B_TASKS_BASE_HEADER");
      this.noConnectionLabel.Text = Trans.T("L_NO_CONNECTION");
      this.leftLabel.Text = Trans.T("L_TASK_TIME_LEFT");
      // The bed temperature is formatted with an empty placeholder here and filled with the real
      // reading by ShowPrinterSettings.
      this.bed.Text = string.Format(Trans.T("L_BED_TEMPERATURE"), (object) string.Empty);
      this.eventsListLabel.Text = Trans.T("L_EVENTS_LIST");
      this.modelLabel.Text = Trans.T("L_PRINTER_TYPE");
      this.versionLabel.Text = Trans.T("L_FW_VERSION");
      this.addPLMenuItem.Text = Trans.T("CMS_ADD_PL");
      this.renamePLMenuItem.Text = Trans.T("CMS_RENAME_PL");
      this.deletePLMenuItem.Text = Trans.T("CMS_DELETE_PL");
      this.addProfileToLocalStorage.Text = Trans.T("CMS_ADD_PROFILE");
      this.renameProfile.Text = Trans.T("CMS_RENAME_PROFILE");
      this.deleteProfile.Text = Trans.T("CMS_DELETE_PROFILE");
      this.fileName.Text = string.Format(Trans.T("L_NET_PRINTER_PRINT_NEW"), (object) string.Empty);
      this.resetListToolStripMenuItem.Text = Trans.T("CMTS_PRINTLIST_RESET");

      this.clearErrorsToolStripMenuItem.Text = Trans.T("CMTS_PRINTLIST_ERRORS_CLEAR");

      if (Utils.IsSeries2(this.currentPNC.Printer.Type))
      {
        // Profile tree repainting is suspended while both root group captions change, and resumed
        // once both are done.
        this.printerProfiles.SuspendUpdate();

        // Either root group node may be absent, so each one is checked for null before its first
        // sub-item caption is translated.
        if (this.rootGroupNodes[ProfileType.ptFactory] != null)
          this.rootGroupNodes[ProfileType.ptFactory].SubItems[0].Text = Trans.T(this.rootGroupNames[ProfileType.ptFactory]);
        if (this.rootGroupNodes[ProfileType.ptUser] != null)
          this.rootGroupNodes[ProfileType.ptUser].SubItems[0].Text = Trans.T(this.rootGroupNames[ProfileType.ptUser]);

        this.printerProfiles.ResumeUpdate();

        this.perimsLabel0.Text = Trans.T("L_PRINTER_PRESETS_PERIMS_SPEED_S2");
        this.loopsLabel0.Text = Trans.T("L_PRINTER_PRESETS_LOOPS_SPEED_S2");
        this.infillLabel0.Text = Trans.T("L_PRINTER_PRESETS_INFILL_SPEED_S2");
        this.supportLabel0.Text = Trans.T("L_PRINTER_PRESETS_SUPPORT_SPEED_S2");
        this.supportInterfaceLabel0.Text = Trans.T("L_PRINTER_PRESETS_SUPPORT_INTERFACE_SPEED_S2");

        this.perimsLabel1.Text = Trans.T("L_PRINTER_PRESETS_PERIMS_SPEED_S2");
        this.loopsLabel1.Text = Trans.T("L_PRINTER_PRESETS_LOOPS_SPEED_S2");
        this.infillLabel1.Text = Trans.T("L_PRINTER_PRESETS_INFILL_SPEED_S2");
        this.supportLabel1.Text = Trans.T("L_PRINTER_PRESETS_SUPPORT_SPEED_S2");
        this.supportInterfaceLabel1.Text = Trans.T("L_PRINTER_PRESETS_SUPPORT_INTERFACE_SPEED_S2");
      }
      else
      {
        this.perimsLabel0.Text = Trans.T("L_PRINTER_PRESETS_PERIMS_SPEED");
        this.loopsLabel0.Text = Trans.T("L_PRINTER_PRESETS_LOOPS_SPEED");
        this.infillLabel0.Text = Trans.T("L_PRINTER_PRESETS_INFILL_SPEED");
        this.supportLabel0.Text = Trans.T("L_PRINTER_PRESETS_SUPPORT_SPEED");
        this.supportInterfaceLabel0.Text = Trans.T("L_PRINTER_PRESETS_SUPPORT_INTERFACE_SPEED");

        this.perimsLabel1.Text = Trans.T("L_PRINTER_PRESETS_PERIMS_SPEED");
        this.loopsLabel1.Text = Trans.T("L_PRINTER_PRESETS_LOOPS_SPEED");
        this.infillLabel1.Text = Trans.T("L_PRINTER_PRESETS_INFILL_SPEED");
        this.supportLabel1.Text = Trans.T("L_PRINTER_PRESETS_SUPPORT_SPEED");
        this.supportInterfaceLabel1.Text = Trans.T("L_PRINTER_PRESETS_SUPPORT_INTERFACE_SPEED");
      }

      // The unit suffix shown after each speed value is the same for all ten value controls,
      // whatever the printer series.
      this.perimetersValue0.FixedText = Trans.T("L_TASK_SHORT_SPEED_UNIT");
      this.loopsValue0.FixedText = Trans.T("L_TASK_SHORT_SPEED_UNIT");
      this.infillValue0.FixedText = Trans.T("L_TASK_SHORT_SPEED_UNIT");
      this.supportValue0.FixedText = Trans.T("L_TASK_SHORT_SPEED_UNIT");
      this.supportInterfaceValue0.FixedText = Trans.T("L_TASK_SHORT_SPEED_UNIT");

      this.perimetersValue1.FixedText = Trans.T("L_TASK_SHORT_SPEED_UNIT");
      this.loopsValue1.FixedText = Trans.T("L_TASK_SHORT_SPEED_UNIT");
      this.infillValue1.FixedText = Trans.T("L_TASK_SHORT_SPEED_UNIT");
      this.supportValue1.FixedText = Trans.T("L_TASK_SHORT_SPEED_UNIT");
      this.supportInterfaceValue1.FixedText = Trans.T("L_TASK_SHORT_SPEED_UNIT");

      // Вывод списка пресетов для первого профиля печати
      this.presetsComboBox0.SelectedIndexChanged -= new EventHandler(this.presetsComboBox0_SelectedIndexChanged);
      // Putting each entry back into its own slot makes the combo box redraw it, so its ToString
      // text shows in the new language. Selection events are detached around the loop so this
      // refresh does not act like a user picking a preset.
      for (int i = 0; i < this.presetsComboBox0.Items.Count; i++)
      {
        Object currentItem = this.presetsComboBox0.Items[i];
        this.presetsComboBox0.Items[i] = currentItem;
        // Setting the selected entry again keeps the selection after its slot has been replaced.
        if (this.presetsComboBox0.SelectedItem == currentItem)
        {
          this.presetsComboBox0.SelectedItem = currentItem;
        }
      }
      this.presetsComboBox0.SelectedIndexChanged += new EventHandler(this.presetsComboBox0_SelectedIndexChanged);

      // Вывод списка пресетов для второго профиля печати
      this.presetsComboBox1.SelectedIndexChanged -= new EventHandler(this.presetsComboBox1_SelectedIndexChanged);
      for (int i = 0; i < this.presetsComboBox1.Items.Count; i++)
      {
        Object currentItem = this.presetsComboBox1.Items[i];
        this.presetsComboBox1.Items[i] = currentItem;
        if (this.presetsComboBox1.SelectedItem == currentItem)
        {
          this.presetsComboBox1.SelectedItem = currentItem;
        }
      }
      this.presetsComboBox1.SelectedIndexChanged += new EventHandler(this.presetsComboBox1_SelectedIndexChanged);

      // With the presets panel open the button shows only a short title. When it is closed the
      // button shows the chosen preset names, two of them on multi-nozzle printers and one
      // otherwise.
      if (this.printTaskPresetsMainPanel.Visible)
      {
        this.printTaskPresetsButton.Text = Trans.T("L_PRINTER_PRESETS");
      }
      else
      {
        if (Utils.IsMultiNozzlePrinter(this.currentPNC.Type))
        {
          this.printTaskPresetsButton.Text = string.Format(Trans.T("L_PRINTER_PRESETS_LONG_2"), speedPresetParams[0].ToString(), speedPresetParams[1].ToString());
        }
        else
        {
          this.printTaskPresetsButton.Text = string.Format(Trans.T("L_PRINTER_PRESETS_LONG_1"), speedPresetParams[0].ToString());
        }
      }

      this.printListsLabel.Text = Trans.T("L_PRINTER_PRINTLISTS");

      // Same refresh as for the preset combo boxes, with the print-list selection handler detached
      // so the task panel is not rebuilt.
      this.printListsComboBox.SelectedIndexChanged -= new EventHandler(this.printListsComboBox_SelectedIndexChanged);
      for (int i = 0; i < this.printListsComboBox.Items.Count; i++)
      {
        PrintListItem currentItem = this.printListsComboBox.Items[i] as PrintListItem;
        this.printListsComboBox.Items[i] = currentItem;
        if (this.printListsComboBox.SelectedItem == currentItem)
        {
          this.printListsComboBox.SelectedItem = currentItem;
        }
      }
      this.printListsComboBox.SelectedIndexChanged += new EventHandler(this.printListsComboBox_SelectedIndexChanged);
    }

    /// <summary>
    /// Refreshes every printer-state control from currentPNC, wrapped in SuspendLayout/ResumeLayout
    /// so the many changes cause a single layout pass.
    /// </summary>
    public void ShowPrinterSettings()
    {
      SuspendLayout();
      this.t1.Text = this.currentPNC.T1;
      this.n1Size.Text = this.currentPNC.N1Size;
      this.n1Material.Text = this.currentPNC.N1Material;

      // The chamber temperature is written only for Series 2 printers, and the second nozzle
      // fields only for multi-nozzle printers. Otherwise those controls keep their earlier text.
      if (Utils.IsSeries2(this.currentPNC.Type))
      {
        this.chamber.Text = String.Format(Trans.T("L_CHAMBER_TEMPERATURE"), this.currentPNC.Chamber);
      }

      if (Utils.IsMultiNozzlePrinter(this.currentPNC.Type))
      {
        this.t2.Text = this.currentPNC.T2;
        this.n2Size.Text = this.currentPNC.N2Size;
        this.n2Material.Text = this.currentPNC.N2Material;
      }

      // When preheat is disabled the button is hidden and the nozzle panel shrinks from 122 to 98
      // pixels to close the gap the button leaves.
      if (currentPNC.PreheatState == PreheatState.Disabled)
      {
        this.preheatButton.Visible = false;
        this.nozzlesPanel.Height = 98;
      }
      else
      {
        this.preheatButton.Visible = true;
        this.nozzlesPanel.Height = 122;

        if (this.currentPNC.ConnectionState)
        {
          // Turning preheat on is only offered while the printer waits with status
          // npsWaitNewTaskReady. In the Off state with any other status the button stays greyed.
          // Turning preheat off is always allowed while connected.
          if (this.currentPNC.PreheatState == PreheatState.Off &&
              this.currentPNC.Status != NetPrinterStatus.npsWaitNewTaskReady)
          {
            this.preheatButton.ForeColor = Color.White;
            this.preheatButton.Enabled = false;
          }
          else
          {
            this.preheatButton.Enabled = true;
            // The caption is the opposite of the current state. For example, with preheat On the
            // button reads as the "off" action.
            switch (this.currentPNC.PreheatState)
            {
              case PreheatState.On:
                this.preheatButton.Text = Trans.T("B_PREHEAT_OFF");
                // The image and colour are left alone while the pointer is over the button, so a
                // refresh does not overwrite the hover look.
                if (!this.preheatButton.Hovered)
                {
                  this.preheatButton.BackgroundImage = TaskBuilder.Properties.Resources.PreheatOff;
                  this.preheatButton.ForeColor = Color.FromArgb(0x83, 0x93, 0xCA);
                }
                break;
              case PreheatState.Off:
                this.preheatButton.Text = Trans.T("B_PREHEAT_ON");
                if (!this.preheatButton.Hovered)
                {
                  this.preheatButton.BackgroundImage = TaskBuilder.Properties.Resources.PreheatOn;
                  this.preheatButton.ForeColor = Color.White;
                }
                break;
            }
          }
        }
        else
        {
          this.preheatButton.ForeColor = Color.White;
          this.preheatButton.Enabled = false;
        }
      }

      this.progress.Status = this.currentPNC.Status;
      this.fileName.Text = this.currentPNC.FileName;
      // The flag is cleared on every refresh and only the idle branch below can set it again. A
      // stale "start" choice therefore never survives a change of state.
      this.taskReadyToStart = false;
      switch (this.currentPNC.State)
      {
        case NetPrinterState.npstIdle:
          this.paused = false;

          PrinterQueueItem selectedItem = null;

          // The selected task is the first entry of the current list whose IsSelected is true.
          // With no list, or no selected entry, selectedItem stays null and the button is
          // disabled.
          OrderedDictionary taskList = this.GetCurrentTasksList();

          if (taskList != null)
          {
            foreach (DictionaryEntry item in taskList)
            {
              if ((item.Value as PrinterQueueItem).IsSelected)
              {
                selectedItem = item.Value as PrinterQueueItem;
                break;
              }
            }
          }

          // Presets can be edited only when the control runs with a profile manager. While idle,
          // the presets button is re-enabled after a print disabled it.
          if (this.WithProfileManager)
            this.printTaskPresetsButton.Enabled = true;

          if (this.currentPNC.ConnectionState && selectedItem != null)
          {
            // The start mode needs a waiting printer and a task that is uploaded, queued or
            // already printed. For example, status npsWaitNewTask with a pqiPrinterQueueWaiting
            // task shows the start image, and a click then raises OnStartTaskPrinting.
            if ((this.currentPNC.Status == NetPrinterStatus.npsWaitNewTask ||
                this.currentPNC.Status == NetPrinterStatus.npsWaitNewTaskReady) &&
               (selectedItem.TaskState == PQIStateType.pqiTFTPUploadingReadyToPrint ||
                selectedItem.TaskState == PQIStateType.pqiPrinterQueueWaiting ||
                selectedItem.TaskState == PQIStateType.pqiPrinterQueuePrinted))
            {
              this.pauseButton.Image = TaskBuilder.Properties.Resources.NetStartButtonOn;
              this.pauseButton.Enabled = true;
              this.taskReadyToStart = true;
              this.plpToolTip.SetToolTip((Control) this.pauseButton, Trans.T("TT_START_TASK"));
            }
            else
            {
              this.pauseButton.Image = TaskBuilder.Properties.Resources.NetPauseButtonOff;
              this.pauseButton.Enabled = false;
              this.plpToolTip.SetToolTip((Control) this.pauseButton, string.Empty);
            }
          }
          else
          {
            this.pauseButton.Image = TaskBuilder.Properties.Resources.NetPauseButtonOff;
            this.pauseButton.Enabled = false;
            this.plpToolTip.SetToolTip((Control) this.pauseButton, string.Empty);
          }
          break;
        case NetPrinterState.npstPaused:
          this.paused = true;
          // While paused, the resume image is shown, and pauseButton_Click takes the resume branch
          // because paused is true.
          this.fileName.Text = string.Format(Trans.T("L_NET_PRINTER_PRINT_NEW"), (object) this.currentPNC.FileName);
          this.pauseButton.Image = TaskBuilder.Properties.Resources.NetStartButtonOn;
          this.pauseButton.Enabled = true;
          if (this.WithProfileManager && !this.printTaskPresetsButton.Enabled)
            this.printTaskPresetsButton.Enabled = true;
          this.plpToolTip.SetToolTip((Control) this.pauseButton, Trans.T("TT_RESUME_TASK"));
          break;
        case NetPrinterState.npstPrinting:
          this.paused = false;
          if (this.WithProfileManager)
          {
            // Presets cannot be changed during printing, so the panel is closed and its button
            // disabled.
            this.printTaskPresetsMainPanel.Visible = false;
            this.printTaskPresetsButton.Enabled = false;
            // The VisibleChanged handler is called directly because VisibleChanged fires only on
            // an actual change. Calling it here updates the button caption and the events panel
            // even if the panel was already hidden.
            this.printTaskPresetsPanel_VisibleChanged((object) this.printTaskPresetsMainPanel, EventArgs.Empty);
          }

          this.fileName.Text = string.Format(Trans.T("L_NET_PRINTER_PRINT_NEW"), (object) this.currentPNC.FileName);
          this.pauseButton.Image = TaskBuilder.Properties.Resources.NetPauseButtonOn;
          this.pauseButton.Enabled = true;
          this.plpToolTip.SetToolTip((Control) this.pauseButton, Trans.T("TT_SUSPEND_TASK"));
          break;
        case NetPrinterState.npstService:
          this.paused = false;
          this.pauseButton.Image = TaskBuilder.Properties.Resources.NetPauseButtonOff;
          this.pauseButton.Enabled = false;
          this.plpToolTip.SetToolTip((Control) this.pauseButton, string.Empty);
          break;
      }

      // PrinterType.None shows a translated "unknown" text. Any other type indexes
      // SkinParams.PrinterTypeString by its numeric enum value.
      this.model.Text = this.currentPNC.Type == PrinterType.None ? Trans.T("UNKNOWN_PRINTER_TYPE") : SkinParams.PrinterTypeString[(Int32)this.currentPNC.Type];
      this.version.Text = this.currentPNC.Version;
      this.leftTimeLabel.Text = this.currentPNC.TimeLeft;
      this.bed.Text = string.Format(Trans.T("L_BED_TEMPERATURE"), (object) this.currentPNC.Bed);

      EventRecordsListBox errrosBoxLocalCopy = this.errorsBox;
      // The printer's current event records are passed to the events list box on every refresh.
      errrosBoxLocalCopy.AddItems(this.currentPNC.PrinterEvents.ToArray());
      this.printerNameLabel.Text = this.currentPNC.PrinterName;
      this.progress.Progress = this.currentPNC.Progress;

      if (this.currentPNC.ConnectionState)
      {
        this.noConnectionPanel.Visible = false;
        this.nozzlesPanel.Visible = true;

        // The time-left caption and value appear only while printing or paused, and only when the
        // printer sent a non-empty time.
        if (this.currentPNC.State == NetPrinterState.npstPaused || this.currentPNC.State == NetPrinterState.npstPrinting)
        {
          this.leftLabel.Visible = (this.leftTimeLabel.Text != string.Empty);
          this.leftTimeLabel.Visible = (this.leftTimeLabel.Text != string.Empty);
        }
        else
        {
          this.leftLabel.Visible = false;
          this.leftTimeLabel.Visible = false;
        }

        this.fileName.Visible = true;
      }
      else
      {
        // Without a connection the progress is drawn as 0 whatever the printer last reported, and
        // the no-connection panel replaces the nozzle and task details.
        this.progress.Progress = 0;
        this.leftLabel.Visible = false;
        this.leftTimeLabel.Visible = false;
        this.fileName.Visible = false;
        this.nozzlesPanel.Visible = false;
        this.noConnectionPanel.Visible = true;
      }

      ResumeLayout();
    }

    /// <summary>
    /// Each click toggles the presets panel. Its VisibleChanged handler then updates the arrow
    /// image, the caption and the events panel.
    /// </summary>
    private void printTaskPresetsButton_Click(object sender, EventArgs e)
    {
      this.printTaskPresetsMainPanel.Visible = !this.printTaskPresetsMainPanel.Visible;
    }

    /// <summary>
    /// The arrow points up while the panel is open. When it closes, the caption lists the chosen
    /// preset names taken from the combo box texts.
    /// </summary>
    private void printTaskPresetsPanel_VisibleChanged(object sender, EventArgs e)
    {
      if (this.printTaskPresetsMainPanel.Visible)
      {
        this.printTaskPresetsMainPanel.BringToFront();
        this.printTaskPresetsButton.Image = TaskBuilder.Properties.Resources.strelka_vverx;
        this.printTaskPresetsButton.Text = Trans.T("L_PRINTER_PRESETS");
      }
      else
      {
        this.printTaskPresetsButton.Image = TaskBuilder.Properties.Resources.strelka_vniz;
        if (Utils.IsMultiNozzlePrinter(this.currentPNC.Type))
        {
          this.printTaskPresetsButton.Text = string.Format(Trans.T("L_PRINTER_PRESETS_LONG_2"), this.presetsComboBox0.Text, this.presetsComboBox1.Text);
        }
        else
        {
          this.printTaskPresetsButton.Text = string.Format(Trans.T("L_PRINTER_PRESETS_LONG_1"), this.presetsComboBox0.Text);
        }
      }

      // The events panel gives way to the open presets panel when the manage panel is shorter than
      // 735 pixels. For example, at a height of 700 with presets open it is hidden, and at 800 it
      // is shown and brought to the front.
      if (this.printTaskPresetsMainPanel.Visible && this.managePanel.Height < 735)
      {
        this.errorsPanel.Visible = false;
      }
      else
      {
        this.errorsPanel.Visible = true;
        this.errorsPanel.BringToFront();
      }
    }

    /// <summary>
    /// Applies the same 735-pixel rule as the VisibleChanged handler, so resizing shows or hides
    /// the events panel consistently.
    /// </summary>
    private void managePanel_Resize(object sender, EventArgs e)
    {
      if (this.printTaskPresetsMainPanel.Visible && this.managePanel.Height < 735)
      {
        this.errorsPanel.Visible = false;
      }
      else
      {
        this.errorsPanel.Visible = true;
        this.errorsPanel.BringToFront();
      }
    }

    /// <summary>
    /// Start takes priority over resume, which takes priority over pause. The start flag is cleared
    /// before the event is raised, so a second click before the next refresh pauses instead of
    /// starting again.
    /// </summary>
    private void pauseButton_Click(object sender, EventArgs e)
    {
      if (this.taskReadyToStart)
      {
        this.taskReadyToStart = false;
        this.OnStartTaskPrinting();
      }
      else if (this.paused)
      {
        this.OnResumePrintingTask();
      }
      else
      {
        this.OnPausePrintingTask();
      }
    }

    /// <summary>
    /// The hover look is a background image swap, restored on MouseLeave.
    /// </summary>
    private void pauseButton_MouseEnter(object sender, EventArgs e)
    {
      (sender as Button).BackgroundImage = TaskBuilder.Properties.Resources.NetStartPauseButtonHovered;
    }

    private void pauseButton_MouseLeave(object sender, EventArgs e)
    {
      (sender as Button).BackgroundImage = TaskBuilder.Properties.Resources.NetStartPauseButton;
    }

    private void pauseButton_EnabledChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Rebuilds the task panel from queueItemsList for the newly selected print list, keyed by the
    /// list's Guid. Nothing happens when the same list is selected again.
    /// </summary>
    private void printListsComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      PrintListItem item = this.GetSelectedPrintListItem();

      if (this.currentSelectedItem != item)
      {
        // Layout is suspended while the panel is cleared and refilled, and panelSuspended records
        // this for as long as it lasts.
        this.tasksListPanel.SuspendLayout();
        this.panelSuspended = true;
        this.tasksListPanel.Controls.Clear();

        var taskList = ((OrderedDictionary) this.queueItemsList[item.Guid]).Values.OfType<PrinterQueueItem>().ToList();

        if (taskList.Count > 0)
        {
          for (Int32 iItem = 0; iItem < taskList.Count; iItem++)
          {
            PrinterQueueItem queueItem = taskList[iItem];
            // An entry whose Guid equals its ListGuid is kept in the list's dictionary but not
            // shown as a task row.
            if (queueItem.Guid != queueItem.ListGuid)
              this.tasksListPanel.Controls.Add(queueItem);
          }
        }

        // The previous manual task choice is reset, with -1 meaning no index.
        this.userSelection = false;
        this.indexOnUserSelection = -1;

        // For a list that comes from the printer, the change is passed on through
        // OnActivePrintListChanged with SelectionChanging set, and current/previous are not
        // updated here. For a local list, previous and current are updated directly.
        if (item.IsFromPrinter)
        {
          this.SelectionChanging = true;
          this.OnActivePrintListChanged(item);
        }
        else
        {
          this.previousSelectedItem = this.currentSelectedItem;
          this.currentSelectedItem = item;
        }
        this.tasksListPanel.ResumeLayout();
        this.panelSuspended = false;
      }
    }

    /// <summary>
    /// Leaving the combo box cancels any pending create or rename.
    /// </summary>
    private void printListsComboBox_Leave(object sender, EventArgs e)
    {
      this.PrintListEditingState = EditingState.ReadOnly;
    }

    private void printListsComboBox_KeyUp(object sender, KeyEventArgs e)
    {
      // Only the Return key commits the typed name. Every path ends in the read-only state.
      if (e.KeyCode == Keys.Return)
      {
        switch (this.PrintListEditingState)
        {
          case EditingState.Creating:
            // A new name counts as taken if it matches an existing list's name or its displayed
            // text. Only a name that matches neither raises the create event.
            PrintListItem itemCreating = this.printListsComboBox.Items.OfType<PrintListItem>().Where(x => x.PrintListName == this.printListsComboBox.Text || x.ToString() == this.printListsComboBox.Text).FirstOrDefault();
            if (itemCreating == null)
            {
              this.OnPrinterQueueListCreate(this.printListsComboBox.Text);
            }
            else
            {
              // Assigning the selected item to itself puts the combo box text back to that item,
              // discarding the typed name, before the message is shown.
              this.printListsComboBox.SelectedItem = this.printListsComboBox.SelectedItem;
              MessageBox.Show(Trans.T("MB_NET_PL_ALREADY_EXIST"), Trans.T("MB_INFORMATION_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            break;
          case EditingState.Renaming:
            PrintListItem itemToRename = this.printListsComboBox.SelectedItem as PrintListItem;
            // The base list cannot be renamed. Other lists can be renamed only to a name that no
            // list has, checked against PrintListName alone.
            if (!itemToRename.IsBaseList)
            {
              PrintListItem itemRenaming = this.printListsComboBox.Items.OfType<PrintListItem>().Where(x => x.PrintListName == this.printListsComboBox.Text).FirstOrDefault();
              if (itemRenaming == null)
              {
                this.OnPrinterQueueItemRename(itemToRename, this.printListsComboBox.Text);
              }
              else
              {
                this.printListsComboBox.SelectedItem = this.printListsComboBox.SelectedItem;
                MessageBox.Show(Trans.T("MB_NET_PL_ALREADY_EXIST"), Trans.T("MB_INFORMATION_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              }
            }
            else
            {
              this.printListsComboBox.SelectedItem = this.printListsComboBox.SelectedItem;
              MessageBox.Show(Trans.T("MB_BASELIST_RENAME_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            break;
        }

        this.PrintListEditingState = EditingState.ReadOnly;
      }
    }

    /// <summary>
    /// Loads the five speed values of the preset chosen in the first combo box. The ValueChanged
    /// handlers (all five use perimetersValue0_ValueChanged) are detached first so these
    /// assignments are not treated as manual edits.
    /// </summary>
    private void presetsComboBox0_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.perimetersValue0.ValueChanged -= new EventHandler(this.perimetersValue0_ValueChanged);
      this.loopsValue0.ValueChanged -= new EventHandler(this.perimetersValue0_ValueChanged);
      this.supportValue0.ValueChanged -= new EventHandler(this.perimetersValue0_ValueChanged);
      this.supportInterfaceValue0.ValueChanged -= new EventHandler(this.perimetersValue0_ValueChanged);
      this.infillValue0.ValueChanged -= new EventHandler(this.perimetersValue0_ValueChanged);

      // The preset dictionary is picked by a bool key that tells whether the printer is Series 2.
      // Its entries are then matched by the PresetName of the selected item.
      SpeedPresetParamsClass speedPresetParams = Utils.SpeedPresetDictionary[Utils.IsSeries2(this.currentPNC.Type)].Where(x => x.Value.PresetName == (this.presetsComboBox0.SelectedItem as SpeedPresetParamsClass).PresetName).FirstOrDefault().Value;
      this.perimetersValue0.Value = speedPresetParams.PerimsSpeed;
      this.loopsValue0.Value = speedPresetParams.LoopsSpeed;
      this.infillValue0.Value = speedPresetParams.InfillSpeed;
      this.supportValue0.Value = speedPresetParams.SupportSpeed;
      this.supportInterfaceValue0.Value = speedPresetParams.InterfaceSupportSpeed;

      this.perimetersValue0.ValueChanged += new EventHandler(this.perimetersValue0_ValueChanged);
      this.loopsValue0.ValueChanged += new EventHandler(this.perimetersValue0_ValueChanged);
      this.supportValue0.ValueChanged += new EventHandler(this.perimetersValue0_ValueChanged);
      this.supportInterfaceValue0.ValueChanged += new EventHandler(this.perimetersValue0_ValueChanged);
      this.infillValue0.ValueChanged += new EventHandler(this.perimetersValue0_ValueChanged);

      // The reported preset name and slot 0 match the 0 suffix of this first set of controls. The
      // call is made after the handlers are reattached.
      this.UpdatePresetParams(speedPresetParams.PresetName, 0);
    }
  }
}
