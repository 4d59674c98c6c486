/*
 * Loads the selected tree node's slicing settings into this tab's controls and marks adhesion and
 * support fields as errors. Values come from several stores: the node's per-mesh overrides
 * (`local`), plus `globalDict`, `commonDict` and per-extruder dictionaries taken from
 * `extrudersDict`. Each control write first detaches the control's change handler, then sets the
 * value, then reattaches the handler, so loading does not run the handlers that react to edits. A
 * null override turns on the control's mixed mode instead of setting a value. The adhesion and
 * support nozzle selectors are read first, because their states pick which extruder dictionary
 * feeds the adhesion and support fields.
 */
using LidorSystems.IntegralUI.Lists;
using System.Collections.Generic;
using System.Windows.Forms;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;
using System.Drawing;
using System;
using System.Linq;
using TaskBuilder.model;
using TaskBuilder.view;
using Task = System.Threading.Tasks.Task;
using System.Windows.Forms.VisualStyles;
using Newtonsoft.Json;
using TaskBuilder;
using static OpenTK.Graphics.OpenGL.GL;

namespace TaskBuilder.view.VelraNixSemiPro
{
    public partial class VelraNixSemiProTab : UserControl
    {
        /// <summary>
        /// Fills the tab from `node`, whose Tag must be an `IMeshSurface`; any other Tag makes the
        /// `as` cast null and the property read throws. With `skipShowParamsOnForm` true, only the
        /// enabled states and the nozzle selectors are refreshed, and the other controls keep what
        /// they showed.
        /// </summary>
        public void LoadParams(TreeListViewNode node, bool skipShowParamsOnForm = false)
        {
            // Paired with `ResumeDrawing` at the end of the method, so the many control updates
            // below repaint once rather than one by one.
            ControlHelper.SuspendDrawing(this);
            object result = null;

            var local = (node.Tag as IMeshSurface).MeshesVelraNixOverrides;
            // Only a top-level node (Level 0) can edit layer heights and adhesion; for a child
            // node these controls stay visible but disabled.
            isRootNodeLevel = node.Level == 0 ? true : false;
            layerHeight.Enabled = isRootNodeLevel;
            firstLayerHeight.Enabled = isRootNodeLevel;

            adhesionExtruderNozzle.Enabled = isRootNodeLevel;
            adhesionEnable.Enabled = isRootNodeLevel;
            adhesionType.Enabled = isRootNodeLevel;

            // Detaching `global_NSValueChanged` here keeps the `State` assignment from invoking
            // it; it is reattached right after.
            adhesionExtruderNozzle.ValueChanged -= global_NSValueChanged;
            // The stored value must be a boxed int, since unboxing straight to an enum through
            // `object` would fail. A value boxed as another type throws `InvalidCastException`.
            result = globalDict[(string)adhesionExtruderNozzle.Tag].Value;
            adhesionExtruderNozzle.State = (NozzleSelectorState)(int)result;
            adhesionExtruderNozzle.ValueChanged += global_NSValueChanged;

            // On a single-nozzle setup the selector is hidden, but its loaded `State` still
            // selects the extruder dictionary used for adhesion further down.
            if (!isMultiNozzleType)
            {
                adhesionExtruderNozzle.Visible = false;
            }
            supportExtruderNozzle.ValueChanged -= supportExtruderNozzle_ValueChanged;
            result = globalDict[(string)supportExtruderNozzle.Tag].Value;
            supportExtruderNozzle.State = (NozzleSelectorState)(int)result;
            supportExtruderNozzle.ValueChanged += supportExtruderNozzle_ValueChanged;

            if (!isMultiNozzleType)
            {
                supportExtruderNozzle.Visible = false;
            }

            if (!skipShowParamsOnForm)
            {
                layerHeight.ValueChanged -= global_ValueChanged;
                // Global numeric values are stored as boxed floats and unboxed to float before
                // converting to decimal. Layer height must be set here first, because
                // `infillLayersFreq` below divides by this control's `Value`.
                layerHeight.Value = (decimal)(float)globalDict[(string)layerHeight.Tag].Value;
                layerHeight.ValueChanged += global_ValueChanged;
                firstLayerHeight.ValueChanged -= global_ValueChanged;
                firstLayerHeight.Value = (decimal)(float)globalDict[(string)firstLayerHeight.Tag].Value;
                firstLayerHeight.ValueChanged += global_ValueChanged;


                infillWidth.ValueChanged -= local_ValueChanged;
                // A null override turns on mixed mode and leaves the control's previous `Value` in
                // place; the same pattern repeats for the other override-backed controls.
                result = local[(string)infillWidth.Tag].Value;
                infillWidth.IsMixedMode = result == null;

                if (result != null)
                    infillWidth.Value = (decimal)(float)result;
                infillWidth.ValueChanged += local_ValueChanged;

                infillDensity.ValueChanged -= infillDensity_ValueChanged;
                result = local[(string)infillDensity.Tag].Value;
                infillDensity.IsMixedMode = result == null;

                if (result != null)
                    infillDensity.Value = (decimal)(float)result;
                infillDensity.ValueChanged += infillDensity_ValueChanged;

                infillPattern.SelectedIndexChanged -= infillPattern_SelectedIndexChanged;
                // The combo box item is matched by `PatternName`. When nothing matches, including
                // a null override, the old selection stays and mixed mode is turned on.
                var itemI = infillPattern.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == (string)local[(string)infillPattern.Tag].Value).FirstOrDefault();

                if (itemI != null)
                    infillPattern.SelectedItem = itemI;
                infillPattern.IsMixedMode = itemI == null;
                infillPattern.SelectedIndexChanged += infillPattern_SelectedIndexChanged;

                perimOverlap.ValueChanged -= perimOverlap_ValueChanged;
                result = local[(string)perimOverlap.Tag].Value;
                perimOverlap.IsMixedMode = result == null;

                if (result != null)
                    perimOverlap.Value = (decimal)(float)result;
                perimOverlap.ValueChanged += perimOverlap_ValueChanged;

                infillLayersFreq.ValueChanged -= infillLayersFreq_ValueChanged;
                result = local[(string)infillLayersFreq.Tag].Value;
                infillLayersFreq.IsMixedMode = result == null;

                // The stored value is divided by the layer height just loaded and truncated to an
                // int. For example, a stored 0.4 with a layer height of 0.2 shows 2, and a stored
                // 0.5 with a layer height of 0.2 also shows 2.
                if (result != null)
                    infillLayersFreq.Value = (decimal)(int)((float)result / (float)layerHeight.Value);
                infillLayersFreq.ValueChanged += infillLayersFreq_ValueChanged;

                perimsCount.ValueChanged -= perimsCount_ValueChanged;
                result = local[(string)perimsCount.Tag].Value;
                perimsCount.IsMixedMode = result == null;

                if (result != null)
                {
                    // This key must hold a non-null bool whenever the perimeter count override is
                    // non-null, or the cast throws.
                    var alternateExtraPerimeter = (bool)local["alternate_extra_perimeter"].Value;
                    // When the flag is set, one `Increment` is added to the shown count. If
                    // `Increment` is 0.5, a stored 2 is displayed as 2.5, and as 2 without the
                    // flag.
                    perimsCount.Value = (decimal)((float)result + (alternateExtraPerimeter ? (float)perimsCount.Increment : 0.0f));
                }
                perimsCount.ValueChanged += perimsCount_ValueChanged;
                perimWidth.ValueChanged -= local_ValueChanged;
                result = local[(string)perimWidth.Tag].Value;
                perimWidth.IsMixedMode = result == null;
                if (result != null)
                    perimWidth.Value = (decimal)(float)result;
                perimWidth.ValueChanged += local_ValueChanged;

                wallPrintingOrder.SelectedIndexChanged -= wallPrintingOrder_SelectedIndexChanged;
                // `SingleOrDefault` throws `InvalidOperationException` if two items share the same
                // `PatternName`. The infill pattern lookup uses `FirstOrDefault`, which would just
                // take the first.
                var itemWPOrder = wallPrintingOrder.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == (string)local[(string)wallPrintingOrder.Tag].Value).SingleOrDefault();
                if (itemWPOrder != null)
                    wallPrintingOrder.SelectedItem = itemWPOrder;
                wallPrintingOrder.IsMixedMode = itemWPOrder == null;
                wallPrintingOrder.SelectedIndexChanged += wallPrintingOrder_SelectedIndexChanged;


