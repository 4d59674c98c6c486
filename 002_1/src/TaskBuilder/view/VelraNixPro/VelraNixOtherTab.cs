/*
 * Loads the adhesion, ironing, vase-mode, mold, draft-shield, slicing-order, engine-specific and
 * adaptive-layer controls from the settings of a selected tree node. Print-wide values come from
 * globalDict (with commonDict and extrudersDict for adhesion), while per-mesh values come from the
 * override dictionary carried by the node's IMeshSurface tag. Each control's Tag holds the key it
 * reads. Before each value is set, that control's change handler is detached and then reattached
 * afterwards, so loading does not fire the handlers. Print-wide controls can only be edited at the
 * root node; per-mesh controls switch to mixed mode when their override value is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.view;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;
using LidorSystems.IntegralUI.Lists;
using Slicer.Engine.Types;
using LidorSystems.IntegralUI;
using TaskBuilder.model;

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixOtherTab : System.Windows.Forms.UserControl
    {
        public void LoadParams(TreeListViewNode node, bool canUseVaseMode)
        {
            // Drawing is suspended for the whole reload and resumed at the end, so the many
            // control updates do not each trigger a repaint.
            ControlHelper.SuspendDrawing(this);
            object value = null;
            Dictionary<string, PresetsValueItem> meshVelraNixOverrides = null;
            // The node's Tag must be an IMeshSurface; any other Tag makes this line throw a
            // NullReferenceException.
            meshVelraNixOverrides = (node.Tag as IMeshSurface).MeshesVelraNixOverrides;
            // True only for a level-0 node; child nodes can see print-wide settings but cannot
            // edit them.
            isRootNodeLevel = !(node.Level != 0);

            #region Adhesion

            adhesionExtruderNozzle.ValueChanged -= global_NSValueChanged;
            // Every Tag key read from a dictionary must exist, because the indexer throws
            // KeyNotFoundException for a missing key.
            value = globalDict[(string)adhesionExtruderNozzle.Tag].Value;
            // The stored value is boxed as an int, so it is unboxed to int first and then cast to
            // the selector state.
            adhesionExtruderNozzle.State = (NozzleSelectorState)(int)value;
            adhesionExtruderNozzle.Enabled = isRootNodeLevel;
            adhesionExtruderNozzle.ValueChanged += global_NSValueChanged;
            if (!isMultiNozzleType) adhesionExtruderNozzle.Visible = false;

            adhesionEnable.CheckedChanged -= adhesionEnable_CheckedChanged;
            adhesionType.SelectedIndexChanged -= adhesionType_SelectedIndexChanged;
            // Adhesion is considered enabled only when the global pattern name matches one of the
            // combo items.
            var item = adhesionType.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == (string)globalDict[(string)adhesionType.Tag].Value).FirstOrDefault();
            if (item == null)
            {
                adhesionEnable.Checked = false;
                // When the global value matches no item, the checkbox is cleared and the combo
                // falls back to the commonDict entry. The combo then still shows a pattern to
                // restore if adhesion is switched back on.
                item = adhesionType.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == (string)commonDict[(string)adhesionType.Tag].Value).FirstOrDefault();
            }
            else
                adhesionEnable.Checked = true;

            adhesionType.SelectedItem = item;
            adhesionEnable.Enabled = isRootNodeLevel;
            adhesionType.Enabled = isRootNodeLevel;
            // Runs while both adhesion handlers are detached, so changing the type here does not
            // write anything back.
            ChangeAdhesionType();
            adhesionType.SelectedIndexChanged += adhesionType_SelectedIndexChanged;
            adhesionEnable.CheckedChanged += adhesionEnable_CheckedChanged;
            // The nozzle state, read as an int, indexes extrudersDict. For example, state 1 loads
            // that extruder's adhesion parameters.
            LoadAdhesionParams(extrudersDict[(int)adhesionExtruderNozzle.State]);
            ChangeAdhesionEnableState();

            #endregion

            #region Ironing

            ironingEnable.CheckedChanged -= ironingEnable_CheckedChanged;
            value = meshVelraNixOverrides[(string)ironingEnable.Tag].Value;
            // A null override means the selected meshes disagree; mixed mode is shown and the
            // previous Checked value is left unchanged.
            ironingEnable.IsMixedMode = value == null;
            if (value != null)
                ironingEnable.Checked = (bool)value;
            // The ironing panel stays active in mixed mode too, so values can be edited even when
            // meshes disagree about enabling.
            IroningPanelState(ironingEnable.IsMixedMode || ironingEnable.Checked);
            ironingEnable.CheckedChanged += ironingEnable_CheckedChanged;

            ironingInset.ValueChanged -= local_ValueChanged;
            value = meshVelraNixOverrides[(string)ironingInset.Tag].Value;
            ironingInset.IsMixedMode = value == null;
            // Values are stored as boxed floats. Unboxing directly to decimal would throw, so the
            // value is unboxed to float and then converted.
            if (value != null)
                ironingInset.Value = (decimal)(float)value;
            ironingInset.ValueChanged += local_ValueChanged;

            ironingPattern.SelectedIndexChanged -= local_SelectedIndexChanged;
            item = ironingPattern.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == (string)meshVelraNixOverrides[(string)ironingPattern.Tag].Value).FirstOrDefault();
            if (item != null)
                ironingPattern.SelectedItem = item;
            // Mixed mode is used whenever no item matches, which includes a null override. The
            // previous selection is kept in that case.
            ironingPattern.IsMixedMode = item == null;
            ironingPattern.SelectedIndexChanged += local_SelectedIndexChanged;

            ironingFlow.ValueChanged -= local_ValueChanged;
            value = meshVelraNixOverrides[(string)ironingFlow.Tag].Value;
            ironingFlow.IsMixedMode = value == null;
            if (value != null)
                ironingFlow.Value = (decimal)(float)value;
            ironingFlow.ValueChanged += local_ValueChanged;

            ironingLineSpacing.ValueChanged -= local_ValueChanged;
            value = meshVelraNixOverrides[(string)ironingLineSpacing.Tag].Value;
            ironingLineSpacing.IsMixedMode = value == null;
            if (value != null)
                ironingLineSpacing.Value = (decimal)(float)value;
            ironingLineSpacing.ValueChanged += local_ValueChanged;

            ironingOnlyHighestLayer.CheckedChanged -= local_CheckedChanged;
            value = meshVelraNixOverrides[(string)ironingOnlyHighestLayer.Tag].Value;
            ironingOnlyHighestLayer.IsMixedMode = value == null;
            if (value != null)
                ironingOnlyHighestLayer.Checked = (bool)value;
            ironingOnlyHighestLayer.CheckedChanged += local_CheckedChanged;

            #endregion

            #region magicSpiralize & magicSmoothContours

            magicSpiralize.CheckedChanged -= global_CheckedChanged;
            value = globalDict[(string)magicSpiralize.Tag].Value;
            // When vase mode cannot be used, the box is shown unchecked whatever globalDict holds.
            // Because the handler is detached, that stored value is not overwritten.
            magicSpiralize.Checked = canUseVaseMode ? (bool)value : false;
            magicSpiralize.Enabled = isRootNodeLevel & canUseVaseMode;
            magicSpiralize.CheckedChanged += global_CheckedChanged;

            smoothContours.CheckedChanged -= global_CheckedChanged;
            value = globalDict[(string)smoothContours.Tag].Value;
            // Smooth contours depends on spiralize being both editable and checked. For a child
            // node, spiralize is disabled, so smooth contours shows unchecked and disabled even if
            // the stored value is true.
            var enabled = magicSpiralize.Enabled && magicSpiralize.Checked;
            smoothContours.Checked = enabled ? (bool)value : false;
            smoothContours.Enabled = enabled;
            smoothContours.CheckedChanged += global_CheckedChanged;

            #endregion

            #region moldEnabled

            moldEnabled.CheckedChanged -= local_CheckedChanged;
            value = meshVelraNixOverrides[(string)moldEnabled.Tag].Value;
            moldEnabled.IsMixedMode = value == null;
            if (value != null)
                moldEnabled.Checked = (bool)value;
            moldEnabled.CheckedChanged += local_CheckedChanged;

            #endregion

            #region Other

            draftShieldEnabled.CheckedChanged -= draftShieldEnabled_CheckedChanged;
            value = globalDict[(string)draftShieldEnabled.Tag].Value;
            draftShieldEnabled.Checked = (bool)value;
            draftShieldEnabled.Enabled = isRootNodeLevel;
            // Called after Checked is set and before the handler is reattached, so the dependent
            // state reflects the loaded value without raising an edit.
            ChangeDraftShieldState();
            draftShieldEnabled.CheckedChanged += draftShieldEnabled_CheckedChanged;

            draftShieldDist.ValueChanged -= global_ValueChanged;
            value = globalDict[(string)draftShieldDist.Tag].Value;
            draftShieldDist.Value = (decimal)(float)value;
            draftShieldDist.ValueChanged += global_ValueChanged;

            draftShieldHeight.ValueChanged -= global_ValueChanged;
            value = globalDict[(string)draftShieldHeight.Tag].Value;
            draftShieldHeight.Value = (decimal)(float)value;
            draftShieldHeight.ValueChanged += global_ValueChanged;

            slicingTolerance.SelectedIndexChanged -= local_SelectedIndexChanged;
            item = slicingTolerance.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == (string)meshVelraNixOverrides[(string)slicingTolerance.Tag].Value).FirstOrDefault();
            if (item != null)
                slicingTolerance.SelectedItem = item;
            slicingTolerance.IsMixedMode = item == null;
            slicingTolerance.SelectedIndexChanged += local_SelectedIndexChanged;

            magicPrintOrder.SelectedIndexChanged -= global_SelectedIndexChanged;
            // Print-wide combos have no mixed mode; an unmatched name leaves the previous
            // selection in place.
            item = magicPrintOrder.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == (string)globalDict[(string)magicPrintOrder.Tag].Value).FirstOrDefault();
            if (item != null)
                magicPrintOrder.SelectedItem = item;
            magicPrintOrder.Enabled = isRootNodeLevel;
            magicPrintOrder.SelectedIndexChanged += global_SelectedIndexChanged;

            #endregion

            #region Engine specific

            // Only Gen_4 engines load these two controls; for other generations they keep whatever
            // they showed before.
            if (EngineGeneration == EngineGeneration.Gen_4)
            {
                thinWallOptimization.CheckedChanged -= thinWallOptimization_CheckedChanged;
                value = meshVelraNixOverrides[(string)thinWallOptimization.Tag].Value;
                thinWallOptimization.IsMixedMode = value == null;
                if (value != null)
                    thinWallOptimization.Checked = (bool)value;
                thinWallOptimization.CheckedChanged += thinWallOptimization_CheckedChanged;

                fillGaps.CheckedChanged -= fillGaps_CheckedChanged;
                // The fill-gaps override is stored as a pattern name. It is matched against the
                // items in SlicingUtils.FillPerimetersGapsList, and the matching item's Value is
                // then converted to the checkbox state.
                value = SlicingUtils.FillPerimetersGapsList.Values.Where(x => x.PatternName == (string)meshVelraNixOverrides[(string)fillGaps.Tag].Value).FirstOrDefault();
                // A null override, or a name with no matching list entry, puts the checkbox into
                // mixed mode.
                fillGaps.IsMixedMode = value == null;
                if (value != null)
                    fillGaps.Checked = Convert.ToBoolean(((PresetsComboBoxItem)value).Value);
                fillGaps.CheckedChanged += fillGaps_CheckedChanged;
            }

            #endregion

            #region AdaptiveLayers

            adaptiveLayerHeightEnabled.CheckedChanged -= adaptiveLayerHeightEnabled_CheckedChanged;
            value = globalDict[(string)adaptiveLayerHeightEnabled.Tag].Value;
            adaptiveLayerHeightEnabled.Checked = (bool)value;
            adaptiveLayerHeightEnabled.Enabled = isRootNodeLevel;
            // As with the draft shield, the dependent controls are updated from the loaded value
            // while the checkbox handler is still detached.
            ChangeAdaptiveLayerHeightState();
            adaptiveLayerHeightEnabled.CheckedChanged += adaptiveLayerHeightEnabled_CheckedChanged;

            adaptiveLayerHeightVariation.ValueChanged -= global_ValueChanged;
            value = globalDict[(string)adaptiveLayerHeightVariation.Tag].Value;
            // Variation, step and threshold are loaded even when adaptive layers are off, so their
            // values are ready if the option is enabled.
            adaptiveLayerHeightVariation.Value = (decimal)(float)value;
            adaptiveLayerHeightVariation.ValueChanged += global_ValueChanged;

            adaptiveLayerHeightVariationStep.ValueChanged -= global_ValueChanged;
            value = globalDict[(string)adaptiveLayerHeightVariationStep.Tag].Value;
            adaptiveLayerHeightVariationStep.Value = (decimal)(float)value;
            adaptiveLayerHeightVariationStep.ValueChanged += global_ValueChanged;

            adaptiveLayerHeightThreshold.ValueChanged -= global_ValueChanged;
            value = globalDict[(string)adaptiveLayerHeightThreshold.Tag].Value;
            adaptiveLayerHeightThreshold.Value = (decimal)(float)value;
            adaptiveLayerHeightThreshold.ValueChanged += global_ValueChanged;

            #endregion

            // Restores drawing after every control has been set, so the tab repaints once with the
            // final state.
            ControlHelper.ResumeDrawing(this);
        }
    }
}
