/*
 * Hosts the G-code task panel: it keeps the visible layer range in step with the numeric box and
 * the main slider, manages the recommended print speed and two filament choices (saved to and
 * loaded from the registry), applies translated texts, and builds a Preset from task parameters.
 * CreatePresetItem turns a TaskParamsClass into a Preset and passes it to
 * UpdatePresetWithNewParams, which rebuilds it on a registry template and derives seam settings.
 * MaxLayer drives ShowMaxLayer, whose setter reads TaskTime, so TaskTime must be assigned before
 * the layer range changes. The filament combos are filled in the constructor before anything
 * selects in them by name. ClearLines resets lines, tree, layer range and preview together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.Presets;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.utils;

namespace TaskBuilder.view
{
    public partial class GCodeEditor : UserControl
    {
        public event EventHandler<TaskParamsClass> ShowTimeCalculationForm;
        /// <summary>
        /// ShowMaxLayer's setter reads TaskTime.TaskParams whenever the value changes, and
        /// translate skips all task-specific texts while this is null.
        /// </summary>
        public PathTimeElapsedClass TaskTime;
        /// <summary>
        /// CancelTimeEstimateCount checks this for null before cancelling, so it may stay
        /// unassigned.
        /// </summary>
        private TimeEstimateThread timeEstimateThread;

        public event ContentChangedEvent contentChangedEvent;

        /// <summary>
        /// Stored as an int but mirrored to the checkbox as a boolean: 0 unchecks it, any nonzero
        /// value (for example 2) checks it.
        /// </summary>
        private int _showMode = 0;
        public int ShowMode
        {
            get
            {
                return this._showMode;
            }
            set
            {
                // Acting only on a real change keeps an assignment of the current mode from
                // calling Changed again.
                if (value != this._showMode)
                {
                    this._showMode = value;
                    this.showMode.Checked = Convert.ToBoolean(this._showMode);
                    Changed();
                }
            }
        }

        /// <summary>
        /// Layer numbers are 1-based; all three start at 1, so an empty task shows the range 1..1.
        /// </summary>
        private int _maxLayer = 1;
        private int _showMinLayer = 1;
        private int _showMaxLayer = 1;

        private int currentLayerVisualMode = -1;
        private int currentModeVisualMode = -1;

        public double printingTime = 0.0;

        public bool autopreview = true;

        public int ShowMinLayer
        {
            get { return _showMinLayer; }
            set
            {
                // Clamps into 1..MaxLayer: with MaxLayer 10, 0 becomes 1 and 15 becomes 10. Unlike
                // ShowMaxLayer, this setter only stores the value; it neither updates a control
                // nor calls Changed.
                if (value < 1)
                    value = 1;
                if (value > _maxLayer)
                    value = MaxLayer;

                if (value != _showMinLayer)
                {
                    _showMinLayer = value;
                }
            }
        }
        public int ShowMaxLayer
        {
            get { return _showMaxLayer; }
            set
            {
                // Same clamping as ShowMinLayer: with MaxLayer 10, -3 becomes 1 and 12 becomes 10.
                if (value < 1)
                    value = 1;
                if (value > _maxLayer)
                    value = MaxLayer;

                if (value != _showMaxLayer)
                {
                    _showMaxLayer = value;
                    // Only the numeric box is updated here; the main slider is set by MaxLayer or
                    // by its own handler.
                    numericShowMaxLayer.Value = _showMaxLayer;
                    // Enabled only when the view is cut below the top layer and the task is either
                    // VelraNixStyle or has a printer type other than None. With 120 layers,
                    // showing 120 disables it; showing 50 enables it if the printer condition
                    // holds.
                    setPauseButton.Enabled = (_showMaxLayer != _maxLayer) &&
                        (TaskTime.TaskParams.VelraNixStyle || (TaskTime.TaskParams.PrinterType != PrinterType.None));
                    Changed();
                }
            }
        }
        public int MaxLayer
        {
            get { return _maxLayer; }
            set
            {
                // On a change, both Maximum values are raised first so the Value assignments that
                // follow stay within the allowed range. ShowMaxLayer is then reset to the full
                // height; for example going from 1 to 200 layers ends with the box, the slider and
                // ShowMaxLayer all at 200. ShowMinLayer is not re-clamped here.
                if (value != _maxLayer)
                {
                    _maxLayer = value;
                    numericShowMaxLayer.Maximum = _maxLayer;
                    Main.main.slider.Maximum = _maxLayer;
                    ShowMaxLayer = _maxLayer;
                    // Set again because ShowMaxLayer's setter does nothing when its value is
                    // unchanged, and it never touches the slider, so both controls are synced
                    // explicitly.
                    numericShowMaxLayer.Value = _showMaxLayer;
                    Main.main.slider.Value = _showMaxLayer;
                }
            }
        }

        public bool FirstLinesLoad { get; set; }
        private bool hiddenModel = false;
        public bool HiddenModel
        {
            get
            {
                return hiddenModel;
            }
            set
            {
                // Unlike ShowMode, this calls Changed on every assignment, even when the value is
                // the same.
                hiddenModel = value;
                Changed();
            }
        }

        private bool collapsed;
        public bool Collapsed
        {
            get
            {
                return collapsed;
            }
            set
            {
                collapsed = value;
                // The checkbox is kept equal to the panel's visibility: collapsed hides the panel
                // and unchecks the box, expanded shows and checks it.
                if (collapsed)
                {
                    materialsPanel.Visible = false;
                    taskRecMaterialsCheckBox.Checked = false;
                }
                else
                {
                    materialsPanel.Visible = true;
                    taskRecMaterialsCheckBox.Checked = true;
                }
            }
        }


        private Point fil1Pos;
        private Point fil2Pos;

        private RecTaskParams taskParams;
        public RecTaskParams TaskParams
        {
            get
            {
                return this.taskParams;
            }
            set
            {
                // Assigning null throws at the next line. When UseRecParams is true, RecSpeed must
                // be a valid index into printSpeedCombo (0..3 after translate), or SelectedIndex
                // throws ArgumentOutOfRangeException.
                this.taskParams = value;
                this.Collapsed = !taskParams.UseRecParams;
                if (taskParams.UseRecParams)
                {
                    printSpeedCombo.SelectedIndex = taskParams.RecSpeed;
                    // Filaments are matched by name; a name absent from the list falls back to the
                    // first item, so the combos must already be filled.
                    if (filament1Combo.Items.IndexOf(taskParams.RecFil1.Name) > -1)
                    {
                        filament1Combo.SelectedIndex = filament1Combo.Items.IndexOf(taskParams.RecFil1.Name);
                    }
                    else
                    {
                        filament1Combo.SelectedIndex = 0;
                    }
                    if (filament2Combo.Items.IndexOf(taskParams.RecFil2.Name) > -1)
                    {
                        filament2Combo.SelectedIndex = filament2Combo.Items.IndexOf(taskParams.RecFil2.Name);
                    }
                    else
                    {
                        filament2Combo.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Holds the RecTaskSpeed, RecTaskMatl1 and RecTaskMatl2 values that LoadFromReg reads and
        /// SaveToReg writes.
        /// </summary>
        private Microsoft.Win32.RegistryKey polygonRootKey;

        private PresetsStorage presetsStorage;
        private StringFormat sf;
        private Image CloseImage;
        private Image ActiveCloseImage;
        private bool highSpeedTask = false;
        public bool HighSpeedTask
        {
            get
            {
                return highSpeedTask;
            }
            set
            {
                // Only a change to true inserts the high-speed note. Setting false removes
                // nothing; ClearLines clears the tree before resetting this flag, and the reset
                // lets a later true insert the note again.
                if (highSpeedTask != value)
                {
                    highSpeedTask = value;
                    if (highSpeedTask)
                    {
                        SetHighSpeedTaskInfo();
                    }
                }
            }
        }


        public GCodeEditor(Microsoft.Win32.RegistryKey rootKey, PresetsStorage presets)
        {
            // Controls must exist before anything below touches them; Collapsed = true hides the
            // materials panel from the start.
            InitializeComponent();
            Collapsed = true;

            polygonRootKey = rootKey;

            presetsStorage = presets;

            // Designer positions are recorded before SetFilamentBoxesPos can move the combos, so
            // case 3 can put them back.
            fil1Pos = filament1Combo.Location;
            fil2Pos = filament2Combo.Location;

            filament1Combo.Items.Clear();
            filament2Combo.Items.Clear();
            // Both combos get the same names in the same order, so one index means the same
            // filament in each.
            foreach (Filament fil in Main.main.filament_list)
            {
                filament1Combo.Items.Add(fil.Name);
                filament2Combo.Items.Add(fil.Name);
            }
            lines = new List<GCodeShort>();

            CloseImage = Properties.Resources._28_Menu_krestik;
            ActiveCloseImage = Properties.Resources._28_Menu_krestik_select1;
            sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;

            // Called last because it fills the four speed entries that TaskParams and LoadFromReg
            // index into; TaskTime is still null here, so its task-specific part is skipped.
            translate();
        }

        ListViewItem selectedItem;

        private System.ComponentModel.IContainer components;
        private PanelWithDoubleBuffer panelControls;
        private PanelWithDoubleBuffer panelWithDoubleBuffer3;
        public SaveFileDialog saveJobDialog;
        private PanelWithDoubleBuffer panelWithDoubleBuffer1;
        private PanelWithDoubleBuffer gcodePanel;
        private NonFlickerSplitContainer editorSplitContainer;
        private PanelWithDoubleBuffer bottomPanel;
        private PanelWithDoubleBuffer materialsPanel;
        private Label materialLabel;
        private Label speedLabel;
        public CustomComboBoxBN printSpeedCombo;
        public CustomComboBoxBN filament2Combo;
        public CustomComboBoxBN filament1Combo;
        private PanelWithDoubleBuffer headPanel;
        public CustomCheckBox taskRecMaterialsCheckBox;
        private PictureBox pictureBox1;
        private PictureBox pictureBox3;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox2;
        private PanelWithDoubleBuffer paramsPanel;
        public TreeView ParamsTree;
        private PanelWithDoubleBuffer bottomParamsPanel;
        private PictureBox pictureBox6;
        private PanelWithDoubleBuffer topParamsPanel;
        private PictureBox pictureBox8;
        private PictureBox pictureBox7;
        public ButtonWithCustomAlignmentClass buttonSave;
        public CustomCheckBox showMode;
        public Label layerIndexLabel;
        public ButtonWithCustomAlignmentClass setPauseButton;
        public MyNumericUpDownCompact numericShowMaxLayer;
        private ListViewNF listPauses;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ToolTip toolTip1;
        public Label setPauseLabel;
        public ButtonWithCustomAlignmentClass buttonAddQueue;
        public Label lookupLabel;
        public Label taskParamsLabel;
        public Label taskNameLabel;
        private MyTextBox taskNameControl;
        private Label savePresetLabel;
        private TimeEstimatedControl timeEstimatedControl;

        /// <summary>
        /// Keeps each combo's current choice across a rebuild of the filament names by matching its
        /// previous text. If that name is gone, for example a removed material, index 0 is chosen,
        /// so Main.main.filament_list must not be empty.
        /// </summary>
        public void RefreshFilamentLists()
        {
            string fil1Str = filament1Combo.Text;
            string fil2Str = filament2Combo.Text;

            filament1Combo.Items.Clear();
            filament2Combo.Items.Clear();
            foreach (Filament fil in Main.main.filament_list)
            {
                filament1Combo.Items.Add(fil.Name);
                filament2Combo.Items.Add(fil.Name);
            }

            int ind1 = 0;
            if (filament1Combo.Items.IndexOf(fil1Str) > -1)
            {
                ind1 = filament1Combo.Items.IndexOf(fil1Str);
            }
            filament1Combo.SelectedIndex = ind1;
            int ind2 = 0;
            if (filament2Combo.Items.IndexOf(fil2Str) > -1)
            {
                ind2 = filament2Combo.Items.IndexOf(fil2Str);
            }
            filament2Combo.SelectedIndex = ind2;
        }
        /// <summary>
        /// The casts expect an int and a string, matching what SaveToReg writes; missing values
        /// give speed 0 and an empty name.
        /// </summary>
        public void LoadFromReg()
        {
            // The stored speed index must still fall within printSpeedCombo's items, or
            // SelectedIndex throws ArgumentOutOfRangeException.
            int speedIndex = (int)polygonRootKey.GetValue("RecTaskSpeed", 0);
            string fil1 = (string)polygonRootKey.GetValue("RecTaskMatl1", string.Empty);
            string fil2 = (string)polygonRootKey.GetValue("RecTaskMatl2", string.Empty);

            printSpeedCombo.SelectedIndex = speedIndex;
            int ind1 = filament1Combo.Items.IndexOf(fil1);
            // The check is > 0 rather than > -1, but a name at index 0 and an unknown name (-1)
            // both end up selecting index 0, so the result is the same.
            if (ind1 > 0)
            {
                filament1Combo.SelectedIndex = ind1;
            }
            else
            {
                filament1Combo.SelectedIndex = 0;
            }
            int ind2 = filament2Combo.Items.IndexOf(fil2);
            if (ind2 > 0)
            {
                filament2Combo.SelectedIndex = ind2;
            }
            else
            {
                filament2Combo.SelectedIndex = 0;
            }
        }
        public void SaveToReg()
        {
            // SelectedIndex is written as an integer and the filament names as text, the inverse
            // of LoadFromReg.
            polygonRootKey.SetValue("RecTaskSpeed", this.printSpeedCombo.SelectedIndex);
            polygonRootKey.SetValue("RecTaskMatl1", this.filament1Combo.Text);
            polygonRootKey.SetValue("RecTaskMatl2", this.filament2Combo.Text);
        }

        public void SetFilamentBoxesPos(int type)
        {
            // Type 3 shows both combos at their designer positions and hides the label. Type 1
            // shows only the first combo, moved into the second combo's slot, so a single combo
            // always sits in the same place. Type 2 shows only the second. Any other value changes
            // nothing.
            switch (type)
            {
                case 3:
                    materialLabel.Visible = false;
                    filament1Combo.Visible = true;
                    filament2Combo.Visible = true;
                    filament1Combo.Location = fil1Pos;
                    filament2Combo.Location = fil2Pos;
                    break;
                case 1:
                    filament1Combo.Visible = true;
                    filament2Combo.Visible = false;
                    filament1Combo.Location = fil2Pos;
                    // The label's format string receives the extruder number, 1 or 2, matching the
                    // combo that stays visible.
                    materialLabel.Text = string.Format(Trans.T("L_EDITOR_TASK_MATERIALS"), 1);
                    materialLabel.Visible = true;
                    break;
                case 2:
                    filament1Combo.Visible = false;
                    filament2Combo.Visible = true;
                    filament2Combo.Location = fil2Pos;
                    materialLabel.Text = string.Format(Trans.T("L_EDITOR_TASK_MATERIALS"), 2);
                    materialLabel.Visible = true;
                    break;
            }
        }
        public void translate()
        {
            FillPauseList();

            taskNameLabel.Text = Trans.T("L_EDITOR_USER_TASK_NAME");
            lookupLabel.Text = Trans.T("L_LOOKUP");
            taskParamsLabel.Text = Trans.T("L_TASK_PARAMS");

            showMode.Text = Trans.T("CHBX_EDITOR_VISUAL_MODE");
            layerIndexLabel.Text = Trans.T("L_EDITOR_VISUAL_LAYER");
            setPauseLabel.Text = Trans.T("L_EDITOR_VISUAL_SET_PAUSE");

            saveJobDialog.Title = Trans.T("L_SAVE_G_CODE");
            savePresetLabel.Text = Trans.T("L_SAVE_PRESET");

            taskRecMaterialsCheckBox.Text = Trans.T("L_EDITOR_TASK_RECOMMEND");
            speedLabel.Text = Trans.T("L_EDITOR_TASK_SPEED");
            buttonAddQueue.Text = Trans.T("B_EDITOR_TASK_ADD_QUEUE");

            // Clearing the items leaves the combo with no selection. The order added defines what
            // an index means: 0 draft, 1 fast, 2 standard, 3 quality, the values stored as
            // RecSpeed and RecTaskSpeed.
            printSpeedCombo.Items.Clear();
            printSpeedCombo.Items.Add(Trans.T("CMBX_EDITOR_TASK_SPEED_DRAFT"));
            printSpeedCombo.Items.Add(Trans.T("CMBX_EDITOR_TASK_SPEED_FAST"));
            printSpeedCombo.Items.Add(Trans.T("CMBX_EDITOR_TASK_SPEED_STANDART"));
            printSpeedCombo.Items.Add(Trans.T("CMBX_EDITOR_TASK_SPEED_QUALITY"));

            materialLabel.Text = string.Format(Trans.T("L_EDITOR_TASK_MATERIALS"), 1);

            toolTip1.SetToolTip(setPauseButton, Trans.T("TT_VISUAL_SET_PAUSE"));
            toolTip1.SetToolTip(buttonSave, Trans.T("TT_VISUAL_BUTTON_SAVE"));
            toolTip1.SetToolTip(buttonAddQueue, Trans.T("TT_VISUAL_BUTTON_ADD_QUEUE"));

            // Task-specific texts are refreshed only once a task is loaded. SetHighSpeedTaskInfo
            // runs after ShowTaskParams so the note goes into the tree as it stands after that
            // call.
            if (TaskTime != null)
            {


                ShowTaskParams();
                if (Utils.IsSeries2(TaskTime.TaskParams.PrinterType))
                {
                    timeEstimatedControl.translate();
                }
                if (this.HighSpeedTask)
                {
                    this.SetHighSpeedTaskInfo();
                }
            }
        }

        private void SetHighSpeedTaskInfo()
        {
            // The note goes in as the fifth child of the first root node, and only if that node
            // already has at least four children. With exactly four it is appended at the end;
            // with three nothing is inserted.
            if (ParamsTree.Nodes.Count > 0)
            {
                TreeNode node = ParamsTree.Nodes[0];
                if (node.Nodes.Count >= 4)
                {
                    node.Nodes.Insert(4, Trans.T("N_HIGH_SPEED_TASK"));
                }
            }
        }

        /// <summary>
        /// Created in the constructor and emptied by ClearLines.
        /// </summary>
        private List<GCodeShort> lines;
        private static bool StartsWithFilamentUsed(GCodeShort gc)
        {
            // The stored bytes are decoded with GCodeCompressed.enc, and the search is ordinal and
            // case-sensitive. It returns true when the marker appears anywhere in the decoded
            // line, not only at its start.
            string str = GCodeCompressed.enc.GetString(gc.text);
            if (str.Contains("; filament used"))
            {
                return true;
            }
            return false;
        }

        private Preset UpdatePresetWithNewParams(Preset preset, TaskParamsClass tpc)
        {
            BasePreset res = null;
            // The template preset is loaded through a temporary "tmp" subkey of the main registry
            // root; CreateSubKey opens the key if it already exists. The key is disposed before
            // the subtree is deleted.
            using (Microsoft.Win32.RegistryKey keyDest = Main.polygonRootKey.CreateSubKey("tmp"))
            {
                res = BasePreset.LoadFromRegistry(keyDest, preset.PresetType, tpc.PrinterType);
            }

            Main.polygonRootKey.DeleteSubKeyTree("tmp");

            // Only values whose keys appear in both presets are copied into the template, group by
            // group. Keys found only in the source are dropped, and keys found only in the
            // template keep their template values.
            Utils.CloneTo(preset.Nozzles, res.Nozzles);
            foreach (var kvp in res.CommonPresetParams)
            {
                if (preset.CommonPresetParams.ContainsKey(kvp.Key))
                {
                    res.CommonPresetParams[kvp.Key].Value = preset.CommonPresetParams[kvp.Key].Value;
                }
            }
            foreach (var kvp in res.GlobalPresetParams)
            {
                if (preset.GlobalPresetParams.ContainsKey(kvp.Key))
                {
                    res.GlobalPresetParams[kvp.Key].Value = preset.GlobalPresetParams[kvp.Key].Value;
                }
            }
            foreach (var extruderParams in res.ExtrudersPresetParams)
            {
                foreach (var kvp2 in extruderParams.Value)
                {
                    // The source must have an entry for every extruder key present in the
                    // template, or the indexer throws KeyNotFoundException.
                    if (preset.ExtrudersPresetParams[extruderParams.Key].ContainsKey(kvp2.Key))
                    {
                        res.ExtrudersPresetParams[extruderParams.Key][kvp2.Key].Value = preset.ExtrudersPresetParams[extruderParams.Key][kvp2.Key].Value;
                    }
                }
            }
            foreach (var kvp in res.LocalPresetParams)
            {
                if (preset.LocalPresetParams.ContainsKey(kvp.Key))
                {
                    res.LocalPresetParams[kvp.Key].Value = preset.LocalPresetParams[kvp.Key].Value;
                }
            }
            // Id and Name come from the source, so the rebuilt preset keeps the identity that
            // CreatePresetItem assigned.
            res.Id = preset.Id;
            res.Name = preset.Name;

            // The z_seam_corner and z_seam_cross values are derived from the wall order. Within
            // this branch res.PresetType is ProVelraNix4, so each inner switch takes its default
            // arm: the first leaves the seam values unchanged and the second sets only
            // z_seam_cross to none. The bool casts require those values to be stored as booleans,
            // which CreatePresetItem does for the recognised strings.
            if (res.PresetType == PresetType.ProVelraNix4)
            {
                if (!(bool)res.LocalPresetParams["optimize_wall_printing_order"].Value && (bool)res.LocalPresetParams["outer_inset_first"].Value)
                {
                    switch (res.PresetType)
                    {
                        case PresetType.Extended:
                            switch ((string)res.LocalPresetParams["z_seam_type"].Value)
                            {
                                case "back":
                                    res.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_smooth";
                                    res.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_half";
                                    break;
                                case "random":
                                    res.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_none";
                                    res.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_none";
                                    break;
                                case "sharpest_corner":
                                    res.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_any";
                                    res.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_half";
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (res.PresetType)
                    {
                        case PresetType.Extended:
                            res.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_none";
                            res.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_none";
                            break;
                        default:
                            res.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_none";
                            break;
                    }
                }
            }
            else
            {
                // For Extended presets with order_10_in, z_seam_type decides the pair: back gives
                // smooth and half, random gives none and none, sharpest_corner gives any and half,
                // and any other seam type leaves both unchanged. Every key indexed here must exist
                // in the template, or KeyNotFoundException is thrown.
                if ((string)res.LocalPresetParams["inset_direction"].Value == "order_10_in")
                {
                    switch (res.PresetType)
                    {
                        case PresetType.Extended:
                            switch ((string)res.LocalPresetParams["z_seam_type"].Value)
                            {
                                case "back":
                                    res.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_smooth";
                                    res.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_half";
                                    break;
                                case "random":
                                    res.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_none";
                                    res.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_none";
                                    break;
                                case "sharpest_corner":
                                    res.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_any";
                                    res.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_half";
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // With any other inset direction, Extended clears both seam settings, while
                    // other types clear only z_seam_cross.
                    switch (res.PresetType)
                    {
                        case PresetType.Extended:
                            res.LocalPresetParams["z_seam_corner"].Value = "z_seam_corner_none";
                            res.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_none";
                            break;
                        default:
                            res.LocalPresetParams["z_seam_cross"].Value = "z_seam_cross_none";
                            break;
                    }
                }
            }

            return res;
        }

        private Preset CreatePresetItem(string taskName, TaskParamsClass tpc)
        {
            Preset newPreset = new Preset();
            // Each call gets a new Guid, so saving the same task twice produces two distinct
            // presets.
            newPreset.Id = Guid.NewGuid();
            newPreset.Name = taskName;
            newPreset.PresetType = Utils.ToPresetType(tpc.TaskType);
            NozzleType[] nts = null;
            // Multi-nozzle printers need two entries in SoplosType and single-nozzle printers one;
            // each is mapped to a NozzleType through SoplosTypesInv.
            if (Utils.IsMultiNozzlePrinter(tpc.PrinterType))
            {
                nts = new NozzleType[2];
                nts[0] = (NozzleType)STLSliceClass.SoplosTypesInv[tpc.SoplosType[0]];
                nts[1] = (NozzleType)STLSliceClass.SoplosTypesInv[tpc.SoplosType[1]];
            }
            else
            {
                nts = new NozzleType[1];
                nts[0] = (NozzleType)STLSliceClass.SoplosTypesInv[tpc.SoplosType[0]];
            }
            newPreset.Nozzles = nts;
            // Without common values the defaults depend on the preset type: Basic gets only the
            // support type, while Extended, Pro and ProVelraNix4 also get the adhesion type. Any
            // other type leaves the dictionary empty.
            if (tpc.Common == null)
            {
                newPreset.CommonPresetParams = new Dictionary<string, PresetsValueItem>();
                switch (newPreset.PresetType)
                {
                    case PresetType.Basic:
                        newPreset.CommonPresetParams.Add("support_type_selection", new PresetsValueItem(Utils.BaseSupportTypeSelectionUnknown));
                        break;
                    case PresetType.Extended:
                        newPreset.CommonPresetParams.Add("adhesion_type", new PresetsValueItem(SlicingUtils.AdhezionTypesList[Utils.BaseAdhesionTypeUnknown].PatternName));
                        newPreset.CommonPresetParams.Add("support_type_selection", new PresetsValueItem(Utils.BaseSupportTypeSelectionUnknown));
                        break;
                    case PresetType.Pro:
                        newPreset.CommonPresetParams.Add("adhesion_type", new PresetsValueItem(SlicingUtils.AdhezionTypesList[Utils.BaseAdhesionTypeUnknown].PatternName));
                        newPreset.CommonPresetParams.Add("support_type_selection", new PresetsValueItem(Utils.BaseSupportTypeSelectionUnknown));
                        break;
                    case PresetType.ProVelraNix4:
                        newPreset.CommonPresetParams.Add("adhesion_type", new PresetsValueItem(SlicingUtils.AdhezionTypesList[Utils.BaseAdhesionTypeUnknown].PatternName));
                        newPreset.CommonPresetParams.Add("support_type_selection", new PresetsValueItem(Utils.BaseSupportTypeSelectionUnknown));
                        break;
                }
            }
            else
            {
                newPreset.CommonPresetParams = Utils.Clone(tpc.Common);
            }
            newPreset.GlobalPresetParams = Utils.Clone(tpc.Global);
            newPreset.ExtrudersPresetParams = Utils.Clone(tpc.Extruders);
            // Each Local entry holds a collection of values, and only its first value is kept, so
            // every entry must have at least one value or ElementAt throws.
            newPreset.LocalPresetParams = Utils.RemoveColorInfo(Utils.Clone(tpc.Local.ToDictionary(entry => entry.Key, entry => entry.Value.ElementAt(0).Value)));
            if (newPreset.PresetType == PresetType.ProVelraNix4)
            {
                if (newPreset.LocalPresetParams.ContainsKey("optimize_wall_printing_order"))
                {
                    // The string value is replaced by a boolean and outer_inset_first is added:
                    // standart gives false/true, outer_inner gives true/true, inner_outer gives
                    // true/false. An unrecognised string stays as it is and no outer_inset_first
                    // is added. Add throws ArgumentException if that key is already present.
                    switch ((string)newPreset.LocalPresetParams["optimize_wall_printing_order"].Value)
                    {
                        case "standart":
                            newPreset.LocalPresetParams["optimize_wall_printing_order"].Value = false;
                            newPreset.LocalPresetParams.Add("outer_inset_first", new PresetsValueItem(true));
                            break;
                        case "outer_inner":
                            newPreset.LocalPresetParams["optimize_wall_printing_order"].Value = true;
                            newPreset.LocalPresetParams.Add("outer_inset_first", new PresetsValueItem(true));
                            break;
                        case "inner_outer":
                            newPreset.LocalPresetParams["optimize_wall_printing_order"].Value = true;
                            newPreset.LocalPresetParams.Add("outer_inset_first", new PresetsValueItem(false));
                            break;
                    }
                }
            }
            else
            {
                if (newPreset.LocalPresetParams.ContainsKey("optimize_wall_printing_order"))
                {
                    // Other preset types keep optimize_wall_printing_order as it is and gain
                    // inset_direction, which UpdatePresetWithNewParams later tests for
                    // order_10_in.
                    switch ((string)newPreset.LocalPresetParams["optimize_wall_printing_order"].Value)
                    {
                        case "standart":
                            newPreset.LocalPresetParams.Add("inset_direction", new PresetsValueItem("order_10_in"));
                            break;
                        case "outer_inner":
                            newPreset.LocalPresetParams.Add("inset_direction", new PresetsValueItem("outside_in"));
                            break;
                        case "inner_outer":
                            newPreset.LocalPresetParams.Add("inset_direction", new PresetsValueItem("inside_out"));
                            break;
                    }
                }
            }
            if (newPreset.LocalPresetParams.ContainsKey("wall_line_count"))
            {
                // The unboxing cast requires a boxed float. A fractional count such as 2.5 becomes
                // 2 with alternate_extra_perimeter true, while 3.0 keeps 3 and gets false.
                // Math.Truncate returns a double here, so only the truncated case changes the
                // stored type.
                float ff = (float)newPreset.LocalPresetParams["wall_line_count"].Value;
                if (Math.Truncate(ff) != ff)
                {
                    newPreset.LocalPresetParams["wall_line_count"].Value = Math.Truncate(ff);
                    newPreset.LocalPresetParams.Add("alternate_extra_perimeter", new PresetsValueItem(true));
                }
                else
                {
                    newPreset.LocalPresetParams.Add("alternate_extra_perimeter", new PresetsValueItem(false));
                }
            }

            // The assembled preset is rebuilt on the registry template, which also derives the
            // seam settings.
            return UpdatePresetWithNewParams(newPreset, tpc);
        }

        public void CancelTimeEstimateCount()
        {
            // Does nothing when no estimate has been started.
            if (timeEstimateThread != null)
            {
                timeEstimateThread.Cancel();
            }
        }

        public void ClearLines()
        {
            // The running estimate is cancelled before the data it works on is cleared.
            CancelTimeEstimateCount();
            timeEstimatedControl.Hide();
            lines.Clear();
            ParamsTree.Nodes.Clear();
            savePresetLabel.Visible = false;
            // Resets the numeric box and the slider to a single layer. If the layer count was
            // above 1, ShowMaxLayer changes too and reads TaskTime, so TaskTime must not be null
            // in that case.
            MaxLayer = 1;
            HighSpeedTask = false;
            // Only the last preview model is removed, and only when there is at least one.
            if (Main.main.jobPreview.models.Count > 0)
                Main.main.jobPreview.models.RemoveLast();
            Main.main.jobVisual.Clear();
            Main.main.threedview.UpdateChanges();
        }
    }
}
