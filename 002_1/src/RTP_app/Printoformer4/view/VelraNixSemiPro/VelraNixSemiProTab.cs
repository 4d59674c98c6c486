/*
 * Loads the translated text of a slicing-settings panel and fills its choice lists. The
 * constructor first runs InitializeComponent so that every control exists. It then calls
 * translate(), which writes captions, unit suffixes and tooltips from Trans.T lookup keys. Next it
 * stores the nozzle flags, the nozzle array and the three preset dictionaries in fields, and last
 * it fills each drop-down from the matching SlicingUtils list. Item positions in each drop-down
 * follow the enumeration order of the source list, so any mapping from a selected index back to a
 * list entry depends on that order. The support-type list also depends on the multi-nozzle flag.
 */
using System.Collections.Generic;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.utils;
using System.Windows.Forms;

namespace TaskBuilder.view.VelraNixSemiPro
{
    public partial class VelraNixSemiProTab : UserControl
    {
        /// <summary>
        /// Looks up each visible string through Trans.T by key and assigns it, so the panel's
        /// wording comes from the translation table and not from the designer. It reads no preset
        /// values and changes no selection, so calling it again only re-applies the same keys. That
        /// is also why it can run before the constructor stores the dictionaries.
        /// </summary>
        private void translate()
        {
            // Section captions and field labels use L_ keys and checkbox captions use CHBX_ keys.
            // Each length field gets the shared L_TASK_LENGTH_UNIT text as its FixedText suffix.
            resolutionCaptionLabel.Text = Trans.T("L_VELRANIX_RESOLUTION");
            layerHeightLabel.Text = Trans.T("L_VELRANIX_RESOLUTION_LAYER_HEIGHT");
            // Only the length fields get FixedText. Counts, densities, angles and frequencies such
            // as infillDensity, perimsCount, perimOverlap or supportAngle get a label but no unit
            // suffix in this method.
            layerHeight.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            firstLayerHeightLabel.Text = Trans.T("L_VELRANIX_RESOLUTION_FIRST_LAYER_HEIGHT");
            firstLayerHeight.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            infillCaptionLabel.Text = Trans.T("L_VELRANIX_INFILL");
            infillWidthLabel.Text = Trans.T("L_VELRANIX_INFILL_WIDTH");
            infillWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            infillDensityLabel.Text = Trans.T("L_VELRANIX_INFILL_DENSITY");
            infillPatternLabel.Text = Trans.T("L_VELRANIX_INFILL_PATTERN");
            perimOverlapLabel.Text = Trans.T("L_VELRANIX_INFILL_PERIM_OVERLAP");
            infillLayersFreqLabel.Text = Trans.T("L_VELRANIX_INFILL_LAYERS_FREQ");
            shellCaptionLabel.Text = Trans.T("L_VELRANIX_SHELL");
            perimsCountLabel.Text = Trans.T("L_VELRANIX_SHELL_LOOPS_COUNT");
            perimWidthLabel.Text = Trans.T("L_VELRANIX_SHELL_ALL_PERIM_WIDTH");
            perimWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            wallPrintingOrderLabel.Text = Trans.T("L_VELRANIX_SHELL_WALL_PRINTING_ORDER");
            topBottomWidthLabel.Text = Trans.T("L_VELRANIX_SHELL_TOP_BOTTOM_WIDTH");
            topBottomWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            topLayersCountLabel.Text = Trans.T("L_VELRANIX_SHELL_TOP_LAYERS_COUNT");
            bottomLayersCountLabel.Text = Trans.T("L_VELRANIX_SHELL_BOTTOM_LAYERS_COUNT");
            topBottomPatternLabel.Text = Trans.T("L_VELRANIX_SHELL_TOP_BOTTOM_PATTERN");
            seamCaptionLabel.Text = Trans.T("L_VELRANIX_SEAM");
            seamTypeLabel.Text = Trans.T("L_VELRANIX_SEAM_TYPE");
            seamAlignmentLabel.Text = Trans.T("L_VELRANIX_SEAM_ALIGNMENT");
            // A checkbox carries its caption in its own Text. So adhesionEnable, brimOutsideOnly,
            // supportEnable and supportType are set directly, with no separate label control.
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
            supportEnable.Text = Trans.T("CHBX_VELRANIX_SUPPORT_ENABLE");
            supportLineWidthLabel.Text = Trans.T("L_VELRANIX_SUPPORT_LINE_WIDTH");
            supportLineWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            supportAngleLabel.Text = Trans.T("L_VELRANIX_SUPPORT_ANGLE");
            supportInfillRateLabel.Text = Trans.T("L_VELRANIX_SUPPORT_INFILL_RATE");
            supportWallCountLabel.Text = Trans.T("L_VELRANIX_SUPPORT_WALL_COUNT");
            support_Z_DistanceLabel.Text = Trans.T("L_VELRANIX_SUPPORT_Z_DISTANCE");
            support_Z_Distance.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            support_XY_DistanceLabel.Text = Trans.T("L_VELRANIX_SUPPORT_XY_DISTANCE");
            support_XY_Distance.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            supportOffsetLabel.Text = Trans.T("L_VELRANIX_SUPPORT_OFFSET");
            supportOffset.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            // supportType is a checkbox with a CHBX_ key. It is a different control from the
            // supportTypeSelection drop-down, which is labelled on the next line.
            supportType.Text = Trans.T("CHBX_VELRANIX_SUPPORT_TYPE");
            supportTypeSelectionLabel.Text = Trans.T("L_VELRANIX_SUPPORT_TYPE_SELECTION");
            supportInterfaceLineWidthLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_OFFSET_LINE_WIDTH");
            supportInterfaceLineWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            supportInterfaceHeightLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_HEIGHT_ADV");
            supportInterfaceHeight.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            supportInterfaceOffsetLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_OFFSET");
            supportInterfaceOffset.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            supportRoofDensityLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_ROOF_DENSITY");
            supportInterfaceInfillAnglesLabel.Text = Trans.T("L_VELRANIX_ISUPPORT_ANGLES");
            supportInterfaceWallCountLabel.Text = Trans.T("L_VELRANIX_EXT_ISUPPORT_WALL_COUNT");

            // The tooltips start here. Each label gets its hint through the shared semiProToolTip,
            // and the matching input gets the same TT_ key, so hovering over either one shows the
            // same text.
            semiProToolTip.SetToolTip(layerHeightLabel, Trans.T("TT_VELRANIX_RESOLUTION_LAYER_HEIGHT"));
            // Numeric inputs are passed to Tooltip2.SetToolTipAll together with the shared tooltip
            // component. Drop-downs such as infillPattern, seamType and wallPrintingOrder use
            // semiProToolTip.SetToolTip directly instead.
            Tooltip2.SetToolTipAll(semiProToolTip, layerHeight, Trans.T("TT_VELRANIX_RESOLUTION_LAYER_HEIGHT"));
            semiProToolTip.SetToolTip(firstLayerHeightLabel, Trans.T("TT_VELRANIX_RESOLUTION_FIRST_LAYER_HEIGHT"));
            Tooltip2.SetToolTipAll(semiProToolTip, firstLayerHeight, Trans.T("TT_VELRANIX_RESOLUTION_FIRST_LAYER_HEIGHT"));
            semiProToolTip.SetToolTip(infillWidthLabel, Trans.T("TT_VELRANIX_INFILL_WIDTH"));
            Tooltip2.SetToolTipAll(semiProToolTip, infillWidth, Trans.T("TT_VELRANIX_INFILL_WIDTH"));
            semiProToolTip.SetToolTip(infillDensityLabel, Trans.T("TT_VELRANIX_INFILL_DENSITY"));
            Tooltip2.SetToolTipAll(semiProToolTip, infillDensity, Trans.T("TT_VELRANIX_INFILL_DENSITY"));
            semiProToolTip.SetToolTip(infillPatternLabel, Trans.T("TT_VELRANIX_INFILL_PATTERN"));
            semiProToolTip.SetToolTip(infillPattern, Trans.T("TT_VELRANIX_INFILL_PATTERN"));
            semiProToolTip.SetToolTip(infillLayersFreqLabel, Trans.T("TT_VELRANIX_INFILL_LAYERS_FREQ"));
            Tooltip2.SetToolTipAll(semiProToolTip, infillLayersFreq, Trans.T("TT_VELRANIX_INFILL_LAYERS_FREQ"));
            semiProToolTip.SetToolTip(perimOverlapLabel, Trans.T("TT_VELRANIX_INFILL_PERIM_OVERLAP"));
            Tooltip2.SetToolTipAll(semiProToolTip, perimOverlap, Trans.T("TT_VELRANIX_INFILL_PERIM_OVERLAP"));
            semiProToolTip.SetToolTip(seamTypeLabel, Trans.T("TT_VELRANIX_SEAM_TYPE"));
            semiProToolTip.SetToolTip(seamType, Trans.T("TT_VELRANIX_SEAM_TYPE"));
            semiProToolTip.SetToolTip(seamAlignmentLabel, Trans.T("TT_VELRANIX_SEAM_ALIGNMENT"));
            Tooltip2.SetToolTipAll(semiProToolTip, seamAlignment, Trans.T("TT_VELRANIX_SEAM_ALIGNMENT"));
            semiProToolTip.SetToolTip(perimsCountLabel, Trans.T("TT_VELRANIX_SHELL_LOOPS_COUNT"));
            Tooltip2.SetToolTipAll(semiProToolTip, perimsCount, Trans.T("TT_VELRANIX_SHELL_LOOPS_COUNT"));
            semiProToolTip.SetToolTip(perimWidthLabel, Trans.T("TT_VELRANIX_SHELL_ALL_PERIM_WIDTH"));
            Tooltip2.SetToolTipAll(semiProToolTip, perimWidth, Trans.T("TT_VELRANIX_SHELL_ALL_PERIM_WIDTH"));
            semiProToolTip.SetToolTip(wallPrintingOrderLabel, Trans.T("TT_VELRANIX_SHELL_WALL_PRINTING_ORDER"));
            semiProToolTip.SetToolTip(wallPrintingOrder, Trans.T("TT_VELRANIX_SHELL_WALL_PRINTING_ORDER"));
            semiProToolTip.SetToolTip(topBottomWidthLabel, Trans.T("TT_VELRANIX_SHELL_TOP_BOTTOM_WIDTH"));
            Tooltip2.SetToolTipAll(semiProToolTip, topBottomWidth, Trans.T("TT_VELRANIX_SHELL_TOP_BOTTOM_WIDTH"));
            semiProToolTip.SetToolTip(topLayersCountLabel, Trans.T("TT_VELRANIX_SHELL_TOP_LAYERS_COUNT"));
            Tooltip2.SetToolTipAll(semiProToolTip, topLayersCount, Trans.T("TT_VELRANIX_SHELL_TOP_LAYERS_COUNT"));
            semiProToolTip.SetToolTip(bottomLayersCountLabel, Trans.T("TT_VELRANIX_SHELL_BOTTOM_LAYERS_COUNT"));
            Tooltip2.SetToolTipAll(semiProToolTip, bottomLayersCount, Trans.T("TT_VELRANIX_SHELL_BOTTOM_LAYERS_COUNT"));
            semiProToolTip.SetToolTip(topBottomPatternLabel, Trans.T("TT_VELRANIX_SHELL_TOP_BOTTOM_PATTERN"));
            semiProToolTip.SetToolTip(topBottomPattern, Trans.T("TT_VELRANIX_SHELL_TOP_BOTTOM_PATTERN"));
            // adhesionEnable and supportEnable take their tooltip directly on the checkbox. The
            // nozzle selectors adhesionExtruderNozzle and supportExtruderNozzle get their own TT_
            // keys, but this method gives them no caption.
            semiProToolTip.SetToolTip(adhesionEnable, Trans.T("TT_VELRANIX_ADHESION_ENABLE"));
            Tooltip2.SetToolTipAll(semiProToolTip, adhesionExtruderNozzle, Trans.T("TT_VELRANIX_ADHESION_NOZZLE"));
            semiProToolTip.SetToolTip(adhesionTypeLabel, Trans.T("TT_VELRANIX_ADHESION_TYPE"));
            semiProToolTip.SetToolTip(adhesionType, Trans.T("TT_VELRANIX_ADHESION_TYPE"));
            semiProToolTip.SetToolTip(raftSurfaceLineWidthLabel, Trans.T("TT_VELRANIX_RAFT_LINE_WIDTH"));
            Tooltip2.SetToolTipAll(semiProToolTip, raftSurfaceLineWidth, Trans.T("TT_VELRANIX_RAFT_LINE_WIDTH"));
            semiProToolTip.SetToolTip(raftMarginLabel, Trans.T("TT_VELRANIX_RAFT_MARGIN"));
            Tooltip2.SetToolTipAll(semiProToolTip, raftMargin, Trans.T("TT_VELRANIX_RAFT_MARGIN"));
            semiProToolTip.SetToolTip(raftAirgapLabel, Trans.T("TT_VELRANIX_RAFT_AIRGAP"));
            Tooltip2.SetToolTipAll(semiProToolTip, raftAirgap, Trans.T("TT_VELRANIX_RAFT_AIRGAP"));
            semiProToolTip.SetToolTip(raftZOverlapLabel, Trans.T("TT_VELRANIX_RAFT_Z_OVERLAP"));
            Tooltip2.SetToolTipAll(semiProToolTip, raftZOverlap, Trans.T("TT_VELRANIX_RAFT_Z_OVERLAP"));
            semiProToolTip.SetToolTip(skirtBrimLineWidthLabel, Trans.T("TT_VELRANIX_SKIRT_BRIM_LINE_WIDTH"));
            Tooltip2.SetToolTipAll(semiProToolTip, skirtBrimLineWidth, Trans.T("TT_VELRANIX_SKIRT_BRIM_LINE_WIDTH"));
            semiProToolTip.SetToolTip(skirtGapLabel, Trans.T("TT_VELRANIX_SKIRT_GAP"));
            Tooltip2.SetToolTipAll(semiProToolTip, skirtGap, Trans.T("TT_VELRANIX_SKIRT_GAP"));
            semiProToolTip.SetToolTip(brimWidthLabel, Trans.T("TT_VELRANIX_BRIM_WIDTH"));
            Tooltip2.SetToolTipAll(semiProToolTip, brimWidth, Trans.T("TT_VELRANIX_BRIM_WIDTH"));
            // brimOutsideOnly and brimLocationLabel go through SetToolTipAll, unlike the other
            // checkboxes and labels here, which use SetToolTip.
            Tooltip2.SetToolTipAll(semiProToolTip, brimOutsideOnly, Trans.T("TT_VELRANIX_BRIM_OUTSIDE_ONLY"));
            Tooltip2.SetToolTipAll(semiProToolTip, brimLocationLabel, Trans.T("TT_VELRANIX_BRIM_LOCATION"));
            Tooltip2.SetToolTipAll(semiProToolTip, brimLocation, Trans.T("TT_VELRANIX_BRIM_LOCATION"));
            semiProToolTip.SetToolTip(supportEnable, Trans.T("TT_VELRANIX_SUPPORT_ENABLE"));
            Tooltip2.SetToolTipAll(semiProToolTip, supportExtruderNozzle, Trans.T("TT_VELRANIX_SUPPORT_NOZZLE"));
            semiProToolTip.SetToolTip(supportTypeSelectionLabel, Trans.T("TT_VELRANIX_SUPPORT_TYPE_SELECTION"));
            semiProToolTip.SetToolTip(supportTypeSelection, Trans.T("TT_VELRANIX_SUPPORT_TYPE_SELECTION"));
            semiProToolTip.SetToolTip(supportAngleLabel, Trans.T("TT_VELRANIX_SUPPORT_ANGLE"));
            Tooltip2.SetToolTipAll(semiProToolTip, supportAngle, Trans.T("TT_VELRANIX_SUPPORT_ANGLE"));
            semiProToolTip.SetToolTip(supportLineWidthLabel, Trans.T("TT_VELRANIX_SUPPORT_LINE_WIDTH"));
            Tooltip2.SetToolTipAll(semiProToolTip, supportLineWidth, Trans.T("TT_VELRANIX_SUPPORT_LINE_WIDTH"));
            semiProToolTip.SetToolTip(supportInfillRateLabel, Trans.T("TT_VELRANIX_SUPPORT_INFILL_RATE"));
            Tooltip2.SetToolTipAll(semiProToolTip, supportInfillRate, Trans.T("TT_VELRANIX_SUPPORT_INFILL_RATE"));
            semiProToolTip.SetToolTip(supportWallCountLabel, Trans.T("TT_VELRANIX_SUPPORT_WALL_COUNT"));
            Tooltip2.SetToolTipAll(semiProToolTip, supportWallCount, Trans.T("TT_VELRANIX_SUPPORT_WALL_COUNT"));
            semiProToolTip.SetToolTip(support_Z_DistanceLabel, Trans.T("TT_VELRANIX_SUPPORT_Z_DISTANCE"));
            Tooltip2.SetToolTipAll(semiProToolTip, support_Z_Distance, Trans.T("TT_VELRANIX_SUPPORT_Z_DISTANCE"));
            semiProToolTip.SetToolTip(support_XY_DistanceLabel, Trans.T("TT_VELRANIX_SUPPORT_XY_DISTANCE"));
            Tooltip2.SetToolTipAll(semiProToolTip, support_XY_Distance, Trans.T("TT_VELRANIX_SUPPORT_XY_DISTANCE"));
            semiProToolTip.SetToolTip(supportOffsetLabel, Trans.T("TT_VELRANIX_SUPPORT_OFFSET"));
            Tooltip2.SetToolTipAll(semiProToolTip, supportOffset, Trans.T("TT_VELRANIX_SUPPORT_OFFSET"));
            semiProToolTip.SetToolTip(supportInterfaceLineWidthLabel, Trans.T("TT_VELRANIX_ISUPPORT_OFFSET_LINE_WIDTH"));
            Tooltip2.SetToolTipAll(semiProToolTip, supportInterfaceLineWidth, Trans.T("TT_VELRANIX_ISUPPORT_OFFSET_LINE_WIDTH"));
            semiProToolTip.SetToolTip(supportInterfaceHeightLabel, Trans.T("TT_VELRANIX_ISUPPORT_HEIGHT_ADV"));
            Tooltip2.SetToolTipAll(semiProToolTip, supportInterfaceHeight, Trans.T("TT_VELRANIX_ISUPPORT_HEIGHT_ADV"));
            semiProToolTip.SetToolTip(supportInterfaceOffsetLabel, Trans.T("TT_VELRANIX_ISUPPORT_OFFSET"));
            Tooltip2.SetToolTipAll(semiProToolTip, supportInterfaceOffset, Trans.T("TT_VELRANIX_ISUPPORT_OFFSET"));
            semiProToolTip.SetToolTip(supportRoofDensityLabel, Trans.T("TT_VELRANIX_ISUPPORT_ROOF_DENSITY"));
            Tooltip2.SetToolTipAll(semiProToolTip, supportRoofDensity, Trans.T("TT_VELRANIX_ISUPPORT_ROOF_DENSITY"));
            semiProToolTip.SetToolTip(supportInterfaceInfillAnglesLabel, Trans.T("TT_VELRANIX_ISUPPORT_ANGLES"));
            Tooltip2.SetToolTipAll(semiProToolTip, supportInterfaceInfillAngles, Trans.T("TT_VELRANIX_ISUPPORT_ANGLES"));
            // The supportType tooltip is set after the interface fields and not next to
            // supportEnable. The order does not affect the result, because each call targets a
            // different control.
            semiProToolTip.SetToolTip(supportType, Trans.T("TT_VELRANIX_SUPPORT_TYPE"));
            semiProToolTip.SetToolTip(supportInterfaceWallCountLabel, Trans.T("TT_VELRANIX_EXT_ISUPPORT_WALL_COUNT"));
            Tooltip2.SetToolTipAll(semiProToolTip, supportInterfaceWallCount, Trans.T("TT_VELRANIX_EXT_ISUPPORT_WALL_COUNT"));
        }

