/*
 * Shows the support-structure settings for a slicing job and moves values from shared preset
 * dictionaries into the on-screen controls. The constructor takes the common, global and
 * per-extruder dictionaries by reference and fills the fixed combo boxes. The EngineGeneration
 * setter then fills the support-type list and shows or hides the controls that depend on the
 * generation, so it has to be set before LoadParams runs. LoadParams reads values for the chosen
 * tree node from the node's per-mesh overrides, from the global dictionary and from the dictionary
 * of the extruder chosen for support. It detaches each change handler while it writes a value, so
 * loading raises no edit events.
 */
using LidorSystems.IntegralUI.Lists;
using Slicer.Engine.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixSupportTab : UserControl
    {

        #region ----"  < PRIVATE FIELDS >  "--------
        /// <summary>
        /// Chooses which settings apply; LoadParams reads it to pick between the Gen_5 and Gen_4
        /// keys for the top and bottom distances and to decide whether supportStructure is shown.
        /// </summary>
        private EngineGeneration engineGeneration;



        /// <summary>
        /// True when the stored support type code carried the bit-30 flag; the property setter
        /// mirrors it onto supportTypeSelection as an error state.
        /// </summary>
        private bool userSupportPreset;

        private NozzleType[] nozzlesDict;
        /// <summary>
        /// Shared dictionaries keyed by each control's Tag string; commonDict supplies the support
        /// type code read in LoadParams.
        /// </summary>
        private Dictionary<string, PresetsValueItem> commonDict;
        /// <summary>
        /// Job-wide values such as the support nozzle index, top and bottom distances, support type
        /// and structure names.
        /// </summary>
        private Dictionary<string, PresetsValueItem> globalDict;
        /// <summary>
        /// Keyed by the integer value of supportExtruderNozzle.State; LoadParams indexes it
        /// directly, so an index with no entry throws KeyNotFoundException.
        /// </summary>
        private Dictionary<int, Dictionary<string, PresetsValueItem>> extrudersDict;
        /// <summary>
        /// Set by LoadParams; true only for a node at tree level 0.
        /// </summary>
        private bool isRootNodeLevel;
        /// <summary>
        /// Decides whether the support-type list gets every entry or only the one at key 0, and
        /// hides the nozzle selector when false.
        /// </summary>
        private bool isMultiNozzleType;
        private bool isSeries2;
        /// <summary>
        /// The support type item that LoadParams last applied to supportTypeSelection.
        /// </summary>
        private PresetsComboBoxItem prevSupportTypeSelection;

        private Background mainBackground;
        private Background offsetsBackground;
        private Background optiBackground;
        private PictureBox pictureBox7;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        /// <summary>
        /// For most of the bound inputs below, the control's Tag string is the key that LoadParams
        /// looks up in the preset dictionaries.
        /// </summary>
        private Label supportAngleLabel;
        private MyTextBox supportAngle;
        private Label supportInfillRateLabel;
        private Label supportLineWidthLabel;
        private PictureBox pictureBox8;
        private Label xyzGapCaptionLabel;
        private PictureBox pictureBox9;
        private Label optimizationCaptionLabel;
        private CustomComboBoxBN supportInitialLayerPattern;
        private MyTextBox support_XY_Distance;
        private Label supportPatternLabel;
        private MyTextBox supportInfillRate;
        private MyTextBox supportLineWidth;
        private CustomComboBoxBN supportPattern;
        private CustomCheckBox supportEnable;
        private Label supportOffsetLabel;
        private Label support_XY_Overrides_ZLabel;
        private MyTextBox supportOffset;
        private CustomComboBoxBN support_XY_Overrides_Z;
        private Label support_XY_DistanceLabel;
        private MyTextBox supportInfillAngle;
        private MyTextBox minimumSupportArea;
        private Label supportInitialLayerPatternLabel;
        private Label supportInfillAngleLabel;
        private Label minimumSupportAreaLabel;
        private CustomCheckBox supportType;
        private NozzleSelector supportExtruderNozzle;
        private MyTextBox supportTopDistance;
        private Label supportTopDistanceLabel;
        private MyTextBox supportBottomDistance;
        private Label supportBottomDistanceLabel;
        private Label supportTypeSelectionLabel;
        private CustomComboBoxBN supportTypeSelection;
        private MyNumericUpDown supportWallCount;
        private Label supportWallCountLabel;
        private ToolTip supportToolTip;
        private MyNumericUpDown supportInfillFreq;
        private Label supportInfillFreqLabel;
        private CustomCheckBox supportInitialLayerLineDistance;
        private Label add_support_XY_DistanceLabel;
        private MyTextBox add_support_XY_Distance;
        private CustomCheckBox supportStructure;
        #endregion


        #region ----"  < PUBLIC PROPERTIES >  "--------

        /// <summary>
        /// Storing a generation also rebuilds the support-type list. Gen_5 draws from
        /// SupportTypeListArachne and shows the additional XY offset row; Gen_4 draws from
        /// SupportTypeList and hides that row. With a single nozzle type, only the entry at key 0
        /// is offered. Any other generation only updates the field and leaves the controls as they
        /// were.
        /// </summary>
        [Category("Fiber Properties 1"),
        Description("Engine Generation")]
        public EngineGeneration EngineGeneration
        {
            get
            {
                return this.engineGeneration;
            }
            set
            {
                this.engineGeneration = value;
                switch (engineGeneration)
                {
                    case EngineGeneration.Gen_5:
                        add_support_XY_Distance.Visible = true;
                        add_support_XY_DistanceLabel.Visible = true;
                        // Clearing drops the current selection; LoadParams selects an item again
                        // from the stored code.
                        supportTypeSelection.Items.Clear();
                        if (isMultiNozzleType)
                        {
                            foreach (KeyValuePair<int, PresetsComboBoxItem> item in SlicingUtils.SupportTypeListArachne)
                                supportTypeSelection.Items.Add(item.Value);
                        }
                        else
                        {
                            // Looks up key 0 of the list, not the first position, so the list must
                            // contain key 0 or the indexer throws.
                            supportTypeSelection.Items.Add(SlicingUtils.SupportTypeListArachne[0]);
                        }
                        break;
                    case EngineGeneration.Gen_4:
                        add_support_XY_Distance.Visible = false;
                        add_support_XY_DistanceLabel.Visible = false;
                        supportTypeSelection.Items.Clear();
                        if (isMultiNozzleType)
                        {
                            foreach (KeyValuePair<int, PresetsComboBoxItem> item in SlicingUtils.SupportTypeList)
                                supportTypeSelection.Items.Add(item.Value);
                        }
                        else
                        {
                            supportTypeSelection.Items.Add(SlicingUtils.SupportTypeList[0]);
                        }
                        break;
                }
            }
        }

        [DefaultValue(false)]
        public bool UserSupportPreset
        {
            get
            {
                return userSupportPreset;
            }
            set
            {
                // Repeated sets with the same value leave State untouched; true shows the selector
                // in the error state and false restores the normal state.
                if (userSupportPreset != value)
                {
                    userSupportPreset = value;
                    if (userSupportPreset)
                    {
                        supportTypeSelection.State = ControlState.csError;
                    }
                    else
                    {
                        supportTypeSelection.State = ControlState.csNormal;
                    }
                }
            }
        }
        #endregion


        #region ----"  < PRIVATE METHODS >  "--------
        /// <summary>
        /// Fills every caption, unit suffix and tooltip through Trans.T keys. The constructor calls
        /// it once, right after InitializeComponent and before any data is loaded.
        /// </summary>
        private void translate()
        {
            supportEnable.Text = Trans.T("CHBX_VELRANIX_SUPPORT_ENABLE");
            supportLineWidthLabel.Text = Trans.T("L_VELRANIX_SUPPORT_LINE_WIDTH");
            supportLineWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            supportInfillRateLabel.Text = Trans.T("L_VELRANIX_SUPPORT_INFILL_RATE");
            supportWallCountLabel.Text = Trans.T("L_VELRANIX_SUPPORT_WALL_COUNT");
            supportPatternLabel.Text = Trans.T("L_VELRANIX_SUPPORT_PATTERN");            
            supportAngleLabel.Text = Trans.T("L_VELRANIX_SUPPORT_ANGLE");
            supportInfillFreqLabel.Text = Trans.T("L_VELRANIX_SUPPORT_INFILL_FREQ");

            xyzGapCaptionLabel.Text = Trans.T("L_VELRANIX_SUPPORT_XYZ_GAP");
            supportTopDistanceLabel.Text = Trans.T("L_VELRANIX_SUPPORT_Z_DISTANCE_TOP");
            supportTopDistance.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            supportBottomDistanceLabel.Text = Trans.T("L_VELRANIX_SUPPORT_Z_DISTANCE_BOTTOM");
            supportBottomDistance.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            support_XY_DistanceLabel.Text = Trans.T("L_VELRANIX_SUPPORT_XY_DISTANCE");
            support_XY_Distance.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            support_XY_Overrides_ZLabel.Text = Trans.T("L_VELRANIX_SUPPORT_XY_OVERRIDES");
            supportOffsetLabel.Text = Trans.T("L_VELRANIX_SUPPORT_OFFSET");
            supportOffset.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            add_support_XY_DistanceLabel.Text = Trans.T("L_VELRANIX_SUPPORT_BODY_XY_OFFSET");
            add_support_XY_Distance.FixedText = Trans.T("L_TASK_LENGTH_UNIT");

            supportInitialLayerLineDistance.Text = Trans.T("CHBX_VELRANIX_SUPPORT_SOLID_FIRST");
            supportToolTip.SetToolTip(supportInitialLayerLineDistance, Trans.T("TT_VELRANIX_SUPPORT_SOLID_FIRST"));

            optimizationCaptionLabel.Text = Trans.T("L_VELRANIX_SUPPORT_OPTIMIZATION");
            minimumSupportAreaLabel.Text = Trans.T("L_VELRANIX_SUPPORT_MINIMUM_AREA");
            // Area unit: the translated length unit followed by a superscript two.
            minimumSupportArea.FixedText = Trans.T("L_TASK_LENGTH_UNIT") + "²";
            supportInfillAngleLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_ANGLES");
            supportInitialLayerPatternLabel.Text = Trans.T("L_VELRANIX_SUPPORT_INIT_LAYER_PATTERN");
            
            supportType.Text = Trans.T("CHBX_VELRANIX_SUPPORT_TYPE");
            
            supportStructure.Text = Trans.T("CHBX_VELRANIX_SUPPORT_STRUCTURE");

            supportTypeSelectionLabel.Text = Trans.T("L_VELRANIX_SUPPORT_TYPE_SELECTION");

            //TOOLTIPS

            supportToolTip.SetToolTip(this.supportEnable, Trans.T("TT_VELRANIX_SUPPORT_ENABLE"));
            // SetToolTipAll is used for the composite input controls; plain SetToolTip is used for
            // labels, combo boxes and check boxes.
            Tooltip2.SetToolTipAll(supportToolTip, supportExtruderNozzle, Trans.T("TT_VELRANIX_SUPPORT_NOZZLE"));

            supportToolTip.SetToolTip(this.supportTypeSelectionLabel, Trans.T("TT_VELRANIX_SUPPORT_TYPE_SELECTION"));
            supportToolTip.SetToolTip(this.supportTypeSelection, Trans.T("TT_VELRANIX_SUPPORT_TYPE_SELECTION"));
            
            supportToolTip.SetToolTip(this.supportLineWidthLabel, Trans.T("TT_VELRANIX_SUPPORT_LINE_WIDTH"));
            Tooltip2.SetToolTipAll(supportToolTip, supportLineWidth, Trans.T("TT_VELRANIX_SUPPORT_LINE_WIDTH"));

            supportToolTip.SetToolTip(this.supportInfillRateLabel, Trans.T("TT_VELRANIX_SUPPORT_INFILL_RATE"));
            Tooltip2.SetToolTipAll(supportToolTip, supportInfillRate, Trans.T("TT_VELRANIX_SUPPORT_INFILL_RATE"));

            supportToolTip.SetToolTip(this.supportWallCountLabel, Trans.T("TT_VELRANIX_SUPPORT_WALL_COUNT"));
            Tooltip2.SetToolTipAll(supportToolTip, supportWallCount, Trans.T("TT_VELRANIX_SUPPORT_WALL_COUNT"));

            supportToolTip.SetToolTip(this.supportPatternLabel, Trans.T("TT_VELRANIX_SUPPORT_PATTERN"));
            supportToolTip.SetToolTip(this.supportPattern, Trans.T("TT_VELRANIX_SUPPORT_PATTERN"));

            supportToolTip.SetToolTip(this.supportAngleLabel, Trans.T("TT_VELRANIX_SUPPORT_ANGLE"));
            Tooltip2.SetToolTipAll(supportToolTip, supportAngle, Trans.T("TT_VELRANIX_SUPPORT_ANGLE"));

            supportToolTip.SetToolTip(this.supportInfillFreqLabel, Trans.T("TT_VELRANIX_SUPPORT_INFILL_FREQ"));
            Tooltip2.SetToolTipAll(supportToolTip, supportInfillFreq, Trans.T("TT_VELRANIX_SUPPORT_INFILL_FREQ"));

            supportToolTip.SetToolTip(this.supportTopDistanceLabel, Trans.T("TT_VELRANIX_SUPPORT_Z_DISTANCE_TOP"));
            Tooltip2.SetToolTipAll(supportToolTip, supportTopDistance, Trans.T("TT_VELRANIX_SUPPORT_Z_DISTANCE_TOP"));

            supportToolTip.SetToolTip(this.supportBottomDistanceLabel, Trans.T("TT_VELRANIX_SUPPORT_Z_DISTANCE_BOTTOM"));
            Tooltip2.SetToolTipAll(supportToolTip, supportBottomDistance, Trans.T("TT_VELRANIX_SUPPORT_Z_DISTANCE_BOTTOM"));

            supportToolTip.SetToolTip(this.support_XY_DistanceLabel, Trans.T("TT_VELRANIX_SUPPORT_XY_DISTANCE"));
            Tooltip2.SetToolTipAll(supportToolTip, support_XY_Distance, Trans.T("TT_VELRANIX_SUPPORT_XY_DISTANCE"));

            supportToolTip.SetToolTip(this.supportOffsetLabel, Trans.T("TT_VELRANIX_SUPPORT_OFFSET"));
            Tooltip2.SetToolTipAll(supportToolTip, supportOffset, Trans.T("TT_VELRANIX_SUPPORT_OFFSET"));

            supportToolTip.SetToolTip(this.add_support_XY_DistanceLabel, Trans.T("TT_VELRANIX_SUPPORT_BODY_XY_OFFSET"));
            Tooltip2.SetToolTipAll(supportToolTip, add_support_XY_Distance, Trans.T("TT_VELRANIX_SUPPORT_BODY_XY_OFFSET"));

            supportToolTip.SetToolTip(this.support_XY_Overrides_ZLabel, Trans.T("TT_VELRANIX_SUPPORT_XY_OVERRIDES"));
            supportToolTip.SetToolTip(this.support_XY_Overrides_Z, Trans.T("TT_VELRANIX_SUPPORT_XY_OVERRIDES"));

            supportToolTip.SetToolTip(this.minimumSupportAreaLabel, Trans.T("TT_VELRANIX_SUPPORT_MINIMUM_AREA"));
            Tooltip2.SetToolTipAll(supportToolTip, minimumSupportArea, Trans.T("TT_VELRANIX_SUPPORT_MINIMUM_AREA"));

            supportToolTip.SetToolTip(this.supportInfillAngleLabel, Trans.T("TT_VELRANIX_ISUPPORT_ANGLES"));
            Tooltip2.SetToolTipAll(supportToolTip, supportInfillAngle, Trans.T("TT_VELRANIX_ISUPPORT_ANGLES"));

            supportToolTip.SetToolTip(this.supportInitialLayerPatternLabel, Trans.T("TT_VELRANIX_SUPPORT_INIT_LAYER_PATTERN"));
            supportToolTip.SetToolTip(this.supportInitialLayerPattern, Trans.T("TT_VELRANIX_SUPPORT_INIT_LAYER_PATTERN"));

            supportToolTip.SetToolTip(this.supportType, Trans.T("TT_VELRANIX_SUPPORT_TYPE"));

            supportToolTip.SetToolTip(this.supportStructure, Trans.T("TT_VELRANIX_SUPPORT_STRUCTURE"));
        }

        #endregion


        #region ----"  < PUBLIC EVENTS + DELEGATES >  "--------
        public event EventHandler<object> LocalValueChanged;
        public event EventHandler<object> GlobalValueChanged;
        public event EventHandler<object> NozzleIndexChanged;
        public event EventHandler<object> CommonValueChanged;
        public event EventHandler<NozzleValueChangedEventArgs> NozzleValueChanged;
        public event EventHandler StandardPresetChanged;

        public event EventHandler<float> SupportTypeChanged;

        #endregion
        #region ----"  < CONSTRUCTOR >  "--------

        /// <summary>
        /// nozzlesType and series2 are stored after translate runs, and the dictionaries are kept
        /// as references, so edits that other code makes to them are visible here. The pattern,
        /// initial-layer pattern and XY-versus-Z priority combos are filled in the order of their
        /// SlicingUtils lists. The support-type combo is left empty here and is filled by the
        /// EngineGeneration setter.
        /// </summary>
        public VelraNixSupportTab(bool nozzlesType, bool series2, NozzleType[] nozzles, Dictionary<string, PresetsValueItem> common, Dictionary<string, PresetsValueItem> global, Dictionary<int, Dictionary<string, PresetsValueItem>> extruders)
        {
            InitializeComponent();
            translate();
            isMultiNozzleType = nozzlesType;
            isSeries2 = series2; 
            //MATERIALS INIT
            nozzlesDict = nozzles;
            commonDict = common;
            globalDict = global;
            extrudersDict = extruders;

            supportPattern.Items.Clear();
            foreach (KeyValuePair<int, PresetsComboBoxItem> item in SlicingUtils.SupportPatternsList)
                supportPattern.Items.Add(item.Value);

            supportInitialLayerPattern.Items.Clear();
            foreach (KeyValuePair<int, PresetsComboBoxItem> item in SlicingUtils.SupportInitialLayerPatternsList)
                supportInitialLayerPattern.Items.Add(item.Value);

            support_XY_Overrides_Z.Items.Clear();
            foreach (KeyValuePair<int, PresetsComboBoxItem> item in SlicingUtils.SupportOffsetsPriorityList)
                support_XY_Overrides_Z.Items.Add(item.Value);
        }

        /// <summary>
        /// Copies the stored values for one tree node into the controls while drawing is suspended.
        /// The nozzle selector is loaded first because its state picks the extruder dictionary. The
        /// support type code is decoded next, then per-mesh and global values are loaded, and
        /// ChangeSupportEnableState runs last.
        /// </summary>
        public void LoadParams(TreeListViewNode node)
        {
            utils.ControlHelper.SuspendDrawing(this);
            object outValue = null;
            // The node's Tag must be an IMeshSurface; otherwise the as cast yields null and the
            // property access throws NullReferenceException.
            Dictionary<string, PresetsValueItem> localDict = ((node.Tag as IMeshSurface).MeshesVelraNixOverrides);

            isRootNodeLevel = node.Level == 0 ? true : false;
            // The nozzle index is stored as a boxed int, so unboxing another numeric type throws
            // InvalidCastException. The handler is off while State is written.
            supportExtruderNozzle.ValueChanged -= global_NSValueChanged; outValue = globalDict[supportExtruderNozzle.Tag as string].Value; supportExtruderNozzle.State = (NozzleSelectorState)(int)outValue; supportExtruderNozzle.ValueChanged += global_NSValueChanged;
            if (!isMultiNozzleType) { supportExtruderNozzle.Visible = false; }
            // Support values come from the chosen extruder's dictionary; for example, state 1
            // loads extrudersDict[1].
            LoadSupportParams(extrudersDict[(int)supportExtruderNozzle.State]);

            // The support type code packs flags into its high bits; -1 skips decoding and leaves
            // UserSupportPreset as it was before.
            int supportTypeIndex = (int)commonDict[(string)supportTypeSelection.Tag].Value;
            if (supportTypeIndex != -1)
            {
                // Bit 29 is always cleared; for example, (1 << 29) | 3 becomes 3.
                supportTypeIndex = supportTypeIndex & ~(1 << 29); 
                // Bit 30 marks a user preset only when other bits are also set. For example, (1 <<
                // 30) | 2 sets UserSupportPreset and leaves index 2. A code of exactly 1 << 30
                // counts as no user preset and is looked up unchanged.
                if (supportTypeIndex != (1 << 30) && (supportTypeIndex & (1 << 30)) == (1 << 30))
                {
                    UserSupportPreset = true; supportTypeIndex = supportTypeIndex & ~(1 << 30);
                }
                else { UserSupportPreset = false; }
            }

            // Items are matched by their numeric Value. SingleOrDefault returns null when nothing
            // matches and throws if two items share the value.
            var sSelectedSt = supportTypeSelection.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == supportTypeIndex).SingleOrDefault();
            if (sSelectedSt != null)
            {
                supportTypeSelection.SelectedIndexChanged -= supportTypeSelection_SelectedIndexChanged;
                // The matched item is also kept in prevSupportTypeSelection.
                supportTypeSelection.SelectedItem = sSelectedSt; prevSupportTypeSelection = sSelectedSt;
                supportTypeSelection.SelectedIndexChanged += supportTypeSelection_SelectedIndexChanged;
            }
            else
            {
                supportTypeSelection.SelectedIndexChanged -= supportTypeSelection_SelectedIndexChanged;
                supportTypeSelection.SelectedItem = null;                
                supportTypeSelection.SelectedIndexChanged += supportTypeSelection_SelectedIndexChanged;
                // With no match, the selection is cleared with the handler off, and
                // ResetToUserSupportType(true) is then called.
                ResetToUserSupportType(true);
            }

            // A null per-mesh value turns on mixed mode and leaves the current check state as it
            // is; otherwise the value must be a boxed bool.
            supportEnable.CheckedChanged -= supportEnable_CheckedChanged; outValue = localDict[supportEnable.Tag as string].Value; supportEnable.IsMixedMode = outValue == null; if (outValue != null) { supportEnable.Checked = (bool)outValue; } supportEnable.CheckedChanged += supportEnable_CheckedChanged;

            // The value is unboxed as float and then converted to decimal, so the stored object
            // must be a boxed float or the cast throws.
            supportAngle.ValueChanged -= local_ValueChanged; outValue = localDict[supportAngle.Tag as string].Value; supportAngle.IsMixedMode = outValue == null; if (outValue != null) { supportAngle.Value = (decimal)(float)outValue; } supportAngle.ValueChanged += local_ValueChanged;

            supportTopDistance.ValueChanged -= supportTopDistance_ValueChanged;
            // Gen_5 reads support_top_distance and Gen_4 reads support_z_roof_offset. This box and
            // the bottom one never enter mixed mode, and a null keeps the current value.
            switch (engineGeneration)
            {
                case EngineGeneration.Gen_5:
                    outValue = globalDict["support_top_distance"].Value;
                    if (outValue != null) { supportTopDistance.Value = (decimal)(float)outValue; }
                    break;
                case EngineGeneration.Gen_4:
                    outValue = globalDict["support_z_roof_offset"].Value;
                    if (outValue != null) { supportTopDistance.Value = (decimal)(float)outValue; }
                    break;
            }
            supportTopDistance.ValueChanged += supportTopDistance_ValueChanged;

            supportBottomDistance.ValueChanged -= supportBottomDistance_ValueChanged;
            // Gen_5 reads support_bottom_distance and Gen_4 reads support_z_bottom_offset, with
            // the same null handling as the top distance.
            switch (engineGeneration)
            {
                case EngineGeneration.Gen_5:
                    outValue = globalDict["support_bottom_distance"].Value;
                    if (outValue != null) { supportBottomDistance.Value = (decimal)(float)outValue; }
                    break;
                case EngineGeneration.Gen_4:
                    outValue = globalDict["support_z_bottom_offset"].Value;
                    if (outValue != null) { supportBottomDistance.Value = (decimal)(float)outValue; }
                    break;
            }
            supportBottomDistance.ValueChanged += supportBottomDistance_ValueChanged;

            support_XY_Distance.ValueChanged -= local_ValueChanged; outValue = localDict[support_XY_Distance.Tag as string].Value; support_XY_Distance.IsMixedMode = outValue == null; if (outValue != null) { support_XY_Distance.Value = (decimal)(float)outValue; } support_XY_Distance.ValueChanged += local_ValueChanged;

            // The item is matched by its PatternName string, not by index. A null or unmatched
            // value keeps the previous selection and sets mixed mode.
            support_XY_Overrides_Z.SelectedIndexChanged -= local_SelectedIndexChanged; var sSelected = support_XY_Overrides_Z.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == (localDict[support_XY_Overrides_Z.Tag as string].Value as string)).FirstOrDefault(); if (sSelected != null) { support_XY_Overrides_Z.SelectedItem = sSelected; } support_XY_Overrides_Z.IsMixedMode = (sSelected == null); support_XY_Overrides_Z.SelectedIndexChanged += local_SelectedIndexChanged;

            minimumSupportArea.ValueChanged -= local_ValueChanged; outValue = localDict[minimumSupportArea.Tag as string].Value; minimumSupportArea.IsMixedMode = outValue == null; if (outValue != null) { minimumSupportArea.Value = (decimal)(float)outValue; } minimumSupportArea.ValueChanged += local_ValueChanged;

            // The global string is mapped to its SupportTypesList entry, and that entry's numeric
            // Value becomes the check state through Convert.ToBoolean: zero gives unchecked and
            // any other number gives checked.
            supportType.CheckedChanged -= global_CheckedChanged; var selSuppTy = SlicingUtils.SupportTypesList.Values.Where(x => x.PatternName == (globalDict[supportType.Tag as string].Value as string)).FirstOrDefault(); supportType.Checked = Convert.ToBoolean(selSuppTy.Value); supportType.CheckedChanged += global_CheckedChanged;
            // supportStructure is shown and loaded the same way only for Gen_5; it is hidden for
            // Gen_4.
            switch (engineGeneration)
            {
                case Slicer.Engine.Types.EngineGeneration.Gen_5:
                    supportStructure.Visible = true;
                    supportStructure.CheckedChanged -= supportStructure_CheckedChanged; var selSuppStr = SlicingUtils.SupportStructuresList.Values.Where(x => x.PatternName == (globalDict[supportStructure.Tag as string].Value as string)).FirstOrDefault(); supportStructure.Checked = Convert.ToBoolean(selSuppStr.Value); supportStructure.CheckedChanged += supportStructure_CheckedChanged;
                    break;
                case Slicer.Engine.Types.EngineGeneration.Gen_4:
                    supportStructure.Visible = false;
                    break;
                default:
                    break;
            }

            // Called only after supportEnable and every other control holds its loaded value;
            // drawing resumes after that.
            ChangeSupportEnableState();
            utils.ControlHelper.ResumeDrawing(this);
        }
        #endregion
    }
}
