/*
 * A WinForms tab for printer settings: bed adhesion (raft, skirt, brim), special modes, print and
 * generation options, adaptive layer height and ironing. The constructor first builds the designer
 * controls and fills their texts and tooltips through translate. It then keeps the printer type,
 * the nozzle array and three preset dictionaries, and loads five combo boxes from SlicingUtils
 * lists. Setting EngineGeneration later shows or hides the fill-gaps and thin-wall checkboxes and
 * three background panels, and resizes the print-and-generation panel to match. Six events are
 * declared as notification points for subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixOtherTab : UserControl
    {
        /// <summary>
        /// Set by the constructor and read by the EngineGeneration setter, which calls
        /// Utils.IsSeries2 on it to decide whether the Gen_5 layout shows the extra background
        /// panels.
        /// </summary>
        PrinterType printerType;
        /// <summary>
        /// Three of these events carry a plain object payload, NozzleIndexChanged carries an object
        /// too, and NozzleValueChanged uses its own NozzleValueChangedEventArgs type.
        /// </summary>
        public event EventHandler<object> LocalValueChanged;
        public event EventHandler<object> CommonValueChanged;
        public event EventHandler<object> GlobalValueChanged;
        public event EventHandler<object> NozzleIndexChanged;
        public event EventHandler<NozzleValueChangedEventArgs> NozzleValueChanged;
        /// <summary>
        /// The setter stores the value first and then changes the layout. Only Gen_5 and Gen_4 have
        /// cases, so any other generation is stored while every control keeps its current
        /// visibility and size.
        /// </summary>
        public Slicer.Engine.Types.EngineGeneration EngineGeneration
        {
            get
            {
                return this.engineGeneration;
            }
            set
            {
                this.engineGeneration = value;
                switch(engineGeneration)
                {
                    // Gen_5 hides the two checkboxes and shrinks the panel from 336 to 278, which
                    // is 58 pixels less, to take up the space they leave.
                    case Slicer.Engine.Types.EngineGeneration.Gen_5:
                        fillGaps.Visible = false;
                        thinWallOptimization.Visible = false;
                        generationAndPrintPanel.Height = 278;
                        // The three panels are only turned on here, never off. On a printer that
                        // is not series 2, setting Gen_4 and then Gen_5 leaves them hidden,
                        // because the Gen_4 branch hid them.
                        if (Utils.IsSeries2(printerType))
						{
                            background2.Visible = true;
                            background3.Visible = true;
                            background5.Visible = true;
						}
                        break;
                    // Gen_4 restores both checkboxes and the 336 height, and hides the three extra
                    // panels whatever the printer type is.
                    case Slicer.Engine.Types.EngineGeneration.Gen_4:
                        fillGaps.Visible = true;
                        thinWallOptimization.Visible = true;
                        generationAndPrintPanel.Height = 336;
                        background2.Visible = false;
                        background3.Visible = false;
                        background5.Visible = false;
                        break;
                }
            }
        }
        /// <summary>
        /// Backing field for EngineGeneration. Until the setter runs it holds the enum's zero
        /// value, and the designer layout stays as it was built.
        /// </summary>
        Slicer.Engine.Types.EngineGeneration engineGeneration;
        /// <summary>
        /// Holds the array passed to the constructor as is.
        /// </summary>
        NozzleType[] nozzlesDict;

        private System.ComponentModel.IContainer components;
        private Background background4;
        private Label skirtBrimLineWidthLabel;
        private MyTextBox skirtBrimLineWidth;
        private CustomComboBoxBN adhesionType;
        private Label adhesionTypeLabel;
        private PictureBox pictureBox3;
        private Background background1;
        private MyTextBox draftShieldHeight;
        private MyTextBox draftShieldDist;
        private PictureBox pictureBox1;
        private Background generationAndPrintPanel;
        private Label magicPrintOrderLabel;
        private Label slicingToleranceLabel;
        private PictureBox pictureBox2;
        private PictureBox pictureBox4;
        private Label specialModesLabel;
        private PictureBox pictureBox5;
        private Label printAndGenerationLabel;
        private PictureBox pictureBox7;
        private MyTextBox adaptiveLayerHeightThreshold;
        private Label adaptiveLayerHeightThresholdLabel;
        private MyTextBox adaptiveLayerHeightVariationStep;
        private MyTextBox adaptiveLayerHeightVariation;
        private Label adaptiveLayerHeightVariationStepLabel;
        private Label adaptiveLayerHeightVariationLabel;
        private PictureBox pictureBox6;
        private CustomComboBoxBN magicPrintOrder;
        private CustomComboBoxBN slicingTolerance;
        private Label draftShieldHeightLabel;
        private Label draftShieldDistLabel;
        private CustomCheckBox moldEnabled;
        private CustomCheckBox draftShieldEnabled;
        private CustomCheckBox magicSpiralize;
        private CustomCheckBox adaptiveLayerHeightEnabled;
        private Label raftSurfaceLineWidthLabel;
        private MyTextBox raftSurfaceLineWidth;
        private NozzleSelector adhesionExtruderNozzle;
        private Label brimWidthLabel;
        private MyTextBox brimWidth;
        private Label skirtGapLabel;
        private MyTextBox skirtGap;
        private Label raftMarginLabel;
        private MyTextBox raftMargin;
        private Label raftAirgapLabel;
        private MyTextBox raftAirgap;
        private CustomCheckBox adhesionEnable;
        private CustomCheckBox smoothContours;
        private PictureBox pictureBox8;
        private Label raftZOverlapLabel;
        private MyTextBox raftZOverlap;
        private Background ironingPanel;
        private CustomCheckBox ironingEnable;
        private CustomComboBoxBN ironingPattern;
        private MyTextBox ironingLineSpacing;
        private Label ironingLineSpacingLabel;
        private Label ironingFlowLabel;
        private MyTextBox ironingFlow;
        private MyTextBox ironingInset;
        private Label ironingPatternLabel;
        private Label ironingInsetLabel;
        private CustomCheckBox ironingOnlyHighestLayer;
        private PictureBox pictureBox9;
        /// <summary>
        /// A single ToolTip that translate uses for every label, checkbox, combo box and composite
        /// input on this tab.
        /// </summary>
        private ToolTip otherToolTip;
        private CustomCheckBox brimOutsideOnly;
        private CustomCheckBox fillGaps;
        private CustomCheckBox thinWallOptimization;
        /// <summary>
        /// Together with background3 and background5, this panel's visibility is controlled only by
        /// the EngineGeneration setter in this code.
        /// </summary>
        private Background background2;
        private MyTextBox myTextBox5;
        private MyTextBox myTextBox4;
        private MyTextBox myTextBox2;
        private MyTextBox myTextBox1;
        private Label label6;
        private Label label5;
        private Label label3;
        private Label label1;
        private Label label10;
        private PictureBox pictureBox11;
        private Background background3;
        private PictureBox pictureBox10;
        private Label label7;
        private MyTextBox myTextBox9;
        private MyTextBox myTextBox13;
        private Label label8;
        private Label label13;
        private Background background5;
        private Label label11;
        private PictureBox pictureBox12;
        private MyTextBox myTextBox7;
        private Label label9;
        private CustomComboBoxBN brimLocation;
        private Label brimLocationLabel;

        /// <summary>
        /// Reads every control field, so it can only run after InitializeComponent has created
        /// them, which is the order the constructor uses. Each label and checkbox gets its text
        /// from Trans.T. Each length input also gets the shared length-unit key as its FixedText.
        /// </summary>
        private void translate()
        {
            adhesionEnable.Text = Trans.T("CHBX_VELRANIX_ADHESION_ENABLE");
            adhesionTypeLabel.Text = Trans.T("L_VELRANIX_ADHESION_TYPE");
            raftSurfaceLineWidthLabel.Text = Trans.T("L_VELRANIX_RAFT_LINE_WIDTH");
            raftSurfaceLineWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            raftMarginLabel.Text = Trans.T("L_VELRANIX_RAFT_MARGIN");
            raftMargin.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            raftAirgapLabel.Text = Trans.T("L_VELRANIX_RAFT_AIRGAP");
            raftAirgap.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            raftZOverlapLabel.Text = Trans.T("L_VELRANIX_RAFT_Z_OVERLAP");
            raftZOverlap.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            skirtBrimLineWidthLabel.Text = Trans.T("L_VELRANIX_SKIRT_BRIM_LINE_WIDTH");
            skirtBrimLineWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            skirtGapLabel.Text = Trans.T("L_VELRANIX_SKIRT_GAP");
            skirtGap.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            brimWidthLabel.Text = Trans.T("L_VELRANIX_BRIM_WIDTH");
            brimWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            brimOutsideOnly.Text = Trans.T("CHBX_VELRANIX_BRIM_OUTSIDE_ONLY");
            brimLocationLabel.Text = Trans.T("L_VELRANIX_BRIM_LOCATION");
            specialModesLabel.Text = Trans.T("L_VELRANIX_SPECIAL_MODES");
            magicSpiralize.Text = Trans.T("CHBX_VELRANIX_VASE_MODE");
            smoothContours.Text = Trans.T("CHBX_VELRANIX_SMOOTH_CONTOURS");
            moldEnabled.Text = Trans.T("CHBX_VELRANIX_MOLD_MODE");
            draftShieldEnabled.Text = Trans.T("CHBX_VELRANIX_DRAFT_SHIELD_MODE");
            draftShieldDistLabel.Text = Trans.T("L_VELRANIX_DRAFT_SHIELD_DIST");
            draftShieldDist.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            draftShieldHeightLabel.Text = Trans.T("L_VELRANIX_DRAFT_SHIELD_HEIGHT");
            draftShieldHeight.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            printAndGenerationLabel.Text = Trans.T("L_VELRANIX_PRINT_AND_GENERATION");
            slicingToleranceLabel.Text = Trans.T("L_VELRANIX_SLICING_TYPE");
            magicPrintOrderLabel.Text = Trans.T("L_VELRANIX_PRINT_ORDER");
            thinWallOptimization.Text = Trans.T("CHBX_VELRANIX_THIN_WALL_OPTIMIZATION");
            fillGaps.Text = Trans.T("CHBX_VELRANIX_FILL_GAPS");
            adaptiveLayerHeightEnabled.Text = Trans.T("CHBX_VELRANIX_ADAPTIVE_LAYER");
            adaptiveLayerHeightVariationLabel.Text = Trans.T("L_VELRANIX_ADAPTIVE_LAYER_HEIGHT_VARIATION");
            adaptiveLayerHeightVariation.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            adaptiveLayerHeightVariationStepLabel.Text = Trans.T("L_VELRANIX_ADAPTIVE_LAYER_HEIGHT_VARIATION_STEP");
            adaptiveLayerHeightVariationStep.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            adaptiveLayerHeightThresholdLabel.Text = Trans.T("L_VELRANIX_ADAPTIVE_LAYER_HEIGHT_THRESHOLD");
            adaptiveLayerHeightThreshold.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            ironingEnable.Text = Trans.T("L_VELRANIX_IRONING");
            ironingInsetLabel.Text = Trans.T("L_VELRANIX_IRONING_INSET");
            ironingInset.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            ironingPatternLabel.Text = Trans.T("L_VELRANIX_IRONING_PATTERN");
            ironingFlowLabel.Text = Trans.T("L_VELRANIX_IRONING_FLOW");
            ironingLineSpacingLabel.Text = Trans.T("L_VELRANIX_IRONING_LINE_SPACING");
            ironingLineSpacing.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            ironingOnlyHighestLayer.Text = Trans.T("CHBX_VELRANIX_IRONING_ONLY_HIGHEST_LAYER");

            // Labels, checkboxes and combo boxes take their tooltip straight from otherToolTip.
            // Text boxes, the nozzle selector and the brim outside-only and location controls go
            // through Tooltip2.SetToolTipAll with the same ToolTip. A label and its input share
            // one tooltip key.
            otherToolTip.SetToolTip(adhesionEnable, Trans.T("TT_VELRANIX_ADHESION_ENABLE"));
            Tooltip2.SetToolTipAll(otherToolTip, adhesionExtruderNozzle, Trans.T("TT_VELRANIX_ADHESION_NOZZLE"));
            otherToolTip.SetToolTip(adhesionTypeLabel, Trans.T("TT_VELRANIX_ADHESION_TYPE"));
            otherToolTip.SetToolTip(adhesionType, Trans.T("TT_VELRANIX_ADHESION_TYPE"));
            otherToolTip.SetToolTip(raftSurfaceLineWidthLabel, Trans.T("TT_VELRANIX_RAFT_LINE_WIDTH"));
            Tooltip2.SetToolTipAll(otherToolTip, raftSurfaceLineWidth, Trans.T("TT_VELRANIX_RAFT_LINE_WIDTH"));
            otherToolTip.SetToolTip(raftMarginLabel, Trans.T("TT_VELRANIX_RAFT_MARGIN"));
            Tooltip2.SetToolTipAll(otherToolTip, raftMargin, Trans.T("TT_VELRANIX_RAFT_MARGIN"));
            otherToolTip.SetToolTip(raftAirgapLabel, Trans.T("TT_VELRANIX_RAFT_AIRGAP"));
            Tooltip2.SetToolTipAll(otherToolTip, raftAirgap, Trans.T("TT_VELRANIX_RAFT_AIRGAP"));
            otherToolTip.SetToolTip(raftZOverlapLabel, Trans.T("TT_VELRANIX_RAFT_Z_OVERLAP"));
            Tooltip2.SetToolTipAll(otherToolTip, raftZOverlap, Trans.T("TT_VELRANIX_RAFT_Z_OVERLAP"));
            otherToolTip.SetToolTip(skirtBrimLineWidthLabel, Trans.T("TT_VELRANIX_SKIRT_BRIM_LINE_WIDTH"));
            Tooltip2.SetToolTipAll(otherToolTip, skirtBrimLineWidth, Trans.T("TT_VELRANIX_SKIRT_BRIM_LINE_WIDTH"));
            otherToolTip.SetToolTip(skirtGapLabel, Trans.T("TT_VELRANIX_SKIRT_GAP"));
            Tooltip2.SetToolTipAll(otherToolTip, skirtGap, Trans.T("TT_VELRANIX_SKIRT_GAP"));
            otherToolTip.SetToolTip(brimWidthLabel, Trans.T("TT_VELRANIX_BRIM_WIDTH"));
            Tooltip2.SetToolTipAll(otherToolTip, brimWidth, Trans.T("TT_VELRANIX_BRIM_WIDTH"));
            Tooltip2.SetToolTipAll(otherToolTip, brimOutsideOnly, Trans.T("TT_VELRANIX_BRIM_OUTSIDE_ONLY"));
            Tooltip2.SetToolTipAll(otherToolTip, brimLocationLabel, Trans.T("TT_VELRANIX_BRIM_LOCATION"));
            Tooltip2.SetToolTipAll(otherToolTip, brimLocation, Trans.T("TT_VELRANIX_BRIM_LOCATION"));
            // Every ironing control except the pattern combo and the checkboxes goes through
            // SetToolTipAll. The pattern combo and its label use the same key directly.
            otherToolTip.SetToolTip(ironingEnable, Trans.T("TT_VELRANIX_IRONING"));
            otherToolTip.SetToolTip(ironingInsetLabel, Trans.T("TT_VELRANIX_IRONING_INSET"));
            Tooltip2.SetToolTipAll(otherToolTip, ironingInset, Trans.T("TT_VELRANIX_IRONING_INSET"));
            otherToolTip.SetToolTip(ironingPatternLabel, Trans.T("TT_VELRANIX_IRONING_PATTERN"));
            otherToolTip.SetToolTip(ironingPattern, Trans.T("TT_VELRANIX_IRONING_PATTERN"));
            otherToolTip.SetToolTip(ironingFlowLabel, Trans.T("TT_VELRANIX_IRONING_FLOW"));
            Tooltip2.SetToolTipAll(otherToolTip, ironingFlow, Trans.T("TT_VELRANIX_IRONING_FLOW"));
            otherToolTip.SetToolTip(ironingLineSpacingLabel, Trans.T("TT_VELRANIX_IRONING_LINE_SPACING"));
            Tooltip2.SetToolTipAll(otherToolTip, ironingLineSpacing, Trans.T("TT_VELRANIX_IRONING_LINE_SPACING"));
            otherToolTip.SetToolTip(ironingOnlyHighestLayer, Trans.T("TT_VELRANIX_IRONING_ONLY_HIGHEST_LAYER"));

            // Special-mode checkboxes each get their own key. The draft-shield distance and height
            // inputs repeat their label's tooltip on the input.
            otherToolTip.SetToolTip(magicSpiralize, Trans.T("TT_VELRANIX_VASE_MODE"));
            otherToolTip.SetToolTip(smoothContours, Trans.T("TT_VELRANIX_SMOOTH_CONTOURS"));
            otherToolTip.SetToolTip(moldEnabled, Trans.T("TT_VELRANIX_MOLD_MODE"));
            otherToolTip.SetToolTip(draftShieldEnabled, Trans.T("TT_VELRANIX_DRAFT_SHIELD_MODE"));
            otherToolTip.SetToolTip(draftShieldDistLabel, Trans.T("TT_VELRANIX_DRAFT_SHIELD_DIST"));
            Tooltip2.SetToolTipAll(otherToolTip, draftShieldDist, Trans.T("TT_VELRANIX_DRAFT_SHIELD_DIST"));
            otherToolTip.SetToolTip(draftShieldHeightLabel, Trans.T("TT_VELRANIX_DRAFT_SHIELD_HEIGHT"));
            Tooltip2.SetToolTipAll(otherToolTip, draftShieldHeight, Trans.T("TT_VELRANIX_DRAFT_SHIELD_HEIGHT"));
            // The slicing-tolerance and print-order combos share a key with their labels. The two
            // Gen_4-only checkboxes get tooltips even while EngineGeneration has them hidden.
            otherToolTip.SetToolTip(slicingToleranceLabel, Trans.T("TT_VELRANIX_SLICING_TYPE"));
            otherToolTip.SetToolTip(slicingTolerance, Trans.T("TT_VELRANIX_SLICING_TYPE"));
            otherToolTip.SetToolTip(magicPrintOrderLabel, Trans.T("TT_VELRANIX_PRINT_ORDER"));
            otherToolTip.SetToolTip(magicPrintOrder, Trans.T("TT_VELRANIX_PRINT_ORDER"));
            otherToolTip.SetToolTip(thinWallOptimization, Trans.T("TT_VELRANIX_THIN_WALL_OPTIMIZATION"));
            otherToolTip.SetToolTip(fillGaps, Trans.T("TT_VELRANIX_FILL_GAPS"));

            // The adaptive layer height checkbox and its three inputs. Each input repeats its
            // label's key, as in the groups above.
            otherToolTip.SetToolTip(adaptiveLayerHeightEnabled, Trans.T("TT_VELRANIX_ADAPTIVE_LAYER"));
            otherToolTip.SetToolTip(adaptiveLayerHeightVariationLabel, Trans.T("TT_VELRANIX_ADAPTIVE_LAYER_HEIGHT_VARIATION"));
            Tooltip2.SetToolTipAll(otherToolTip, adaptiveLayerHeightVariation, Trans.T("TT_VELRANIX_ADAPTIVE_LAYER_HEIGHT_VARIATION"));
            otherToolTip.SetToolTip(adaptiveLayerHeightVariationStepLabel, Trans.T("TT_VELRANIX_ADAPTIVE_LAYER_HEIGHT_VARIATION_STEP"));
            Tooltip2.SetToolTipAll(otherToolTip, adaptiveLayerHeightVariationStep, Trans.T("TT_VELRANIX_ADAPTIVE_LAYER_HEIGHT_VARIATION_STEP"));
            otherToolTip.SetToolTip(adaptiveLayerHeightThresholdLabel, Trans.T("TT_VELRANIX_ADAPTIVE_LAYER_HEIGHT_THRESHOLD"));
            Tooltip2.SetToolTipAll(otherToolTip, adaptiveLayerHeightThreshold, Trans.T("TT_VELRANIX_ADAPTIVE_LAYER_HEIGHT_THRESHOLD"));
        }
        /// <summary>
        /// This and the next two fields hold the dictionary references given to the constructor.
        /// They point at the caller's own instances, so changes on either side are seen by both.
        /// </summary>
        private Dictionary<string, PresetsValueItem> commonDict;
        private Dictionary<string, PresetsValueItem> globalDict;
        /// <summary>
        /// Per-extruder preset dictionaries, keyed by an integer, each mapping setting names to
        /// PresetsValueItem like the common and global ones.
        /// </summary>
        private Dictionary<int, Dictionary<string, PresetsValueItem>> extrudersDict;

        /// <summary>
        /// Starts false, and nothing in this constructor changes it.
        /// </summary>
        private bool isRootNodeLevel = false;
        /// <summary>
        /// Copied from the constructor's nozzlesType argument.
        /// </summary>
        private bool isMultiNozzleType = false;

        /// <summary>
        /// Order matters: InitializeComponent must create the controls before translate writes to
        /// them. printerType is assigned after translate, which does not read it, but before any
        /// later EngineGeneration assignment, which does.
        /// </summary>
        public VelraNixOtherTab(bool nozzlesType, NozzleType[] nozzles, Dictionary<string, PresetsValueItem> common, Dictionary<string, PresetsValueItem> global, Dictionary<int, Dictionary<string, PresetsValueItem>> extruders, PrinterType printerType)
        {
            this.InitializeComponent();
            this.translate();
            this.printerType = printerType;

            isMultiNozzleType = nozzlesType;

            nozzlesDict = nozzles;
            commonDict = common;
            globalDict = global;
            extrudersDict = extruders;

            // Each combo is cleared before filling, so items from the designer are not duplicated.
            // Only each entry's Value is added, in the list's enumeration order, so a combo's
            // selected index matches the position in its source list. For example, index 2 is the
            // third entry of AdhezionTypesList.
            this.adhesionType.Items.Clear();
            foreach (var item in SlicingUtils.AdhezionTypesList)
            {
                this.adhesionType.Items.Add(item.Value);
            }
            // The ironing patterns use the same clear-then-add-values scheme, so positions match
            // IroningPatternsList.
            this.ironingPattern.Items.Clear();
            foreach (var item in SlicingUtils.IroningPatternsList)
            {
                this.ironingPattern.Items.Add(item.Value);
            }
            // Slicing tolerance entries follow the order of SlicingToleranceList.
            this.slicingTolerance.Items.Clear();
            foreach (var item in SlicingUtils.SlicingToleranceList)
            {
                this.slicingTolerance.Items.Add(item.Value);
            }
            // Print order entries follow the order of PrintOrderList.
            this.magicPrintOrder.Items.Clear();
            foreach (var item in SlicingUtils.PrintOrderList)
            {
                this.magicPrintOrder.Items.Add(item.Value);
            }
            // Brim location entries follow the order of BrimLocationsList, the last of the five
            // combos loaded here.
            this.brimLocation.Items.Clear();
            foreach (var item in SlicingUtils.BrimLocationsList)
            {
                this.brimLocation.Items.Add(item.Value);
            }
        }

        /// <summary>
        /// A plain EventHandler, unlike the object-payload events declared at the top of the class.
        /// </summary>
        public event System.EventHandler StandardPresetChanged;
    }
}
