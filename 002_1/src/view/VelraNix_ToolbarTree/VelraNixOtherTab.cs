/*
 * Recalculates the adhesion, miscellaneous and ironing settings of this options tab from a chosen
 * layer height and the nozzle diameters, shows them in the controls and reports them through the
 * GlobalValueChanged, LocalValueChanged and NozzleValueChanged events. The ironing values are also
 * written into the per-mesh parameter dictionaries of a TreeListView whose first root node stands
 * for the machine and whose child nodes are mesh surfaces. A separate loader fills the adhesion
 * controls from an extruder's value dictionary without raising any events, and a third method
 * flags the input that belongs to the selected adhesion type. Every programmatic assignment is
 * wrapped by detaching the control's change handler and reattaching it afterwards, so the handlers
 * only react to user edits.
 */
#region Using Directives

using LidorSystems.IntegralUI.Lists;
using LidorSystems.IntegralUI;
using TaskBuilder.model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.view.utils;
using Slicer.Engine.Types;
using TaskBuilder.view.VelraNixCommon;

#endregion

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixOtherTab : UserControl
    {
        /// <summary>
        /// Resets the tab to base values for a layer height and then derives line width, raft
        /// margin and ironing values from that height and the nozzle diameter of each extruder. All
        /// work runs between SuspendDrawing and ResumeDrawing, so the UI repaints once at the end.
        /// The dependent-state helpers run only after every handler is reattached.
        /// </summary>
        public void CalculateParamsFromLayerHeight(int layerIndex, TreeListView tree)
        {
            // The height table is read from its end: layerIndex 0 takes the last entry, 1 the one
            // before it. layerIndex must lie between 0 and Length - 1, or the index is out of
            // range.
            float layerIndexHeight = SlicingUtils.FloatLayerHeightByIndex[SlicingUtils.FloatLayerHeightByIndex.Length - layerIndex - 1];
            // nozzlesDict holds diameters in hundredths, so a stored 40 becomes 0.4. Without
            // multiple nozzles, the second extruder reuses the first diameter, so both line widths
            // come out equal.
            float e0nozzleDiameter = (float)nozzlesDict[0] / 100;
            float e1nozzleDiameter = e0nozzleDiameter;
            if (isMultiNozzleType)
                e1nozzleDiameter = (float)nozzlesDict[1] / 100;
            // The quadratic a·h² − b·h + c uses a = 2.22/d, b = 2.22 (the d terms cancel) and c =
            // 1.66·d. For d = 0.4 and h = 0.2 this gives 0.222 − 0.444 + 0.664 = 0.442.
            float e0LineWidth = ((float)2.22 / e0nozzleDiameter) * layerIndexHeight * layerIndexHeight - (((float)2.22 * e0nozzleDiameter) / e0nozzleDiameter) * layerIndexHeight + ((float)1.66 * e0nozzleDiameter);
            float e1LineWidth = ((float)2.22 / e1nozzleDiameter) * layerIndexHeight * layerIndexHeight - (((float)2.22 * e1nozzleDiameter) / e1nozzleDiameter) * layerIndexHeight + ((float)1.66 * e1nozzleDiameter);
            // Both widths are snapped to the 0.01 step before any control or dictionary sees them,
            // so the displayed value and the value sent out agree.
            e0LineWidth = Utils.Round(e0LineWidth, Utils.Increment_0_01);
            e1LineWidth = Utils.Round(e1LineWidth, Utils.Increment_0_01);
            // Suspends redraw until ResumeDrawing at the end of the method; a new early return
            // here would leave the tab frozen.
            ControlHelper.SuspendDrawing(this);
            // Detach, assign, reattach: the control's own handler does not run for this
            // assignment. The change is announced explicitly afterwards where needed, and the
            // handler works again for later user edits.
            adhesionEnable.CheckedChanged -= adhesionEnable_CheckedChanged;
            adhesionEnable.Checked = true;
            adhesionEnable.CheckedChanged += adhesionEnable_CheckedChanged;
            adhesionType.SelectedIndexChanged -= adhesionType_SelectedIndexChanged;
            // SingleOrDefault needs exactly one item whose Value equals the base setting. Two
            // matches throw, and no match leaves SelectedItem null, so the PatternName read on the
            // next line throws.
            adhesionType.SelectedItem = adhesionType.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == Utils.BaseAdhesionType).SingleOrDefault();
            GlobalValueChanged?.Invoke(adhesionType.Tag, (adhesionType.SelectedItem as PresetsComboBoxItem).PatternName);
            adhesionType.SelectedIndexChanged += adhesionType_SelectedIndexChanged;
            adhesionExtruderNozzle.ValueChanged -= global_NSValueChanged;
            // The base nozzle number is cast straight to the selector's state enum, and the same
            // raw number is reported to NozzleIndexChanged.
            adhesionExtruderNozzle.State = (NozzleSelectorState)Utils.BaseAdhesionExtruderNozzle;
            NozzleIndexChanged?.Invoke(adhesionExtruderNozzle.Tag, Utils.BaseAdhesionExtruderNozzle);
            adhesionExtruderNozzle.ValueChanged += global_NSValueChanged;
            skirtGap.ValueChanged -= extruder_ValueChanged;
            skirtGap.Value = (decimal)Utils.BaseSkirtGap;
            // Per-extruder values are sent once for nozzle 0 and, on multi-nozzle machines, again
            // for nozzle 1. The gap is the same for both.
            NozzleValueChanged?.Invoke(skirtGap.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = (float)skirtGap.Value });
            if (isMultiNozzleType)
                NozzleValueChanged?.Invoke(skirtGap.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = (float)skirtGap.Value });
            skirtGap.ValueChanged += extruder_ValueChanged;
            skirtBrimLineWidth.ValueChanged -= extruder_ValueChanged;
            // The control can show only one value, so it shows the first extruder's width, while
            // nozzle 1 is sent its own e1 width below.
            skirtBrimLineWidth.Value = (decimal)e0LineWidth;
            NozzleValueChanged?.Invoke(skirtBrimLineWidth.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = e0LineWidth });
            if (isMultiNozzleType)
                NozzleValueChanged?.Invoke(skirtBrimLineWidth.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = e1LineWidth });
            skirtBrimLineWidth.ValueChanged += extruder_ValueChanged;
            // Gen_4 engines expose the brim choice as a checkbox. Other generations use the
            // location combo, which has the same single-match rule as the adhesion type.
            if (EngineGeneration == EngineGeneration.Gen_4)
            {
                brimOutsideOnly.CheckedChanged -= extruder_CheckedChanged;
                brimOutsideOnly.Checked = Utils.BaseBrimOutsideOnly;
                NozzleValueChanged?.Invoke(brimOutsideOnly.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = brimOutsideOnly.Checked });
                if (isMultiNozzleType)
                    NozzleValueChanged?.Invoke(brimOutsideOnly.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = brimOutsideOnly.Checked });
                brimOutsideOnly.CheckedChanged += extruder_CheckedChanged;
            }
            else
            {
                brimLocation.SelectedIndexChanged -= brimLocation_SelectedIndexChanged;
                brimLocation.SelectedItem = brimLocation.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == Utils.BaseBrimLocation).SingleOrDefault();
                NozzleValueChanged?.Invoke(brimLocation.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = (brimLocation.SelectedItem as PresetsComboBoxItem).PatternName });
                if (isMultiNozzleType)
                    NozzleValueChanged?.Invoke(brimLocation.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = (brimLocation.SelectedItem as PresetsComboBoxItem).PatternName });
                brimLocation.SelectedIndexChanged += brimLocation_SelectedIndexChanged;
            }
            raftMargin.ValueChanged -= extruder_ValueChanged;
            // Raft margin is four line widths, for example 4 × 0.44 = 1.76. Nozzle 1 gets 4 ×
            // e1LineWidth.
            raftMargin.Value = (decimal)(4 * e0LineWidth);
            NozzleValueChanged?.Invoke(raftMargin.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = 4 * e0LineWidth });
            if (isMultiNozzleType)
                NozzleValueChanged?.Invoke(raftMargin.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = 4 * e1LineWidth });
            raftMargin.ValueChanged += extruder_ValueChanged;
            raftAirgap.ValueChanged -= extruder_ValueChanged;
            raftAirgap.Value = (decimal)Utils.BaseRaftAirgap;
            NozzleValueChanged?.Invoke(raftAirgap.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = Utils.BaseRaftAirgap });
            if (isMultiNozzleType)
                NozzleValueChanged?.Invoke(raftAirgap.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = Utils.BaseRaftAirgap });
            raftAirgap.ValueChanged += extruder_ValueChanged;
            raftZOverlap.ValueChanged -= extruder_ValueChanged;
            raftZOverlap.Value = (decimal)Utils.BaseRaftZOverlap;
            NozzleValueChanged?.Invoke(raftZOverlap.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = Utils.BaseRaftZOverlap });
            if (isMultiNozzleType)
                NozzleValueChanged?.Invoke(raftZOverlap.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = Utils.BaseRaftZOverlap });
            raftZOverlap.ValueChanged += extruder_ValueChanged;
            raftSurfaceLineWidth.ValueChanged -= extruder_ValueChanged;
            raftSurfaceLineWidth.Value = (decimal)e0LineWidth;
            NozzleValueChanged?.Invoke(raftSurfaceLineWidth.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 0, Value = e0LineWidth });
            if (isMultiNozzleType)
                NozzleValueChanged?.Invoke(raftSurfaceLineWidth.Tag, new NozzleValueChangedEventArgs() { NozzleIndex = 1, Value = e1LineWidth });
            raftSurfaceLineWidth.ValueChanged += extruder_ValueChanged;
            magicSpiralize.CheckedChanged -= magicSpiralize_CheckedChanged;
            magicSpiralize.Checked = Utils.BaseMagicSpiralize;
            GlobalValueChanged?.Invoke(magicSpiralize.Tag, magicSpiralize.Checked);
            magicSpiralize.CheckedChanged += magicSpiralize_CheckedChanged;
            smoothContours.CheckedChanged -= global_CheckedChanged;
            // Smooth contours follow spiralize: both Enabled and Checked copy its state, so the
            // option is usable only while spiralize is on.
            smoothContours.Enabled = smoothContours.Checked = magicSpiralize.Checked;
            GlobalValueChanged?.Invoke(smoothContours.Tag, smoothContours.Checked);
            smoothContours.CheckedChanged += global_CheckedChanged;
            moldEnabled.CheckedChanged -= local_CheckedChanged;
            moldEnabled.Checked = Utils.BaseMoldEnabled;
            LocalValueChanged?.Invoke(moldEnabled.Tag, moldEnabled.Checked);
            moldEnabled.CheckedChanged += local_CheckedChanged;
            draftShieldEnabled.CheckedChanged -= draftShieldEnabled_CheckedChanged;
            draftShieldEnabled.Checked = Utils.BaseDraftShieldEnabled;
            GlobalValueChanged?.Invoke(draftShieldEnabled.Tag, draftShieldEnabled.Checked);
            draftShieldEnabled.CheckedChanged += draftShieldEnabled_CheckedChanged;
            slicingTolerance.SelectedIndexChanged -= local_SelectedIndexChanged;
            // Slicing tolerance and print order use the same single-match lookup as the adhesion
            // type. Tolerance goes out as a local (mesh) value, print order as a global one.
            slicingTolerance.SelectedItem = slicingTolerance.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == Utils.BaseSlicingTolerance).SingleOrDefault();
            LocalValueChanged?.Invoke(slicingTolerance.Tag, (slicingTolerance.SelectedItem as PresetsComboBoxItem).PatternName);
            slicingTolerance.SelectedIndexChanged += local_SelectedIndexChanged;
            magicPrintOrder.SelectedIndexChanged -= global_SelectedIndexChanged;
            magicPrintOrder.SelectedItem = magicPrintOrder.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == Utils.BaseMagicPrintOrder).SingleOrDefault();
            GlobalValueChanged?.Invoke(magicPrintOrder.Tag, (magicPrintOrder.SelectedItem as PresetsComboBoxItem).PatternName);
            magicPrintOrder.SelectedIndexChanged += global_SelectedIndexChanged;
            if (EngineGeneration == EngineGeneration.Gen_4)
            {
                thinWallOptimization.CheckedChanged -= thinWallOptimization_CheckedChanged;
                thinWallOptimization.Checked = Utils.BaseThinWallsOptimization;
                LocalValueChanged?.Invoke(thinWallOptimization.Tag, thinWallOptimization.Checked);
                thinWallOptimization.CheckedChanged += thinWallOptimization_CheckedChanged;
                fillGaps.CheckedChanged -= fillGaps_CheckedChanged;
                // The checkbox state comes from converting the list entry's Value to bool, but the
                // event carries that entry's PatternName rather than the bool.
                fillGaps.Checked = Convert.ToBoolean(SlicingUtils.FillPerimetersGapsList[Utils.BaseFillGaps].Value);
                LocalValueChanged?.Invoke(fillGaps.Tag, SlicingUtils.FillPerimetersGapsList[Utils.BaseFillGaps].PatternName);
                fillGaps.CheckedChanged += fillGaps_CheckedChanged;
            }
            adaptiveLayerHeightEnabled.CheckedChanged -= adaptiveLayerHeightEnabled_CheckedChanged;
            adaptiveLayerHeightEnabled.Checked = Utils.BaseAdaptiveLayerHeightEnabled;
            GlobalValueChanged?.Invoke(adaptiveLayerHeightEnabled.Tag, adaptiveLayerHeightEnabled.Checked);
            adaptiveLayerHeightEnabled.CheckedChanged += adaptiveLayerHeightEnabled_CheckedChanged;
            adaptiveLayerHeightThreshold.ValueChanged -= global_ValueChanged;
            adaptiveLayerHeightThreshold.Value = (decimal)Utils.BaseAdaptiveLayerHeightThreshold;
            GlobalValueChanged?.Invoke(adaptiveLayerHeightThreshold.Tag, (float)adaptiveLayerHeightThreshold.Value);
            adaptiveLayerHeightThreshold.ValueChanged += global_ValueChanged;
            ironingEnable.CheckedChanged -= ironingEnable_CheckedChanged;
            ironingEnable.Checked = Utils.BaseIroningEnable;
            LocalValueChanged?.Invoke(ironingEnable.Tag, ironingEnable.Checked);
            ironingEnable.CheckedChanged += ironingEnable_CheckedChanged;
            ironingPattern.SelectedIndexChanged -= local_SelectedIndexChanged;
            ironingPattern.SelectedItem = ironingPattern.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == Utils.BaseIroningPattern).SingleOrDefault();
            LocalValueChanged?.Invoke(ironingPattern.Tag, (ironingPattern.SelectedItem as PresetsComboBoxItem).PatternName);
            ironingPattern.SelectedIndexChanged += local_SelectedIndexChanged;
            ironingOnlyHighestLayer.CheckedChanged -= local_CheckedChanged;
            ironingOnlyHighestLayer.Checked = Utils.BaseIroningOnlyHighestLayer;
            LocalValueChanged?.Invoke(ironingOnlyHighestLayer.Tag, ironingOnlyHighestLayer.Checked);
            ironingOnlyHighestLayer.CheckedChanged += local_CheckedChanged;
            // Node 0 of the tree is taken as the machine node: its Tag must be an IMeshSurface,
            // and its overrides hold the machine-wide values filled in after the loop.
            var machineNode = tree.Nodes[0];
            var printer = (machineNode.Tag as IMeshSurface).MeshesVelraNixOverrides;
            // Reused for every mesh, sub-surface and finally the machine. Only 0 selects the first
            // extruder's values, and any other number selects the second's.
            int printerExtruderNumber = 0;
            // Ironing flow falls as line width grows: for a width of 0.44, 12.4 − 2.904 = 9.496
            // before snapping to the step of 1.
            float e0IroningFlow = 12.4f - 6.6f * e0LineWidth;
            float e1IroningFlow = 12.4f - 6.6f * e1LineWidth;
            e0IroningFlow = Utils.Round(e0IroningFlow, Utils.Increment_1);
            e1IroningFlow = Utils.Round(e1IroningFlow, Utils.Increment_1);
            // Ironing line spacing is half the line width, for example 0.44 gives 0.22 on the 0.01
            // step.
            float e0ironingLineSpacing = 0.5f * e0LineWidth;
            float e1ironingLineSpacing = 0.5f * e1LineWidth;
            e0ironingLineSpacing = Utils.Round(e0ironingLineSpacing, Utils.Increment_0_01);
            e1ironingLineSpacing = Utils.Round(e1ironingLineSpacing, Utils.Increment_0_01);
            // These three controls are detached for the whole loop, because the loop uses them as
            // conversion buffers for every mesh. Their values along the way are never announced.
            ironingInset.ValueChanged -= local_ValueChanged;
            ironingFlow.ValueChanged -= local_ValueChanged;
            ironingLineSpacing.ValueChanged -= local_ValueChanged;
            // Each child node of the machine node is a mesh whose Tag must be an IMeshSurface. Its
            // overrides and base params are updated side by side.
            foreach (TreeListViewNode node in machineNode.Nodes)
            {
                var meshSurface = (node.Tag as IMeshSurface);
                var overrides = meshSurface.MeshesVelraNixOverrides;
                var baseParams = meshSurface.MeshesBaseParamsValues.BaseParams;
                var changedKeys = meshSurface.MeshesBaseParamsValues.ChangedBaseParamsKeys;
                // A mesh bound to an extruder gets that extruder's ironing values. An unbound mesh
                // falls through to the shared-value or null cases below.
                if (overrides["surface_extruder_nr"].Value != null)
                {
                    printerExtruderNumber = (int)overrides["surface_extruder_nr"].Value;
                    overrides["ironing_inset"].Value = printerExtruderNumber == 0 ? e0LineWidth : e1LineWidth;
                    overrides["ironing_flow"].Value = printerExtruderNumber == 0 ? e0IroningFlow : e1IroningFlow;
                    overrides["ironing_line_spacing"].Value = printerExtruderNumber == 0 ? e0ironingLineSpacing : e1ironingLineSpacing;
                    // When the extruder key is among the changed base params, the controls, and so
                    // the base params below, take the other extruder's values, while the overrides
                    // above keep the bound extruder's values.
                    if (changedKeys.Contains("surface_extruder_nr"))
                    {
                        ironingInset.Value = printerExtruderNumber == 0 ? (decimal)e1LineWidth : (decimal)e0LineWidth;
                        ironingFlow.Value = printerExtruderNumber == 0 ? (decimal)e1IroningFlow : (decimal)e0IroningFlow;
                        ironingLineSpacing.Value = printerExtruderNumber == 0 ? (decimal)e1ironingLineSpacing : (decimal)e0ironingLineSpacing;
                    }
                    else
                    {
                        ironingInset.Value = printerExtruderNumber == 0 ? (decimal)e0LineWidth : (decimal)e1LineWidth;
                        ironingFlow.Value = printerExtruderNumber == 0 ? (decimal)e0IroningFlow : (decimal)e1IroningFlow;
                        ironingLineSpacing.Value = printerExtruderNumber == 0 ? (decimal)e0ironingLineSpacing : (decimal)e1ironingLineSpacing;
                    }
                    // Base params are read back from the controls, so they carry the float value
                    // after its trip through the control's decimal.
                    baseParams["ironing_inset"].Value = (float)ironingInset.Value;
                    baseParams["ironing_flow"].Value = (float)ironingFlow.Value;
                    baseParams["ironing_line_spacing"].Value = (float)ironingLineSpacing.Value;
                }
                else if (e0LineWidth == e1LineWidth)
                {
                    // An unbound mesh can share one value set only when both extruders produce the
                    // same width, which is always the case on a single-nozzle machine.
                    overrides["ironing_inset"].Value = e0LineWidth;
                    overrides["ironing_flow"].Value = e0IroningFlow;
                    overrides["ironing_line_spacing"].Value = e0ironingLineSpacing;
                    ironingInset.Value = (decimal)e0LineWidth;
                    baseParams["ironing_inset"].Value = (float)ironingInset.Value;
                    ironingFlow.Value = (decimal)e0IroningFlow;
                    baseParams["ironing_flow"].Value = (float)ironingFlow.Value;
                    ironingLineSpacing.Value = (decimal)e0ironingLineSpacing;
                    baseParams["ironing_line_spacing"].Value = (float)ironingLineSpacing.Value;
                }
                else
                {
                    // When the widths differ, no single value fits an unbound mesh, so all three
                    // keys are cleared in both dictionaries.
                    overrides["ironing_inset"].Value = null;
                    baseParams["ironing_inset"].Value = null;
                    overrides["ironing_flow"].Value = null;
                    baseParams["ironing_flow"].Value = null;
                    overrides["ironing_line_spacing"].Value = null;
                    baseParams["ironing_line_spacing"].Value = null;
                }
                // Sub-surfaces get the same per-extruder choice and changed-key swap as their
                // parent, but have no shared-value or null fallback.
                foreach (var child in meshSurface.SubSurfaces.Values)
                {
                    var stlBaseParam1 = child.MeshesVelraNixOverrides;
                    var baseParams1 = child.MeshesBaseParamsValues.BaseParams;
                    var changedKeys1 = child.MeshesBaseParamsValues.ChangedBaseParamsKeys;
                    // The direct int unboxing needs every sub-surface to carry an extruder number.
                    // A null there throws instead of taking the fallback the parent mesh has.
                    printerExtruderNumber = (int)stlBaseParam1["surface_extruder_nr"].Value;
                    stlBaseParam1["ironing_inset"].Value = printerExtruderNumber == 0 ? e0LineWidth : e1LineWidth;
                    stlBaseParam1["ironing_flow"].Value = printerExtruderNumber == 0 ? e0IroningFlow : e1IroningFlow;
                    stlBaseParam1["ironing_line_spacing"].Value = printerExtruderNumber == 0 ? e0ironingLineSpacing : e1ironingLineSpacing;
                    if (changedKeys1.Contains("surface_extruder_nr"))
                    {
                        ironingInset.Value = printerExtruderNumber == 0 ? (decimal)e1LineWidth : (decimal)e0LineWidth;
                        ironingFlow.Value = printerExtruderNumber == 0 ? (decimal)e1IroningFlow : (decimal)e0IroningFlow;
                        ironingLineSpacing.Value = printerExtruderNumber == 0 ? (decimal)e1ironingLineSpacing : (decimal)e0ironingLineSpacing;
                    }
                    else
                    {
                        ironingInset.Value = printerExtruderNumber == 0 ? (decimal)e0LineWidth : (decimal)e1LineWidth;
                        ironingFlow.Value = printerExtruderNumber == 0 ? (decimal)e0IroningFlow : (decimal)e1IroningFlow;
                        ironingLineSpacing.Value = printerExtruderNumber == 0 ? (decimal)e0ironingLineSpacing : (decimal)e1ironingLineSpacing;
                    }
                    baseParams1["ironing_inset"].Value = (float)ironingInset.Value;
                    baseParams1["ironing_flow"].Value = (float)ironingFlow.Value;
                    baseParams1["ironing_line_spacing"].Value = (float)ironingLineSpacing.Value;
                }
            }
            // The machine-level overrides follow the same three cases as a mesh but with no
            // changed-key swap, and no base params are written for them.
            if (printer["surface_extruder_nr"].Value != null)
            {
                printerExtruderNumber = (int)printer["surface_extruder_nr"].Value;
                printer["ironing_inset"].Value = printerExtruderNumber == 0 ? e0LineWidth : e1LineWidth;
                printer["ironing_flow"].Value = printerExtruderNumber == 0 ? e0IroningFlow : e1IroningFlow;
                printer["ironing_line_spacing"].Value = printerExtruderNumber == 0 ? e0ironingLineSpacing : e1ironingLineSpacing;
            }
            else if (e0LineWidth == e1LineWidth)
            {
                printer["ironing_inset"].Value = e0LineWidth;
                printer["ironing_flow"].Value = e0IroningFlow;
                printer["ironing_line_spacing"].Value = e0ironingLineSpacing;
            }
            else
            {
                printer["ironing_inset"].Value = null;
                printer["ironing_flow"].Value = null;
                printer["ironing_line_spacing"].Value = null;
            }
            // A null machine value puts the control into mixed mode and sends no event. The
            // control keeps whatever number the loop last put in it.
            if (printer["ironing_inset"].Value == null)
                ironingInset.IsMixedMode = true;
            else
            {
                // Values were stored as boxed floats, so they are unboxed as float before the
                // decimal conversion.
                ironingInset.Value = (decimal)(float)printer["ironing_inset"].Value;
                ironingInset.IsMixedMode = false;
                // The key is passed as a literal here instead of the control's Tag, so it must
                // match the keys used in the dictionaries above.
                LocalValueChanged?.Invoke("ironing_inset", (float)ironingInset.Value);
            }
            if (printer["ironing_flow"].Value == null)
                ironingFlow.IsMixedMode = true;
            else
            {
                ironingFlow.Value = (decimal)(float)printer["ironing_flow"].Value;
                ironingFlow.IsMixedMode = false;
                LocalValueChanged?.Invoke("ironing_flow", (float)ironingFlow.Value);
            }
            if (printer["ironing_line_spacing"].Value == null)
                ironingLineSpacing.IsMixedMode = true;
            else
            {
                ironingLineSpacing.Value = (decimal)(float)printer["ironing_line_spacing"].Value;
                ironingLineSpacing.IsMixedMode = false;
                LocalValueChanged?.Invoke("ironing_line_spacing", (float)ironingLineSpacing.Value);
            }
            // Handlers return only after the machine-level values are in place, so none of the
            // assignments above trigger them.
            ironingInset.ValueChanged += local_ValueChanged;
            ironingFlow.ValueChanged += local_ValueChanged;
            ironingLineSpacing.ValueChanged += local_ValueChanged;
            // The dependent-state helpers run last, after every control holds its final value and
            // every handler is attached again.
            ChangeAdhesionEnableState();
            ChangeAdhesionType();
            ChangeDraftShieldState();
            ChangeAdaptiveLayerHeightState();
            IroningPanelState(ironingEnable.Checked);
            ControlHelper.ResumeDrawing(this);
        }

        /// <summary>
        /// Fills the adhesion controls from one extruder's dictionary, looked up by each control's
        /// Tag string, and raises no change events, unlike the recalculation above. Every looked-up
        /// key must exist, or the indexer throws.
        /// </summary>
        public void LoadAdhesionParams(Dictionary<string, PresetsValueItem> extruder)
        {
            object value = null;
            skirtBrimLineWidth.ValueChanged -= extruder_ValueChanged;
            value = extruder[(string)skirtBrimLineWidth.Tag].Value;
            // The stored object must be a boxed float: a null value or any other boxed type, such
            // as double, fails the unboxing cast.
            skirtBrimLineWidth.Value = (decimal)(float)value;
            skirtBrimLineWidth.ValueChanged += extruder_ValueChanged;
            skirtGap.ValueChanged -= extruder_ValueChanged;
            value = extruder[(string)skirtGap.Tag].Value;
            skirtGap.Value = (decimal)(float)value;
            skirtGap.ValueChanged += extruder_ValueChanged;
            brimWidth.ValueChanged -= extruder_ValueChanged;
            value = extruder[(string)brimWidth.Tag].Value;
            brimWidth.Value = (decimal)(float)value;
            brimWidth.ValueChanged += extruder_ValueChanged;
            raftSurfaceLineWidth.ValueChanged -= extruder_ValueChanged;
            value = extruder[(string)raftSurfaceLineWidth.Tag].Value;
            raftSurfaceLineWidth.Value = (decimal)(float)value;
            raftSurfaceLineWidth.ValueChanged += extruder_ValueChanged;
            raftMargin.ValueChanged -= extruder_ValueChanged;
            value = extruder[(string)raftMargin.Tag].Value;
            raftMargin.Value = (decimal)(float)value;
            raftMargin.ValueChanged += extruder_ValueChanged;
            raftAirgap.ValueChanged -= extruder_ValueChanged;
            value = extruder[(string)raftAirgap.Tag].Value;
            raftAirgap.Value = (decimal)(float)value;
            raftAirgap.ValueChanged += extruder_ValueChanged;
            raftZOverlap.ValueChanged -= extruder_ValueChanged;
            value = extruder[(string)raftZOverlap.Tag].Value;
            raftZOverlap.Value = (decimal)(float)value;
            raftZOverlap.ValueChanged += extruder_ValueChanged;
            // The brim choice follows the same engine split as in the recalculation: a bool for
            // Gen_4, otherwise a pattern name matched against the combo items.
            if (EngineGeneration == EngineGeneration.Gen_4)
            {
                brimOutsideOnly.CheckedChanged -= extruder_CheckedChanged;
                value = extruder[(string)brimOutsideOnly.Tag].Value;
                brimOutsideOnly.Checked = (bool)value;
                brimOutsideOnly.CheckedChanged += extruder_CheckedChanged;
            }
            else
            {
                brimLocation.SelectedIndexChanged -= brimLocation_SelectedIndexChanged;
                // Items are matched by PatternName, and the first match wins, so duplicates are
                // tolerated here.
                var type = brimLocation.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == (string)extruder[(string)brimLocation.Tag].Value).FirstOrDefault();
                if (type != null)
                    brimLocation.SelectedItem = type;
                // With no matching item, the previous selection stays and the combo switches to
                // mixed mode. A later match clears mixed mode.
                brimLocation.IsMixedMode = type == null;
                brimLocation.SelectedIndexChanged += brimLocation_SelectedIndexChanged;

            }
        }
        
        /// <summary>
        /// Marks the one input tied to the selected adhesion type when adhesion is enabled. It
        /// never clears ErrorState, and it needs a non-null selected item.
        /// </summary>
        public void SetAdhesionError()
        {
            if (adhesionEnable.Checked)
            {
                // Type value 0 flags skirtGap, 1 flags brimWidth and 2 flags raftMargin. Any other
                // value, or a disabled adhesion checkbox, changes nothing.
                switch ((adhesionType.SelectedItem as PresetsComboBoxItem).Value)
                {
                    case 0:
                        skirtGap.ErrorState = true;
                        break;
                    case 1:
                        brimWidth.ErrorState = true;
                        break;
                    case 2:
                        raftMargin.ErrorState = true;
                        break;
                }
            }
        }
    }
    
}