                topBottomWidth.ValueChanged -= local_ValueChanged;
                result = local[(string)topBottomWidth.Tag].Value;
                topBottomWidth.IsMixedMode = result == null;

                if (result != null)
                    topBottomWidth.Value = (decimal)(float)result;
                topBottomWidth.ValueChanged += local_ValueChanged;

                topLayersCount.ValueChanged -= local_ValueChanged;
                result = local[(string)topLayersCount.Tag].Value;
                topLayersCount.IsMixedMode = result == null;

                if (result != null)
                    topLayersCount.Value = (decimal)(float)result;
                topLayersCount.ValueChanged += local_ValueChanged;

                bottomLayersCount.ValueChanged -= local_ValueChanged;
                result = local[(string)bottomLayersCount.Tag].Value;
                bottomLayersCount.IsMixedMode = result == null;

                if (result != null)
                    bottomLayersCount.Value = (decimal)(float)result;
                bottomLayersCount.ValueChanged += local_ValueChanged;

                topBottomPattern.SelectedIndexChanged -= local_SelectedIndexChanged;
                var topBottomItemI = topBottomPattern.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == (string)local[(string)topBottomPattern.Tag].Value).SingleOrDefault();
                if (topBottomItemI != null)
                    topBottomPattern.SelectedItem = topBottomItemI;
                topBottomPattern.IsMixedMode = topBottomItemI == null;
                topBottomPattern.SelectedIndexChanged += local_SelectedIndexChanged;