        /// <summary>
        /// Starts as true when the tab is built; the constructor shown here neither reads nor
        /// assigns it.
        /// </summary>
        private bool AdvSupportParamsSelected = true;
        /// <summary>
        /// nozzlesType decides which support types the drop-down offers. The nozzle array and the
        /// three dictionaries are kept in fields: common settings, global settings, and
        /// per-extruder settings keyed by an int.
        /// </summary>
        public VelraNixSemiProTab(bool nozzlesType, bool series2, NozzleType[] nozzles, 
            Dictionary<string, PresetsValueItem> common, Dictionary<string, PresetsValueItem> global,
            Dictionary<int, Dictionary<string, PresetsValueItem>> extruders)
        {
            // This call must come first. translate() and the list filling below use controls that
            // the designer code creates, and those fields are null until InitializeComponent has
            // run.
            InitializeComponent();
            // This runs before the preset dictionaries are stored, which is fine because
            // translate() only sets text and tooltips.
            translate();

            // The flag is stored before the lists are filled, because the support-type branch
            // below reads isMultiNozzleType.
            isMultiNozzleType = nozzlesType;
            isSeries2 = series2;
            nozzlesDict = nozzles;
            // Dictionaries are reference types, so these fields share the caller's instances. A
            // change made through either reference is visible through the other.
            commonDict = common;
            globalDict = global;
            extrudersDict = extruders;

            // Clearing first removes any items set in the designer, so the list holds exactly the
            // SlicingUtils entries. Only each entry's Value is added, and that is what the combo
            // box shows. The index, not the text, therefore links a selection to its entry. For
            // example, with entries in the order A, B, C, choosing B gives SelectedIndex 1, which
            // is the second entry enumerated.
            infillPattern.Items.Clear();
            foreach (var item in SlicingUtils.InfillPatternsList)
                infillPattern.Items.Add(item.Value);
            
            // Same clear-then-fill pattern. The positions follow the enumeration order of
            // WallPrintingOrderPatternsList.
            wallPrintingOrder.Items.Clear();
            foreach (var item in SlicingUtils.WallPrintingOrderPatternsList)
                wallPrintingOrder.Items.Add(item.Value);
            
            // The top/bottom pattern choices come from SkinPatternsList, using the same
            // index-to-entry correspondence.
            topBottomPattern.Items.Clear();
            foreach (var item in SlicingUtils.SkinPatternsList)
                topBottomPattern.Items.Add(item.Value);
            
            // The seam choices follow the order of SeamTypesList.
            seamType.Items.Clear();
            foreach (var item in SlicingUtils.SeamTypesList)
                seamType.Items.Add(item.Value);
            
            // The adhesion choices follow the order of AdhezionTypesList. The list name is used
            // exactly as it is spelled.
            adhesionType.Items.Clear();
            foreach (var item in SlicingUtils.AdhezionTypesList)
                adhesionType.Items.Add(item.Value);
            
            // The brim location choices follow the order of BrimLocationsList.
            brimLocation.Items.Clear();
            foreach (var item in SlicingUtils.BrimLocationsList)
                brimLocation.Items.Add(item.Value);

            // The list is cleared before the branch, so both paths start from an empty list.
            supportTypeSelection.Items.Clear();
            // With the multi-nozzle flag set, every SupportTypeList entry is offered in
            // enumeration order. Otherwise only SupportTypeList[0] is added, so the drop-down
            // holds exactly one item and 0 is its only valid index.
            if(isMultiNozzleType)
                foreach (var item in SlicingUtils.SupportTypeList)
                    supportTypeSelection.Items.Add(item.Value);
            else
                supportTypeSelection.Items.Add(SlicingUtils.SupportTypeList[0]);
        }
    }
}
