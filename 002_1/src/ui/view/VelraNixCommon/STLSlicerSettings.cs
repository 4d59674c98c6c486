/*
 * Partial Windows Forms user control that holds the state and child controls for preparing a
 * slicing job: the chosen preset, printer type, STL list, nozzle choices and one tab object per
 * settings page. Two private properties work as small state machines: assigning a new value
 * reconfigures the preset combo box, or the quality slider and draft/strength selector, while
 * assigning the current value again does nothing. When standard presets are switched off, the
 * slider and selector are reset with their change handlers detached first, so those handlers do
 * not run for the programmatic reset. translate() pushes localized strings from Trans.T into
 * dialog captions, file filters, labels, buttons, menu items and tooltips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using NLog;
using LidorSystems.IntegralUI.Lists;
using TaskBuilder.model;
using TaskBuilder.view.Presets;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.VelraNixBasic;
using TaskBuilder.view.VelraNixPro;
using TaskBuilder.view.VelraNixSemiPro;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixCommon
{
    public partial class STLSlicerSettings : UserControl
    {
        /// <summary>
        /// Last preset the user picked; when a new preset is being created, its name is offered as
        /// the starting text, and while it is null the combo box keeps its current text.
        /// </summary>
        private Preset lastSelectedPreset = null;
        private Stopwatch configDuraction;
        private STLInfo stlInfo = null;
        private PresetsStorage presetsStorage;
        private TreeListViewNode selectedItem = null;
        private bool scrollBarVisible = false;
        private PrinterType printerType;
        private VelraNixBasicTab basicTab;
        private VelraNixSemiProTab semiProTab;
        private VelraNixPrintResolutionTab printResolutionTab;
        private VelraNixSupportTab supportTab;
        private VelraNixInterfaceSupportTab iSupportTab;
        private VelraNixOtherTab otherTab;

        private bool isMultiNozzleType;
        private List<STL> stlList;
        private MeshSurface rootOverrideParams;

        public event EventHandler ControlClosing;
        public event EventHandler<SliceEventArgs> SliceStarting;

        private NozzleType[] GlobalNozzleSizes;

        private TreeListViewNode rootNode;

        /// <summary>
        /// Backing field for PresetsEditingState; writing it directly skips the combo box
        /// reconfiguration that the property setter performs.
        /// </summary>
        private EditingState presetsEditingState;

        private EditingState PresetsEditingState
        {
            get { return presetsEditingState; }
            set
            {
                // Assigning the state the control already has is a no-op, so the combo box text is
                // not reset and SelectAll is not re-run in the middle of an edit.
                if (presetsEditingState != value)
                {
                    presetsEditingState = value;
                    switch (presetsEditingState)
                    {
                        case EditingState.ReadOnly:
                            // Read-only mode makes the combo box non-editable and shows the
                            // selected preset's name, or the translated "new preset" caption when
                            // nothing is selected.
                            presetBox.DropDownStyle = ComboBoxStyle.DropDownList;
                            presetBox.Text = presetBox.SelectedItem == null ? Trans.T("CMBX_NEW_PRESET") : (presetBox.SelectedItem as Preset).Name;
                            break;
                        case EditingState.Creating:
                            // Creating mode makes the box editable and selects all of its text, so
                            // the first keystroke replaces the suggested name.
                            presetBox.DropDownStyle = ComboBoxStyle.DropDown;
                            presetBox.Text = lastSelectedPreset != null ? lastSelectedPreset.Name : presetBox.Text;
                            presetBox.SelectAll();
                            break;
                        case EditingState.Renaming:
                            // Renaming keeps whatever text is shown and only selects it for
                            // overwriting.
                            presetBox.DropDownStyle = ComboBoxStyle.DropDown;
                            presetBox.SelectAll();
                            break;
                        // Any other state is stored without touching the combo box.
                        default:
                            break;
                    }
                }
            }
        }

        private bool standardPresetsActivated;
        private bool StandardPresetsActivated
        {
            get { return standardPresetsActivated; }
            set
            {
                // As with PresetsEditingState, the UI is only touched when the flag actually
                // changes.
                if (standardPresetsActivated != value)
                {
                    standardPresetsActivated = value;

                    if (standardPresetsActivated)
                    {
                        // Turning standard presets on enables the slider and puts the selector on
                        // its left option. The selector's handler is unhooked around the
                        // assignment, so draftStrengthSelector_SelectorChanged does not react to
                        // this programmatic change.
                        qualityBar.Activated = true;
                        draftStrengthSelector.SelectorChanged -= draftStrengthSelector_SelectorChanged;
                        draftStrengthSelector.Selected = DraftStrengthSelectorState.LeftSelected;
                        draftStrengthSelector.SelectorChanged += draftStrengthSelector_SelectorChanged;
                    }
                    else
                    {
                        // Turning standard presets off disables the slider and parks it at 4. Both
                        // value handlers are removed before the write and re-added afterwards in
                        // reverse order, so neither qualityBar_BeforeValueChanged nor
                        // qualityBar_ValueChanged runs for the reset.
                        qualityBar.Activated = false;
                        qualityBar.ValueChanged -= qualityBar_ValueChanged;
                        qualityBar.BeforeValueChanged -= qualityBar_BeforeValueChanged;
                        qualityBar.Value = 4;
                        qualityBar.BeforeValueChanged += qualityBar_BeforeValueChanged;
                        qualityBar.ValueChanged += qualityBar_ValueChanged;
                        // The selector is cleared to no selection with its handler unhooked for
                        // the same reason, and the quality caption is emptied.
                        draftStrengthSelector.SelectorChanged -= draftStrengthSelector_SelectorChanged;
                        draftStrengthSelector.Selected = DraftStrengthSelectorState.NonSelected;
                        draftStrengthSelector.SelectorChanged += draftStrengthSelector_SelectorChanged;
                        currentQualityLabel.Text = string.Empty;
                        // The remembered previous slider value is set to -1 rather than 4, so it
                        // does not match the value just written to the slider.
                        prevQualityBarValue = -1;
                    }
                }
            }
        }
        
        #region UI
        /// <summary>
        /// Child controls of the control; translate() fills in their captions and tooltips.
        /// </summary>
        private ButtonWithCustomAlignmentClass startSliceBtn;
        private Label presetLabel;
        private CustomComboBoxBN presetBox;
        private CustomComboBoxBN settingsType;
        private Label settingsTypeLabel;
        private Background primarySettingsBackground;
        private ToolTip parentToolTip;
        private ButtonWithCustomAlignmentClass closeBtn;
        private Label formCaptionLabel;
        private ButtonWithCustomAlignmentClass printResolutionTabButton;
        private ButtonWithCustomAlignmentClass supportTabButton;
        private ButtonWithCustomAlignmentClass iSupportTabButton;
        private ButtonWithCustomAlignmentClass otherTabButton;
        private Background treeSTLBackground;
        private PanelWithDoubleBuffer quickInfoPanel;
        private PanelWithDoubleBuffer tabContainer;
        private TableLayoutPanel shortListParams;
        private Label simpleInfoNozzle2;
        private Label simpleInfoInfill;
        private Label simpleInfoLineWidth;
        private Label simpleInfoSupport;
        private Label simpleInfoLayerHeight;
        private Label simpleInfoNozzle1;
        private ImageList iconesList;
        private Label soplo2Label;
        private CustomComboBoxBN soplo2Combo;
        private Label soplo1Label;
        private CustomComboBoxBN soplo1Combo;
        private TreeListViewCustomScroll treeSTLObjects;
        private ButtonWithCustomAlignmentClass presetButton;
        private ContextMenuStrip cmsPresetManageButton;
        private ToolStripMenuItem uploadPresetMenuItem;
        private ToolStripMenuItem renamePresetMenuItem;
        private ToolStripMenuItem deletePresetMenuItem;
        private ToolStripMenuItem savePresetMenuItem;
        private SaveFileDialog saveDialog;
        private OpenFileDialog openDialog;
        private ToolStripMenuItem downloadPresetMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private PictureBox pictureBox2;
        private DraftStrengthSelector draftStrengthSelector;
        private HorizontalSlider qualityBar;
        private Label qualityLabel;
        private Label currentQualityLabel;
        private IContainer components;

        /// <summary>
        /// Sets every user-visible string from translation keys, so the texts follow whatever
        /// language Trans.T resolves.
        /// </summary>
        private void translate()
        {
            saveDialog.Title = Trans.T("SD_SAVE_AS_PLGS");
            // Each filter string has two entries, the localized .plgs description paired with
            // *.plgs and the localized all-files description paired with *.*, which gives a dialog
            // with two file-type choices.
            saveDialog.Filter = string.Format("{0}|*.plgs|{1}|*.*", Trans.T("PLGS_FILTER"), Trans.T("ALL_FILES_FILTER"));
            openDialog.Title = Trans.T("SD_OPEN_PLGS");
            openDialog.Filter = string.Format("{0}|*.plgs|{1}|*.*", Trans.T("PLGS_FILTER"), Trans.T("ALL_FILES_FILTER"));


            formCaptionLabel.Text = Trans.T("L_VELRANIX_TASK_PREPARE_CAPTION");
            settingsTypeLabel.Text = Trans.T("L_VELRANIX_TASK_SETTINGS");
            presetLabel.Text = Trans.T("L_VELRANIX_TASK_PRESET");
            soplo1Label.Text = Trans.T("L_VELRANIX_TASK_SELECT_NOZZLE1");
            soplo2Label.Text = Trans.T("L_VELRANIX_TASK_SELECT_NOZZLE2");

            startSliceBtn.Text = Trans.T("B_VELRANIX_TASK_PREPARE");

            printResolutionTabButton.Text = Trans.T("TAB_VELRANIX_PRINT_RESOLUTION");
            supportTabButton.Text = Trans.T("TAB_VELRANIX_SUPPORT");
            iSupportTabButton.Text = Trans.T("TAB_VELRANIX_I_SUPPORT");
            otherTabButton.Text = Trans.T("TAB_VELRANIX_OTHER");

            savePresetMenuItem.Text = Trans.T("CMS_SAVE_PRESET");
            uploadPresetMenuItem.Text = Trans.T("CMS_UPLOAD_PRESET");
            downloadPresetMenuItem.Text = Trans.T("CMS_DOWNLOAD_PRESET");
            renamePresetMenuItem.Text = Trans.T("CMS_RENAME_PRESET");
            deletePresetMenuItem.Text = Trans.T("CMS_DELETE_PRESET");

            qualityLabel.Text = Trans.T("L_VELRANIX_TASK_QUALITY");

            // Each input control and its label get the same tooltip key, so hovering either one
            // shows the same hint.
            parentToolTip.SetToolTip(startSliceBtn, Trans.T("TT_VELRANIX_TASK_PREPARE"));
            parentToolTip.SetToolTip(settingsType, Trans.T("TT_VELRANIX_TASK_SETTINGS"));
            parentToolTip.SetToolTip(settingsTypeLabel, Trans.T("TT_VELRANIX_TASK_SETTINGS"));
            parentToolTip.SetToolTip(soplo1Combo, Trans.T("TT_VELRANIX_TASK_SELECT_NOZZLE1"));
            parentToolTip.SetToolTip(soplo1Label, Trans.T("TT_VELRANIX_TASK_SELECT_NOZZLE1"));
            parentToolTip.SetToolTip(soplo2Combo, Trans.T("TT_VELRANIX_TASK_SELECT_NOZZLE2"));
            parentToolTip.SetToolTip(soplo2Label, Trans.T("TT_VELRANIX_TASK_SELECT_NOZZLE2"));
            parentToolTip.SetToolTip(presetBox, string.Empty);
            parentToolTip.SetToolTip(presetLabel, Trans.T("TT_VELRANIX_TASK_PRESET"));
            parentToolTip.SetToolTip(presetButton, Trans.T("TT_VELRANIX_TASK_PRESET"));
            parentToolTip.SetToolTip(qualityLabel, Trans.T("TT_VELRANIX_TASK_QUALITY"));
            // qualityBar is the only control here whose tooltip goes through
            // Tooltip2.SetToolTipAll rather than parentToolTip.SetToolTip directly.
            Tooltip2.SetToolTipAll(parentToolTip, qualityBar, Trans.T("TT_VELRANIX_TASK_QUALITY"));
            parentToolTip.SetToolTip(currentQualityLabel, Trans.T("TT_VELRANIX_TASK_QUALITY"));

            // The four tab buttons get their own tooltip keys, separate from the TAB_ keys used
            // for their captions.
            parentToolTip.SetToolTip(printResolutionTabButton, Trans.T("TT_VELRANIX_PRINT_RESOLUTION"));
            parentToolTip.SetToolTip(supportTabButton, Trans.T("TT_VELRANIX_SUPPORT"));
            parentToolTip.SetToolTip(iSupportTabButton, Trans.T("TT_VELRANIX_I_SUPPORT"));
            parentToolTip.SetToolTip(otherTabButton, Trans.T("TT_VELRANIX_OTHER"));
        }
        #endregion UI
    }
}
