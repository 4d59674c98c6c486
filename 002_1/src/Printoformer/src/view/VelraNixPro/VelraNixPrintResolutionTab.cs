/*
 * A WinForms user control that edits layer resolution, infill, shell and seam slicing settings.
 * The constructor builds the child controls, applies translated captions and tooltips, and keeps
 * the nozzle description and the global presets dictionary passed in. It then fills the combo
 * boxes whose choices do not depend on the engine. The wall printing order and seam cross combo
 * boxes are filled only when the EngineGeneration property is assigned, so callers must set it
 * after construction before those two lists have any generation-specific content.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;
using TaskBuilder.view.Presets.DataContracts;
using Slicer.Engine.Types;

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixPrintResolutionTab : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Backing field for EngineGeneration. Only the property setter writes it, so it holds the
        /// last generation assigned or the enum's default before any assignment.
        /// </summary>
        Slicer.Engine.Types.EngineGeneration engineGeneration;

        /// <summary>
        /// Setting the generation stores the value first and then rebuilds the choices of two combo
        /// boxes. Gen_4 uses the "Old" wall order list with SeamCrossTypesList, and Gen_5 uses
        /// WallPrintingOrderPatternsList with NewSeamCrossTypesList. Any other value updates the
        /// field but leaves both combo boxes exactly as they were.
        /// </summary>
        public Slicer.Engine.Types.EngineGeneration EngineGeneration
        {
            get
            {
                return engineGeneration;
            }
            set
            {
                engineGeneration = value;
                switch (engineGeneration)
                {
                    case Slicer.Engine.Types.EngineGeneration.Gen_4:
                        // Clearing first means that assigning the property again, even with the
                        // same generation, replaces the list rather than appending a second copy
                        // of every choice.
                        wallPrintingOrder.Items.Clear();
                        // Only each entry's Value is added, so the combo's item order, and
                        // therefore its indices, follows the enumeration order of the SlicingUtils
                        // collection.
                        foreach (var v in SlicingUtils.WallPrintingOrderPatternsListOld)
                            wallPrintingOrder.Items.Add(v.Value);
                        seamCross.Items.Clear();
                        foreach (var v in SlicingUtils.SeamCrossTypesList)
                            seamCross.Items.Add(v.Value);
                        break;
                    // Same rebuild as Gen_4, but both combo boxes draw from the newer collections.
                    // The item count and the meaning of each index can therefore differ between
                    // generations.
                    case Slicer.Engine.Types.EngineGeneration.Gen_5:
                        wallPrintingOrder.Items.Clear();
                        foreach (var v in SlicingUtils.WallPrintingOrderPatternsList)
                            wallPrintingOrder.Items.Add(v.Value);
                        seamCross.Items.Clear();
                        foreach (var v in SlicingUtils.NewSeamCrossTypesList)
                            seamCross.Items.Add(v.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Carries an int payload to subscribers. The shown code declares the event but raises it
        /// nowhere.
        /// </summary>
        public event EventHandler<int> NozzleSwitchValueChanged;
        /// <summary>
        /// Copied from the constructor's nozzlesType argument. It stays false only if the field is
        /// read before the constructor body assigns it.
        /// </summary>
        bool isMultiNozzleType = false;
        /// <summary>
        /// Holds the caller's array reference, not a copy, so later changes the caller makes to the
        /// array are visible here.
        /// </summary>
        NozzleType[] nozzlesDict;
        Dictionary<string, PresetsValueItem> local;
        /// <summary>
        /// The caller's global presets dictionary, shared by reference in the same way as
        /// nozzlesDict.
        /// </summary>
        Dictionary<string, PresetsValueItem> globalDict;

        /// <summary>
        /// Value-change notifications with an object payload, split between the global and local
        /// preset scopes, plus a parameterless notice for the standard preset.
        /// </summary>
        public event EventHandler<object> GlobalValueChanged;
        public event EventHandler<object> LocalValueChanged;
        public event EventHandler StandardPresetChanged;

        Background background1;
        Background background2;
        Background background3;
        Background background4;
        PictureBox pictureBox7;
        PictureBox pictureBox1;
        PictureBox pictureBox2;
        PictureBox pictureBox3;
        Label firstLayerHeightLabel;
        Label layerHeightLabel;
        MyTextBox firstLayerHeight;
        MyTextBox layerHeight;
        PictureBox pictureBox5;
        Label resolutionCaptionLabel;
        CustomComboBoxBN infillPattern;
        MyNumericUpDown infillLayersFreq;
        MyTextBox skinOverlap;
        MyTextBox perimOverlap;
        MyTextBox infillDensity;
        MyTextBox infillWidth;
        Label infillNozzleLabel;
        Label infillLayersFreqLabel;
        Label skinOverlapLabel;
        Label perimOverlapLabel;
        Label infillPatternLabel;
        Label infillDensityLabel;
        Label infillWidthLabel;
        PictureBox pictureBox6;
        Label infillCaptionLabel;
        PictureBox pictureBox8;
        Label shellCaptionLabel;
        PictureBox pictureBox9;
        Label seamCaptionLabel;
        CustomComboBoxBN seamType;
        Label seamTypeLabel;
        Label bottomLayersNozzleLabel;
        Label topLayersNozzleLabel;
        Label topBottomPatternLabel;
        Label bottomLayersCountLabel;
        Label topLayersCountLabel;
        Label topBottomWidthLabel;
        PictureBox pictureBox11;
        Label perimNozzleLabel;
        Label firstPerimNozzleLabel;
        Label extPerimNozzleLabel;
        Label perimWidthLabel;
        Label firstPerimWidthLabel;
        Label extPerimWidthLabel;
        Label perimsCountLabel;
        Label seamAlignmentLabel;
        CustomComboBoxBN topBottomPattern;
        MyTextBox topBottomWidth;
        MyNumericUpDown bottomLayersCount;
        MyNumericUpDown topLayersCount;
        MyTextBox perimWidth;
        MyTextBox firstPerimWidth;
        MyTextBox extPerimWidth;
        MyNumericUpDown perimsCount;
        LargeCustomSwitch infillNozzle;
        LargeCustomSwitch bottomLayersNozzle;
        LargeCustomSwitch topLayersNozzle;
        LargeCustomSwitch perimNozzle;
        LargeCustomSwitch firstPerimNozzle;
        LargeCustomSwitch extPerimNozzle;
        RoundSwitchControl seamAlignment;
        CustomComboBoxBN seamUsingCorners;
        Label wallPrintingOrderLabel;
        CustomComboBoxBN wallPrintingOrder;
        ToolTip resolutionToolTip;
        Label seamCrossLabel;
        Label seamUsingCornersLabel;
        CustomComboBoxBN seamCross;
        CustomCheckBox zigzagInfillConnect;
        Label seamHideValueLabel;
        MyTextBox seamHideValue;

        #region Translations

        /// <summary>
        /// Sets every visible caption from Trans.T lookups and then assigns tooltips. It
        /// dereferences each label, box and switch, so it can only run after the controls exist.
        /// </summary>
        void translate()
        {
            // resolution
            resolutionCaptionLabel.Text = Trans.T("L_VELRANIX_RESOLUTION");
            layerHeightLabel.Text = Trans.T("L_VELRANIX_RESOLUTION_LAYER_HEIGHT");
            // FixedText sets the unit string shown with a length field. The same
            // L_TASK_LENGTH_UNIT key is reused for every length input, while infillDensity gets no
            // unit here.
            layerHeight.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            firstLayerHeightLabel.Text = Trans.T("L_VELRANIX_RESOLUTION_FIRST_LAYER_HEIGHT");
            firstLayerHeight.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            // infill
            infillCaptionLabel.Text = Trans.T("L_VELRANIX_INFILL");
            infillWidthLabel.Text = Trans.T("L_VELRANIX_INFILL_WIDTH");
            infillWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            infillDensityLabel.Text = Trans.T("L_VELRANIX_INFILL_DENSITY");
            infillPatternLabel.Text = Trans.T("L_VELRANIX_INFILL_PATTERN");
            perimOverlapLabel.Text = Trans.T("L_VELRANIX_INFILL_PERIM_OVERLAP");
            skinOverlapLabel.Text = Trans.T("L_VELRANIX_INFILL_SKIN_OVERLAP");
            infillLayersFreqLabel.Text = Trans.T("L_VELRANIX_INFILL_LAYERS_FREQ");
            infillNozzleLabel.Text = Trans.T("L_VELRANIX_INFILL_NOZZLE");
            // The zigzag connect option is a checkbox with its own text, so it takes a CHBX key
            // instead of a label key.
            zigzagInfillConnect.Text = Trans.T("CHBX_VELRANIX_INFILL_CONNECT");
            // shells
            shellCaptionLabel.Text = Trans.T("L_VELRANIX_SHELL");
            perimsCountLabel.Text = Trans.T("L_VELRANIX_SHELL_LOOPS_COUNT");
            wallPrintingOrderLabel.Text = Trans.T("L_VELRANIX_SHELL_WALL_PRINTING_ORDER");
            extPerimWidthLabel.Text = Trans.T("L_VELRANIX_SHELL_EXT_PERIM_WIDTH");
            extPerimWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            firstPerimWidthLabel.Text = Trans.T("L_VELRANIX_SHELL_FIRST_PERIM_WIDTH");
            firstPerimWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            perimWidthLabel.Text = Trans.T("L_VELRANIX_SHELL_PERIM_WIDTH");
            perimWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            extPerimNozzleLabel.Text = Trans.T("L_VELRANIX_SHELL_EXT_PERIM_NOZZLE");
            firstPerimNozzleLabel.Text = Trans.T("L_VELRANIX_SHELL_FIRST_PERIM_NOZZLE");
            perimNozzleLabel.Text = Trans.T("L_VELRANIX_SHELL_PERIM_NOZZLE");
            topBottomWidthLabel.Text = Trans.T("L_VELRANIX_SHELL_TOP_BOTTOM_WIDTH");
            topBottomWidth.FixedText = Trans.T("L_TASK_LENGTH_UNIT");
            topLayersCountLabel.Text = Trans.T("L_VELRANIX_SHELL_TOP_LAYERS_COUNT");
            bottomLayersCountLabel.Text = Trans.T("L_VELRANIX_SHELL_BOTTOM_LAYERS_COUNT");
            topBottomPatternLabel.Text = Trans.T("L_VELRANIX_SHELL_TOP_BOTTOM_PATTERN");
            topLayersNozzleLabel.Text = Trans.T("L_VELRANIX_SHELL_TOP_LAYERS_NOZZLE");
            bottomLayersNozzleLabel.Text = Trans.T("L_VELRANIX_SHELL_BOTTOM_LAYERS_NOZZLE");
            // seams
            seamCaptionLabel.Text = Trans.T("L_VELRANIX_SEAM");
            seamTypeLabel.Text = Trans.T("L_VELRANIX_SEAM_TYPE");
            seamAlignmentLabel.Text = Trans.T("L_VELRANIX_SEAM_ALIGNMENT");
            seamUsingCornersLabel.Text = Trans.T("L_VELRANIX_SEAM_CORNERS_TYPE");
            seamCrossLabel.Text = Trans.T("L_VELRANIX_SEAM_CROSS");
            seamHideValueLabel.Text = Trans.T("L_VELRANIX_SEAM_HIDE_VALUE");
            seamHideValue.FixedText = Trans.T("L_TASK_LENGTH_UNIT");

            // Each setting uses one TT key for both its label and its input, so hovering either
            // shows the same text. Plain labels and combo boxes go through
            // resolutionToolTip.SetToolTip. Text boxes, numeric inputs and switches go through
            // Tooltip2.SetToolTipAll with the same ToolTip instance.
            resolutionToolTip.SetToolTip(layerHeightLabel, Trans.T("TT_VELRANIX_RESOLUTION_LAYER_HEIGHT"));
            Tooltip2.SetToolTipAll(resolutionToolTip, layerHeight, Trans.T("TT_VELRANIX_RESOLUTION_LAYER_HEIGHT"));
            resolutionToolTip.SetToolTip(firstLayerHeightLabel, Trans.T("TT_VELRANIX_RESOLUTION_FIRST_LAYER_HEIGHT"));
            Tooltip2.SetToolTipAll(resolutionToolTip, firstLayerHeight, Trans.T("TT_VELRANIX_RESOLUTION_FIRST_LAYER_HEIGHT"));
            resolutionToolTip.SetToolTip(infillWidthLabel, Trans.T("TT_VELRANIX_INFILL_WIDTH"));
            Tooltip2.SetToolTipAll(resolutionToolTip, infillWidth, Trans.T("TT_VELRANIX_INFILL_WIDTH"));
            resolutionToolTip.SetToolTip(infillDensityLabel, Trans.T("TT_VELRANIX_INFILL_DENSITY"));
            Tooltip2.SetToolTipAll(resolutionToolTip, infillDensity, Trans.T("TT_VELRANIX_INFILL_DENSITY"));
            resolutionToolTip.SetToolTip(infillPatternLabel, Trans.T("TT_VELRANIX_INFILL_PATTERN"));
            // Combo boxes here get a direct SetToolTip rather than Tooltip2.SetToolTipAll,
            // matching the other CustomComboBoxBN controls below.
            resolutionToolTip.SetToolTip(infillPattern, Trans.T("TT_VELRANIX_INFILL_PATTERN"));
            resolutionToolTip.SetToolTip(perimOverlapLabel, Trans.T("TT_VELRANIX_INFILL_PERIM_OVERLAP"));
            Tooltip2.SetToolTipAll(resolutionToolTip, perimOverlap, Trans.T("TT_VELRANIX_INFILL_PERIM_OVERLAP"));
            resolutionToolTip.SetToolTip(skinOverlapLabel, Trans.T("TT_VELRANIX_INFILL_SKIN_OVERLAP"));
            Tooltip2.SetToolTipAll(resolutionToolTip, skinOverlap, Trans.T("TT_VELRANIX_INFILL_SKIN_OVERLAP"));
            resolutionToolTip.SetToolTip(infillLayersFreqLabel, Trans.T("TT_VELRANIX_INFILL_LAYERS_FREQ"));
            Tooltip2.SetToolTipAll(resolutionToolTip, infillLayersFreq, Trans.T("TT_VELRANIX_INFILL_LAYERS_FREQ"));
            resolutionToolTip.SetToolTip(infillNozzleLabel, Trans.T("TT_VELRANIX_INFILL_NOZZLE"));
            Tooltip2.SetToolTipAll(resolutionToolTip, infillNozzle, Trans.T("TT_VELRANIX_INFILL_NOZZLE"));
            // The checkbox has no separate label, so this single call is its only tooltip
            // assignment.
            Tooltip2.SetToolTipAll(resolutionToolTip, zigzagInfillConnect, Trans.T("TT_VELRANIX_INFILL_CONNECT"));
            resolutionToolTip.SetToolTip(perimsCountLabel, Trans.T("TT_VELRANIX_SHELL_LOOPS_COUNT"));
            Tooltip2.SetToolTipAll(resolutionToolTip, perimsCount, Trans.T("TT_VELRANIX_SHELL_LOOPS_COUNT"));
            resolutionToolTip.SetToolTip(wallPrintingOrderLabel, Trans.T("TT_VELRANIX_SHELL_WALL_PRINTING_ORDER"));
            resolutionToolTip.SetToolTip(wallPrintingOrder, Trans.T("TT_VELRANIX_SHELL_WALL_PRINTING_ORDER"));
            resolutionToolTip.SetToolTip(extPerimWidthLabel, Trans.T("TT_VELRANIX_SHELL_EXT_PERIM_WIDTH"));
            Tooltip2.SetToolTipAll(resolutionToolTip, extPerimWidth, Trans.T("TT_VELRANIX_SHELL_EXT_PERIM_WIDTH"));
            resolutionToolTip.SetToolTip(firstPerimWidthLabel, Trans.T("TT_VELRANIX_SHELL_FIRST_PERIM_WIDTH"));
            Tooltip2.SetToolTipAll(resolutionToolTip, firstPerimWidth, Trans.T("TT_VELRANIX_SHELL_FIRST_PERIM_WIDTH"));
            resolutionToolTip.SetToolTip(perimWidthLabel, Trans.T("TT_VELRANIX_SHELL_PERIM_WIDTH"));
            Tooltip2.SetToolTipAll(resolutionToolTip, perimWidth, Trans.T("TT_VELRANIX_SHELL_PERIM_WIDTH"));
            resolutionToolTip.SetToolTip(extPerimNozzleLabel, Trans.T("TT_VELRANIX_SHELL_EXT_PERIM_NOZZLE"));
            Tooltip2.SetToolTipAll(resolutionToolTip, extPerimNozzle, Trans.T("TT_VELRANIX_SHELL_EXT_PERIM_NOZZLE"));
            resolutionToolTip.SetToolTip(firstPerimNozzleLabel, Trans.T("TT_VELRANIX_SHELL_FIRST_PERIM_NOZZLE"));
            Tooltip2.SetToolTipAll(resolutionToolTip, firstPerimNozzle, Trans.T("TT_VELRANIX_SHELL_FIRST_PERIM_NOZZLE"));
            resolutionToolTip.SetToolTip(perimNozzleLabel, Trans.T("TT_VELRANIX_SHELL_PERIM_NOZZLE"));
            Tooltip2.SetToolTipAll(resolutionToolTip, perimNozzle, Trans.T("TT_VELRANIX_SHELL_PERIM_NOZZLE"));
            resolutionToolTip.SetToolTip(topBottomWidthLabel, Trans.T("TT_VELRANIX_SHELL_TOP_BOTTOM_WIDTH"));
            Tooltip2.SetToolTipAll(resolutionToolTip, topBottomWidth, Trans.T("TT_VELRANIX_SHELL_TOP_BOTTOM_WIDTH"));
            resolutionToolTip.SetToolTip(topLayersCountLabel, Trans.T("TT_VELRANIX_SHELL_TOP_LAYERS_COUNT"));
            Tooltip2.SetToolTipAll(resolutionToolTip, topLayersCount, Trans.T("TT_VELRANIX_SHELL_TOP_LAYERS_COUNT"));
            resolutionToolTip.SetToolTip(bottomLayersCountLabel, Trans.T("TT_VELRANIX_SHELL_BOTTOM_LAYERS_COUNT"));
            Tooltip2.SetToolTipAll(resolutionToolTip, bottomLayersCount, Trans.T("TT_VELRANIX_SHELL_BOTTOM_LAYERS_COUNT"));
            resolutionToolTip.SetToolTip(topBottomPatternLabel, Trans.T("TT_VELRANIX_SHELL_TOP_BOTTOM_PATTERN"));
            resolutionToolTip.SetToolTip(topBottomPattern, Trans.T("TT_VELRANIX_SHELL_TOP_BOTTOM_PATTERN"));
            resolutionToolTip.SetToolTip(topLayersNozzleLabel, Trans.T("TT_VELRANIX_SHELL_TOP_LAYERS_NOZZLE"));
            Tooltip2.SetToolTipAll(resolutionToolTip, topLayersNozzle, Trans.T("TT_VELRANIX_SHELL_TOP_LAYERS_NOZZLE"));
            resolutionToolTip.SetToolTip(bottomLayersNozzleLabel, Trans.T("TT_VELRANIX_SHELL_BOTTOM_LAYERS_NOZZLE"));
            Tooltip2.SetToolTipAll(resolutionToolTip, bottomLayersNozzle, Trans.T("TT_VELRANIX_SHELL_BOTTOM_LAYERS_NOZZLE"));
            resolutionToolTip.SetToolTip(seamTypeLabel, Trans.T("TT_VELRANIX_SEAM_TYPE"));
            resolutionToolTip.SetToolTip(seamType, Trans.T("TT_VELRANIX_SEAM_TYPE"));
            resolutionToolTip.SetToolTip(seamUsingCornersLabel, Trans.T("TT_VELRANIX_SEAM_USE_CORNERS"));
            resolutionToolTip.SetToolTip(seamUsingCorners, Trans.T("TT_VELRANIX_SEAM_USE_CORNERS"));
            resolutionToolTip.SetToolTip(seamCrossLabel, Trans.T("TT_VELRANIX_SEAM_CROSS"));
            resolutionToolTip.SetToolTip(seamCross, Trans.T("TT_VELRANIX_SEAM_CROSS"));
            resolutionToolTip.SetToolTip(seamAlignmentLabel, Trans.T("TT_VELRANIX_SEAM_ALIGNMENT"));
            // The seam alignment round switch gets its tooltip through SetToolTipAll like the
            // nozzle switches. Its label gets the same key through the plain call above.
            Tooltip2.SetToolTipAll(resolutionToolTip, seamAlignment, Trans.T("TT_VELRANIX_SEAM_ALIGNMENT"));
            resolutionToolTip.SetToolTip(seamHideValueLabel, Trans.T("TT_VELRANIX_SEAM_HIDE_VALUE"));
            Tooltip2.SetToolTipAll(resolutionToolTip, seamHideValue, Trans.T("TT_VELRANIX_SEAM_HIDE_VALUE"));
        }

        #endregion Translations


        /// <summary>
        /// nozzlesType sets the multi-nozzle flag, nozzles is kept as the nozzle array, and global
        /// is kept as the shared global presets dictionary.
        /// </summary>
        public VelraNixPrintResolutionTab(
            bool nozzlesType,
            NozzleType[] nozzles,
            Dictionary<string, PresetsValueItem> global)
        {
            // Must come first, because translate and the combo population below both use the child
            // controls.
            InitializeComponent();
            // Captions and tooltips are applied before the nozzle and preset fields are stored.
            // translate reads none of those fields, so this order does not affect them.
            translate();
            isMultiNozzleType = nozzlesType;
            nozzlesDict = nozzles;
            globalDict = global;

            // Each of these combo boxes is cleared and refilled from a fixed SlicingUtils
            // collection using the entries' Value objects. The infill and top/bottom patterns
            // therefore offer the same choices whatever the engine generation is.
            infillPattern.Items.Clear();
            foreach (var v in SlicingUtils.InfillPatternsList)
                infillPattern.Items.Add(v.Value);

            topBottomPattern.Items.Clear();
            foreach (var v in SlicingUtils.SkinPatternsList)
                topBottomPattern.Items.Add(v.Value);
            seamType.Items.Clear();
            // The seam type choices come from ProSeamTypesList and, unlike wall printing order and
            // seam cross, are not swapped when EngineGeneration changes.
            foreach (var v in SlicingUtils.ProSeamTypesList)
                seamType.Items.Add(v.Value);
            seamUsingCorners.Items.Clear();
            foreach (var v in SlicingUtils.SeamCornersTypesList)
            {
                // The entry whose PatternName is "z_seam_corner_weighted" is skipped, so it can
                // never be chosen here. Combo indices then no longer match positions in
                // SeamCornersTypesList. For example, if the skipped entry were third of five, the
                // combo would hold four items, and the fourth and fifth source entries would sit
                // at indices 2 and 3.
                if (v.Value.PatternName != "z_seam_corner_weighted")
                    seamUsingCorners.Items.Add(v.Value);
            }
        }
    }
}
