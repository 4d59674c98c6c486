/*
 * A settings tab control groups interface-support options into four sections (roof, under roof,
 * above bottom, bottom) plus a common block of offsets and densities. The constructor builds the
 * controls, sets all captions and tooltips through translate, keeps the nozzle and preset data it
 * is given, and fills the roof and bottom pattern combo boxes. Setting EngineGeneration then
 * rebuilds the under-roof and above-bottom pattern lists for that generation. SetSettingsState
 * switches the four sections on by calling the per-section enable-state methods, or off all at
 * once. Hosts subscribe to the public events to learn about value, nozzle and preset changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;
using Slicer.Engine.Types;

namespace TaskBuilder.view.VelraNixPro {
    public partial class VelraNixInterfaceSupportTab : UserControl {
        #region Fields
        private bool isRootNodeLevel;
        private bool isSupportEnabled;
        
        /// <summary>
        /// Backing store for the EngineGeneration property. The getter returns it unchanged, but
        /// assigning through the property also repopulates two pattern combo boxes, so code that
        /// needs the lists rebuilt must use the property rather than this field.
        /// </summary>
        private EngineGeneration engineGeneration;

        /// <summary>
        /// This field and the three below are assigned only in the constructor from its arguments.
        /// The array and dictionaries are reference types, so the tab holds the caller's own
        /// instances rather than copies, and later edits by either side are visible to both.
        /// </summary>
        private bool isMultiNozzleType;
        /// <summary>
        /// Despite the name this is an array of nozzle types, indexed by position, not a
        /// dictionary.
        /// </summary>
        private NozzleType[] nozzlesDict;
        private Dictionary<String, PresetsValueItem> globalDict;
        /// <summary>
        /// Outer key is an int index; each value maps setting names to preset values for that
        /// index, in the same shape as globalDict.
        /// </summary>
        private Dictionary<int, Dictionary<String, PresetsValueItem>> extrudersDict;

        /// <summary>
        /// Each section Background owns a WorkingArea whose Controls collection is what
        /// SetSettingsState disables in bulk when turning settings off.
        /// </summary>
        private Background topBackground;
        private Label supportRoofPatternLabel;
        private MyTextBox supportRoofHeight;
        private MyTextBox supportRoofLineWidth;
        private CustomComboBoxBN supportRoofPattern;
        private CustomCheckBox supportRoofEnable;
        private Label supportRoofHeightLabel;
        private Label supportRoofLineWidthLabel;
        private Label supportRoofWallCountLabel;
        private MyNumericUpDown supportRoofWallCount;
        private PictureBox pictureBox3;
        private Background underTopBackground;
        private Label supportUnderRoofPatternLabel;
        private MyTextBox supportUnderRoofHeight;
        private MyTextBox supportUnderRoofLineWidth;
        private CustomComboBoxBN supportUnderRoofPattern;
        private CustomCheckBox supportUnderRoofEnable;
        private Label supportUnderRoofHeightLabel;
        private Label supportUnderRoofLineWidthLabel;
        private Label supportUnderRoofWallCountLabel;
        private MyNumericUpDown supportUnderRoofWallCount;
        private PictureBox pictureBox1;
        private Background bottomBackground;
        private Label supportBottomPatternLabel;
        private MyTextBox supportBottomHeight;
        private MyTextBox supportBottomLineWidth;
        private CustomComboBoxBN supportBottomPattern;
        private CustomCheckBox supportBottomEnable;
        private Label supportBottomHeightLabel;
        private Label supportBottomLineWidthLabel;
        private Label supportBottomWallCountLabel;
        private MyNumericUpDown supportBottomWallCount;
        private PictureBox pictureBox2;
        private Background aboveBottomBackground;
        private Label supportAboveBottomPatternLabel;
        private MyTextBox supportAboveBottomHeight;
        private MyTextBox supportAboveBottomLineWidth;
        private CustomComboBoxBN supportAboveBottomPattern;
        private CustomCheckBox supportAboveBottomEnable;
        private Label supportAboveBottomHeightLabel;
        private Label supportAboveBottomLineWidthLabel;
        private Label supportAboveBottomWallCountLabel;
        private MyNumericUpDown supportAboveBottomWallCount;
        private PictureBox pictureBox4;
        private MyTextBox supportBottomOffset;
        private Label supportBottomOffsetLabel;
        private NozzleSelector supportRoofExtruderNozzle;
        private NozzleSelector supportAboveBottomExtruderNozzle;
        private NozzleSelector supportBottomExtruderNozzle;
        private NozzleSelector supportUnderRoofExtruderNozzle;
        /// <summary>
        /// Holds the shared offset and density inputs; SetSettingsState does not touch this
        /// container, so these fields keep their enabled state when the sections are switched off.
        /// </summary>
        private Background commonBackground;
        private MyTextBox supportBottomDensity;
        private MyTextBox supportRoofDensity;
        private Label supportBottomDensityLabel;
        private Label supportRoofDensityLabel;
        /// <summary>
        /// Single ToolTip component that receives every tooltip registered in translate, either
        /// directly or through Tooltip2.SetToolTipAll.
        /// </summary>
        private ToolTip iSupportToolTip;
        private MyTextBox supportRoofOffset;
        private Label supportRoofOffsetLabel;
        private Background imageBackground;
        private PictureBox commonIcon;
        private Label commonCaptionLabel;
        private PictureBox pictureBox5;
        private Label iSupportText;
        #endregion
        #region Events
        /// <summary>
        /// The first four events use EventHandler&lt;object&gt;, so subscribers receive an untyped
        /// payload and must cast it themselves; NozzleValueChanged instead carries a typed
        /// NozzleValueChangedEventArgs.
        /// </summary>
        public event EventHandler<object> LocalValueChanged;
        public event EventHandler<object> CommonValueChanged;
        public event EventHandler<object> NozzleIndexChanged;
        public event EventHandler<object> GlobalValueChanged;
        public event EventHandler<NozzleValueChangedEventArgs> NozzleValueChanged;
        public event EventHandler StandardPresetChanged;
        public event EventHandler ResetToUserSupport;
        #endregion
        #region Properties
        /// <summary>
        /// Selecting the generation decides which pattern set the two inner sections (under roof
        /// and above bottom) offer. The roof and bottom combo boxes are filled once in the
        /// constructor and are not changed here.
        /// </summary>
        public EngineGeneration EngineGeneration {
            get { return this.engineGeneration; }
            set {
                this.engineGeneration = value;
                // Only Gen_4 and Gen_5 are handled; any other value is stored in the field but
                // leaves both combo boxes with whatever items they already had.
                switch (this.engineGeneration) {
                    case EngineGeneration.Gen_4:
                        // Clearing first makes repeated assignments idempotent: setting Gen_4
                        // twice yields one copy of each pattern, not two. Only the values of the
                        // key/value pairs are added, in the list's enumeration order; the int keys
                        // are dropped here.
                        this.supportUnderRoofPattern.Items.Clear();
                        foreach (KeyValuePair<int, PresetsComboBoxItem> pair in SlicingUtils.SupportSubInterfacePatternsList) {
                            this.supportUnderRoofPattern.Items.Add(pair.Value);
                        }
                        this.supportAboveBottomPattern.Items.Clear();
                        foreach (KeyValuePair<int, PresetsComboBoxItem> pair in SlicingUtils.SupportSubInterfacePatternsList) {
                            this.supportAboveBottomPattern.Items.Add(pair.Value);
                        }
                        break;
                    // Gen_5 gives the inner sections the same SupportInterfacePatternsList that
                    // the roof and bottom combo boxes use, whereas Gen_4 gives them the separate
                    // sub-interface list.
                    case EngineGeneration.Gen_5:
                        this.supportUnderRoofPattern.Items.Clear();
                        foreach (KeyValuePair<int, PresetsComboBoxItem> pair in SlicingUtils.SupportInterfacePatternsList) {
                            this.supportUnderRoofPattern.Items.Add(pair.Value);
                        }
                        this.supportAboveBottomPattern.Items.Clear();
                        foreach (KeyValuePair<int, PresetsComboBoxItem> pair in SlicingUtils.SupportInterfacePatternsList) {
                            this.supportAboveBottomPattern.Items.Add(pair.Value);
                        }
                        break;
                }
            }
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Passing true does not enable anything directly; it defers to the roof and bottom
        /// enable-state methods to decide which controls become active. Passing false disables
        /// every child of the four section working areas unconditionally.
        /// </summary>
        public void SetSettingsState(bool state) {
            if (state) {
                ChangeSupportRoofEnableState();
                ChangeSupportBottomEnableState();
            } else {
                // The order of the four calls does not matter, since each targets a different
                // container and only the enabled flag is changed.
                Utils.EnableChildren(this.underTopBackground.WorkingArea.Controls, false);
                Utils.EnableChildren(this.topBackground.WorkingArea.Controls, false);
                Utils.EnableChildren(this.aboveBottomBackground.WorkingArea.Controls, false);
                Utils.EnableChildren(this.bottomBackground.WorkingArea.Controls, false);
            }
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Assigns every caption, unit suffix and tooltip from Trans.T keys. It reads the control
        /// fields, so it can only run once they have been created.
        /// </summary>
        private void translate() {
            this.supportRoofEnable.Text = Trans.T("CHBX_VELRANIX_ISUPPORT_ROOF_ENABLE");
            this.supportRoofLineWidthLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_LINE_WIDTH");
            // Every length field in all sections, including the two offsets, shows the same
            // L_TASK_LENGTH_UNIT suffix next to its value.
            this.supportRoofLineWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            this.supportRoofHeightLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_HEIGHT");
            this.supportRoofHeight.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            this.supportRoofWallCountLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_WALL_COUNT");
            this.supportRoofPatternLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_PATTERN");
            this.supportUnderRoofEnable.Text = Trans.T("CHBX_VELRANIX_ISUPPORT_UNDER_ROOF_ENABLE");
            this.supportUnderRoofLineWidthLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_LINE_WIDTH");
            this.supportUnderRoofLineWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            this.supportUnderRoofHeightLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_HEIGHT");
            this.supportUnderRoofHeight.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            this.supportUnderRoofWallCountLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_WALL_COUNT");
            this.supportUnderRoofPatternLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_PATTERN");
            this.supportAboveBottomEnable.Text = Trans.T("CHBX_VELRANIX_ISUPPORT_ABOVE_BOTTOM_ENABLE");
            this.supportAboveBottomLineWidthLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_LINE_WIDTH");
            this.supportAboveBottomLineWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            this.supportAboveBottomHeightLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_HEIGHT");
            this.supportAboveBottomHeight.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            this.supportAboveBottomWallCountLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_WALL_COUNT");
            this.supportAboveBottomPatternLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_PATTERN");
            this.supportBottomEnable.Text = Trans.T("CHBX_VELRANIX_ISUPPORT_BOTTOM_ENABLE");
            this.supportBottomLineWidthLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_LINE_WIDTH");
            this.supportBottomLineWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            this.supportBottomHeightLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_HEIGHT");
            this.supportBottomHeight.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            this.supportBottomWallCountLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_WALL_COUNT");
            this.supportBottomPatternLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_PATTERN");
            this.commonCaptionLabel.Text = Trans.T("VELRANIX_ISUPPORT_COMMON");
            this.supportRoofOffsetLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_ROOF_OFFSET");
            this.supportRoofOffset.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            this.supportBottomOffsetLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_BOTTOM_OFFSET");
            this.supportBottomOffset.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            this.supportRoofDensityLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_ROOF_DENSITY");
            this.supportBottomDensityLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_BOTTOM_DENSITY");
            // The four sections reuse one key each for line width, height, wall count and pattern,
            // so changing one of those translations changes all four sections together; only the
            // enable checkboxes and nozzle selectors have section-specific keys.
            this.iSupportText.Text = Trans.T("L_VELRANIX_ISUPPORT_TEXT");
            // Tooltips
            // Roof
            this.iSupportToolTip.SetToolTip(this.supportRoofEnable, Trans.T("TT_VELRANIX_ISUPPORT_ROOF_ENABLE"));
            // Nozzle selectors, text boxes and numeric inputs are registered through
            // Tooltip2.SetToolTipAll, while labels, checkboxes and pattern combo boxes use
            // iSupportToolTip.SetToolTip directly. Each label and its input get the same text.
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportRoofExtruderNozzle, Trans.T("TT_VELRANIX_SUPPORT_ROOF_NOZZLE"));
            this.iSupportToolTip.SetToolTip(this.supportRoofLineWidthLabel, Trans.T("TT_VELRANIX_ISUPPORT_LINE_WIDTH"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportRoofLineWidth, Trans.T("TT_VELRANIX_ISUPPORT_LINE_WIDTH"));
            this.iSupportToolTip.SetToolTip(this.supportRoofHeightLabel, Trans.T("TT_VELRANIX_ISUPPORT_HEIGHT"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportRoofHeight, Trans.T("TT_VELRANIX_ISUPPORT_HEIGHT"));
            this.iSupportToolTip.SetToolTip(this.supportRoofWallCountLabel, Trans.T("TT_VELRANIX_ISUPPORT_WALL_COUNT"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportRoofWallCount, Trans.T("TT_VELRANIX_ISUPPORT_WALL_COUNT"));
            this.iSupportToolTip.SetToolTip(this.supportRoofPatternLabel, Trans.T("TT_VELRANIX_ISUPPORT_PATTERN"));
            // Pattern combo boxes take the same tooltip key as their label and are registered
            // directly rather than through SetToolTipAll.
            this.iSupportToolTip.SetToolTip(this.supportRoofPattern, Trans.T("TT_VELRANIX_ISUPPORT_PATTERN"));

            this.iSupportToolTip.SetToolTip(this.supportUnderRoofEnable, Trans.T("TT_VELRANIX_ISUPPORT_UNDER_ROOF_ENABLE"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportUnderRoofExtruderNozzle, Trans.T("TT_VELRANIX_SUPPORT_UNDER_ROOF_NOZZLE"));
            this.iSupportToolTip.SetToolTip(this.supportUnderRoofLineWidthLabel, Trans.T("TT_VELRANIX_ISUPPORT_LINE_WIDTH"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportUnderRoofLineWidth, Trans.T("TT_VELRANIX_ISUPPORT_LINE_WIDTH"));
            this.iSupportToolTip.SetToolTip(this.supportUnderRoofHeightLabel, Trans.T("TT_VELRANIX_ISUPPORT_HEIGHT"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportUnderRoofHeight, Trans.T("TT_VELRANIX_ISUPPORT_HEIGHT"));
            this.iSupportToolTip.SetToolTip(this.supportUnderRoofWallCountLabel, Trans.T("TT_VELRANIX_ISUPPORT_WALL_COUNT"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportUnderRoofWallCount, Trans.T("TT_VELRANIX_ISUPPORT_WALL_COUNT"));
            this.iSupportToolTip.SetToolTip(this.supportUnderRoofPatternLabel, Trans.T("TT_VELRANIX_ISUPPORT_PATTERN"));
            this.iSupportToolTip.SetToolTip(this.supportUnderRoofPattern, Trans.T("TT_VELRANIX_ISUPPORT_PATTERN"));

            this.iSupportToolTip.SetToolTip(this.supportAboveBottomEnable, Trans.T("TT_VELRANIX_ISUPPORT_ABOVE_BOTTOM_ENABLE"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportAboveBottomExtruderNozzle, Trans.T("TT_VELRANIX_SUPPORT_ABOVE_BOTTOM_NOZZLE"));
            this.iSupportToolTip.SetToolTip(this.supportAboveBottomLineWidthLabel, Trans.T("TT_VELRANIX_ISUPPORT_LINE_WIDTH"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportAboveBottomLineWidth, Trans.T("TT_VELRANIX_ISUPPORT_LINE_WIDTH"));
            this.iSupportToolTip.SetToolTip(this.supportAboveBottomHeightLabel, Trans.T("TT_VELRANIX_ISUPPORT_HEIGHT"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportAboveBottomHeight, Trans.T("TT_VELRANIX_ISUPPORT_HEIGHT"));
            this.iSupportToolTip.SetToolTip(this.supportAboveBottomWallCountLabel, Trans.T("TT_VELRANIX_ISUPPORT_WALL_COUNT"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportAboveBottomWallCount, Trans.T("TT_VELRANIX_ISUPPORT_WALL_COUNT"));
            this.iSupportToolTip.SetToolTip(this.supportAboveBottomPatternLabel, Trans.T("TT_VELRANIX_ISUPPORT_PATTERN"));
            this.iSupportToolTip.SetToolTip(this.supportAboveBottomPattern, Trans.T("TT_VELRANIX_ISUPPORT_PATTERN"));

            this.iSupportToolTip.SetToolTip(this.supportBottomEnable, Trans.T("TT_VELRANIX_ISUPPORT_BOTTOM_ENABLE"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportBottomExtruderNozzle, Trans.T("TT_VELRANIX_SUPPORT_BOTTOM_NOZZLE"));
            this.iSupportToolTip.SetToolTip(this.supportBottomLineWidthLabel, Trans.T("TT_VELRANIX_ISUPPORT_LINE_WIDTH"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportBottomLineWidth, Trans.T("TT_VELRANIX_ISUPPORT_LINE_WIDTH"));
            this.iSupportToolTip.SetToolTip(this.supportBottomHeightLabel, Trans.T("TT_VELRANIX_ISUPPORT_HEIGHT"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportBottomHeight, Trans.T("TT_VELRANIX_ISUPPORT_HEIGHT"));
            this.iSupportToolTip.SetToolTip(this.supportBottomWallCountLabel, Trans.T("TT_VELRANIX_ISUPPORT_WALL_COUNT"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportBottomWallCount, Trans.T("TT_VELRANIX_ISUPPORT_WALL_COUNT"));
            this.iSupportToolTip.SetToolTip(this.supportBottomPatternLabel, Trans.T("TT_VELRANIX_ISUPPORT_PATTERN"));
            this.iSupportToolTip.SetToolTip(this.supportBottomPattern, Trans.T("TT_VELRANIX_ISUPPORT_PATTERN"));

            // Offsets and densities belong to the common block and have one roof and one bottom
            // variant each, with no under-roof or above-bottom counterpart.
            this.iSupportToolTip.SetToolTip(this.supportRoofOffsetLabel, Trans.T("TT_VELRANIX_ISUPPORT_ROOF_OFFSET"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportRoofOffset, Trans.T("TT_VELRANIX_ISUPPORT_ROOF_OFFSET"));
            this.iSupportToolTip.SetToolTip(this.supportBottomOffsetLabel, Trans.T("TT_VELRANIX_ISUPPORT_BOTTOM_OFFSET"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportBottomOffset, Trans.T("TT_VELRANIX_ISUPPORT_BOTTOM_OFFSET"));

            this.iSupportToolTip.SetToolTip(this.supportRoofDensityLabel, Trans.T("TT_VELRANIX_ISUPPORT_ROOF_DENSITY"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportRoofDensity, Trans.T("TT_VELRANIX_ISUPPORT_ROOF_DENSITY"));
            this.iSupportToolTip.SetToolTip(this.supportBottomDensityLabel, Trans.T("TT_VELRANIX_ISUPPORT_BOTTOM_DENSITY"));
            Tooltip2.SetToolTipAll(this.iSupportToolTip, this.supportBottomDensity, Trans.T("TT_VELRANIX_ISUPPORT_BOTTOM_DENSITY"));
        }
        #endregion
        #region Constructor
        /// <summary>
        /// nozzlesType is stored as isMultiNozzleType; the other three arguments are kept as the
        /// tab's nozzle, global preset and per-extruder preset data.
        /// </summary>
        public VelraNixInterfaceSupportTab(Boolean nozzlesType, NozzleType[] nozzles, Dictionary<string, PresetsValueItem> global, Dictionary<int, Dictionary<string, PresetsValueItem>> extruders) : base() {
            // Must come first: translate and the pattern fills below dereference the control
            // fields, which depend on InitializeComponent having run.
            InitializeComponent();
            this.translate();
            // Stored after translate, so translate cannot rely on any of these four fields.
            this.isMultiNozzleType = nozzlesType;
            this.nozzlesDict = nozzles;
            this.globalDict = global;
            this.extrudersDict = extruders;

            // Roof and bottom patterns always come from SupportInterfacePatternsList, independent
            // of engine generation. The under-roof and above-bottom lists are left as
            // InitializeComponent produced them until EngineGeneration is assigned.
            this.supportRoofPattern.Items.Clear();
            foreach (KeyValuePair<int, PresetsComboBoxItem> pair in SlicingUtils.SupportInterfacePatternsList) {
                this.supportRoofPattern.Items.Add(pair.Value);
            }
            // Same clear-then-fill sequence as for the roof combo box, so both outer sections
            // present an identical pattern list in the same order.
            this.supportBottomPattern.Items.Clear();
            foreach (KeyValuePair<int, PresetsComboBoxItem> pair in SlicingUtils.SupportInterfacePatternsList) {
                this.supportBottomPattern.Items.Add(pair.Value);
            }
        }
        #endregion
    }
}