                seamType.SelectedIndexChanged -= seamType_SelectedIndexChanged;
                var itemSeamT = seamType.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == (string)local[(string)seamType.Tag].Value).SingleOrDefault();

                // A non-null seam value that matches no item falls back to the base seam type
                // entry in `SlicingUtils.SeamTypesList`. Only a null override leaves the seam
                // combo in mixed mode.
                if (itemSeamT == null && local[(string)seamType.Tag].Value != null)
                    itemSeamT = SlicingUtils.SeamTypesList[Utils.BaseSeamType];

                if (itemSeamT != null)
                    seamType.SelectedItem = itemSeamT;
                seamType.IsMixedMode = itemSeamT == null;

                seamType.SelectedIndexChanged += seamType_SelectedIndexChanged;

                seamAlignment.ValueChanged -= local_RSCValueChanged;
                result = local[(string)seamAlignment.Tag].Value;
                seamAlignment.IsMixedMode = result == null;

                if (result != null)
                    seamAlignment.Value = (int)(float)result;
                seamAlignment.ValueChanged += local_RSCValueChanged;



                // These calls run only after the wall printing order and seam controls have been
                // loaded in this pass.
                ChangeSeamType();
                UpdateSeamParamsByWallPrintingOrder();

                // Both adhesion handlers stay detached while the checkbox, the combo box and
                // `ChangeAdhesionType` are updated together.
                adhesionEnable.CheckedChanged -= adhesionEnable_CheckedChanged;
                adhesionType.SelectedIndexChanged -= adhesionType_SelectedIndexChanged;

                // The adhesion type is read from `globalDict`. A global value with no matching
                // item unchecks adhesion, and the combo then shows the type from `commonDict` so
                // it still has a selection. If that lookup also misses, `SelectedItem` becomes
                // null.
                var itemAT = adhesionType.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == (string)globalDict[(string)adhesionType.Tag].Value).FirstOrDefault();

                if (itemAT == null)
                {
                    adhesionEnable.Checked = false;

                    itemAT = adhesionType.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == (string)commonDict[(string)adhesionType.Tag].Value).FirstOrDefault();
                }
                else
                {
                    adhesionEnable.Checked = true;
                }
                adhesionType.SelectedItem = itemAT;
                ChangeAdhesionType();

                adhesionType.SelectedIndexChanged += adhesionType_SelectedIndexChanged;
                adhesionEnable.CheckedChanged += adhesionEnable_CheckedChanged;
                // The adhesion nozzle `State` as an int is the key into `extrudersDict`, so each
                // state value needs an entry there.
                LoadAdhesionParams(extrudersDict[(int)adhesionExtruderNozzle.State]);

                ChangeAdhesionEnableState();

                LoadSupportParams(extrudersDict[(int)supportExtruderNozzle.State]);
                // The stored support type packs flags into the index, and -1 skips the flag
                // handling, leaving `UserSupportPreset` unchanged.
                int supportTypeIndex = (int)commonDict[(string)supportTypeSelection.Tag].Value;

                if (supportTypeIndex != -1)
                {
                    // Bit 0x20000000 is always cleared. Bit 0x40000000 then marks a user preset
                    // unless it is the only bit left. For example, 0x60000002 becomes 0x40000002,
                    // which sets `UserSupportPreset` and leaves index 2. A plain 0x40000000 stays
                    // as it is, with `UserSupportPreset` false.
                    supportTypeIndex &= (~0x20000000);

                    if (supportTypeIndex != 0x40000000 && ((supportTypeIndex & 0x40000000) == 0x40000000))
                    {
                        UserSupportPreset = true;
                        supportTypeIndex &= (~0x40000000);
                    }
                    else
                    {
                        UserSupportPreset = false;
                    }

                }
                // An item is matched by its numeric `Value`. A found item is also remembered in
                // `prevSupportTypeSelection`. With no match, for example -1, the selection is
                // cleared without firing the handler, and `ResetToUserSupportType(true)` runs.
                var itemS = supportTypeSelection.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == supportTypeIndex).SingleOrDefault();

                if (itemS != null)
                {
                    supportTypeSelection.SelectedIndexChanged -= supportTypeSelection_SelectedIndexChanged;
                    supportTypeSelection.SelectedItem = itemS;
                    prevSupportTypeSelection = itemS;
                    supportTypeSelection.SelectedIndexChanged += supportTypeSelection_SelectedIndexChanged;
                }
                else
                {
                    supportTypeSelection.SelectedIndexChanged -= supportTypeSelection_SelectedIndexChanged;
                    supportTypeSelection.SelectedItem = null;
                    supportTypeSelection.SelectedIndexChanged += supportTypeSelection_SelectedIndexChanged;
                    ResetToUserSupportType(true);
                }
                supportEnable.CheckedChanged -= supportEnable_CheckedChanged;
                result = local[(string)supportEnable.Tag].Value;
                supportEnable.IsMixedMode = result == null;

                if (result != null)
                    supportEnable.Checked = (bool)result;
                supportEnable.CheckedChanged += supportEnable_CheckedChanged;

                supportAngle.ValueChanged -= supportAngle_ValueChanged;
                result = local[(string)supportAngle.Tag].Value;
                supportAngle.IsMixedMode = result == null;

                if (result != null)
                    supportAngle.Value = (decimal)(float)result;
                supportAngle.ValueChanged += supportAngle_ValueChanged;

                support_Z_Distance.ValueChanged -= support_Z_Distance_ValueChanged;
                // Z distance comes from `globalDict` and has no mixed mode, so a null value only
                // keeps the previously shown number.
                result = globalDict[(string)support_Z_Distance.Tag].Value;

                if (result != null)
                    support_Z_Distance.Value = (decimal)(float)result;
                support_Z_Distance.ValueChanged += support_Z_Distance_ValueChanged;

                support_XY_Distance.ValueChanged -= support_XY_Distance_ValueChanged;
                result = local[(string)support_XY_Distance.Tag].Value;
                support_XY_Distance.IsMixedMode = result == null;

                if (result != null)
                    support_XY_Distance.Value = (decimal)(float)result;
                support_XY_Distance.ValueChanged += support_XY_Distance_ValueChanged;

                supportInterfaceHeight.ValueChanged -= supportInterfaceHeight_ValueChanged;
                result = local[(string)supportInterfaceHeight.Tag].Value;
                supportInterfaceHeight.IsMixedMode = result == null;

                if (result != null)
                    supportInterfaceHeight.Value = (decimal)(float)result;
                supportInterfaceHeight.ValueChanged += supportInterfaceHeight_ValueChanged;

                supportType.CheckedChanged -= supportType_CheckedChanged;
                // The global support type must match an entry in `SlicingUtils.SupportTypesList`,
                // or `item` is null and the next line throws. `Convert.ToBoolean` makes a nonzero
                // numeric `Value` true.
                PresetsComboBoxItem item = SlicingUtils.SupportTypesList.Values.Where(x => x.PatternName == (string)globalDict[(string)supportType.Tag].Value).FirstOrDefault();
                supportType.Checked = Convert.ToBoolean(item.Value);
                supportType.CheckedChanged += supportType_CheckedChanged;

                // These state refreshes run last, once every related control holds its loaded
                // value.
                CheckInfillDensityState();
                ChangeSupportEnableState();
            }


            ControlHelper.ResumeDrawing(this);
        }

        /// <summary>
        /// Fills the adhesion controls from one extruder's settings dictionary, the one picked by
        /// the adhesion nozzle in `LoadParams`. Every numeric key must hold a non-null boxed float,
        /// since these fields have no mixed mode and a null unboxing throws. Only brim location
        /// falls back to mixed mode when its name matches no item.
        /// </summary>
        public void LoadAdhesionParams(Dictionary<string, PresetsValueItem> extruder)
        {
            object result = null;
            skirtBrimLineWidth.ValueChanged -= extruder_AdhesionValueChanged;
            result = extruder[(string)skirtBrimLineWidth.Tag].Value;
            skirtBrimLineWidth.Value = (decimal)(float)result;
            skirtBrimLineWidth.ValueChanged += extruder_AdhesionValueChanged;

            skirtGap.ValueChanged -= extruder_AdhesionValueChanged;
            result = extruder[(string)skirtGap.Tag].Value;
            skirtGap.Value = (decimal)(float)result;
            skirtGap.ValueChanged += extruder_AdhesionValueChanged;

            brimWidth.ValueChanged -= extruder_AdhesionValueChanged;
            result = extruder[(string)brimWidth.Tag].Value;
            brimWidth.Value = (decimal)(float)result;
            brimWidth.ValueChanged += extruder_AdhesionValueChanged;

            raftSurfaceLineWidth.ValueChanged -= extruder_AdhesionValueChanged;
            result = extruder[(string)raftSurfaceLineWidth.Tag].Value;
            raftSurfaceLineWidth.Value = (decimal)(float)result;
            raftSurfaceLineWidth.ValueChanged += extruder_AdhesionValueChanged;

            raftMargin.ValueChanged -= extruder_AdhesionValueChanged;
            result = extruder[(string)raftMargin.Tag].Value;
            raftMargin.Value = (decimal)(float)result;
            raftMargin.ValueChanged += extruder_AdhesionValueChanged;

            raftAirgap.ValueChanged -= extruder_AdhesionValueChanged;
            result = extruder[(string)raftAirgap.Tag].Value;
            raftAirgap.Value = (decimal)(float)result;
            raftAirgap.ValueChanged += extruder_AdhesionValueChanged;

            raftZOverlap.ValueChanged -= extruder_AdhesionValueChanged;
            result = extruder[(string)raftZOverlap.Tag].Value;
            raftZOverlap.Value = (decimal)(float)result;
            raftZOverlap.ValueChanged += extruder_AdhesionValueChanged;

            brimLocation.SelectedIndexChanged -= brimLocation_SelectedIndexChanged;
            var itemI = brimLocation.Items.OfType<PresetsComboBoxItem>().Where(x => x.PatternName == (string)extruder[(string)brimLocation.Tag].Value).FirstOrDefault();

            if (itemI != null)
                brimLocation.SelectedItem = itemI;
            brimLocation.IsMixedMode = itemI == null;
            brimLocation.SelectedIndexChanged += brimLocation_SelectedIndexChanged;

        }

        /// <summary>
        /// Only sets the error flag while supports are enabled, and never clears it; clearing is
        /// left to other code.
        /// </summary>
        public void SetSupportInterfaceOffsetError()
        {
            if (supportEnable.Checked)
                supportInterfaceOffset.ErrorState = true;
        }

        /// <summary>
        /// Like the interface offset check, this flags the field only while supports are enabled
        /// and does not reset it.
        /// </summary>
        public void SetSupportOffsetError()
        {
            if (supportEnable.Checked)
                supportOffset.ErrorState = true;
        }

        /// <summary>
        /// Maps the selected adhesion type's `Value` to the field to flag: 0 flags skirt gap, 1
        /// flags brim width and 2 flags raft margin. Any other value flags nothing.
        /// </summary>
        public void SetAdhesionError()
        {
            if (adhesionEnable.Checked)
            {
                // Adhesion must have a selected `PresetsComboBoxItem` whenever it is checked; a
                // null `SelectedItem` makes this cast throw `NullReferenceException`.
                switch ((int)(adhesionType.SelectedItem as PresetsComboBoxItem).Value)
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
