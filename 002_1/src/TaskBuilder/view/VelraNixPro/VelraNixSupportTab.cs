/*
 * Applies a built-in support preset to the support tab. Given a layer height and a support type,
 * it writes preset values into the support controls and reports each value to listeners through
 * the NozzleValueChanged, LocalValueChanged, GlobalValueChanged, NozzleIndexChanged and
 * CommonValueChanged events. Each control's own change handler is detached while its value is set
 * and reattached afterwards, so the explicit event calls are the only notifications raised. Values
 * shared by all presets are applied first. A switch on the support type then picks the nozzle,
 * wall count and a set of distances, rates and angles, and those picked values are applied last.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;
using static TaskBuilder.view.utils.Utils;

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixSupportTab : UserControl
    {
        /// <summary>
        /// Runs as a fixed sequence in which order matters: shared values, then the switch that
        /// sets the nozzle selector, then the values that depend on the switch, then
        /// SetAdvancedSupportType and finally CommonValueChanged. The layerHeight argument is used
        /// only to scale the infill frequency sent to listeners.
        /// </summary>
        private void SupportInitBySupportPresetType_x5(float layerHeight, SupportType supportType)
        {
            // The test is a bitwise flag check, so any supportType that carries the User bit takes
            // this path even if other bits are set. It only reports the type to listeners and
            // returns, leaving every control and UserSupportPreset as they were.
            if ((supportType & SupportType.User) == SupportType.User)
            {
                CommonValueChanged?.Invoke(supportTypeSelection.Tag, (int)supportType);
                return;
            }

            // Cleared only on the built-in preset path, because the User check has already
            // returned for user types.
            UserSupportPreset = false;

            // Both nozzles use the same width, so the nozzle-dependent choice when setting
            // supportLineWidth below yields 0.56 whichever nozzle is selected.
            const float N1_ExtrusionWidth = 0.56f; // supports N1 (VelraNix)
            const float N2_ExtrusionWidth = 0.56f; // supports N2 (VelraNix)

            // Part 1: calculate values
            const float D_supportFillRate = 1.0f;
            // Like the support rate, the roof rate is 1.0, so supportInfillFreq gets 1.0 whichever
            // nozzle is selected.
            const float D_roofFillRate = 1.0f;
            // These start at zero and are overwritten only by a matching switch case. A support
            // type that matches no case, such as a combination of bits that is none of the listed
            // values, leaves them all at zero and keeps the current nozzle and wall count.
            var D_supportTopDistance = 0.0f;
            var D_supportBottomDistance = 0.0f;
            var D_supportOffsetN1 = 0.0f;
            var D_supportOffsetN2 = 0.0f;
            // Holds the Value of an entry from SlicingUtils.SupportOffsetsPriorityList, which is
            // later matched against the items of the support_XY_Overrides_Z combo box.
            var D_supportXyOverridesZ = 0;
            var D_supportXyDistance = 0.0f;
            var D_supportInfillRate = 0.0f;
            var D_minimumSupportArea = 0.0f;
            // Filled from the first entry of one of two angle arrays: the one-nozzle array for the
            // BaseN1, BaseN2, TreeBaseN1 and TreeBaseN2 presets, and the two-nozzle array for all
            // others.
            var D_supportInfillAngle = 0;

            // Part 2: set values into controls

            supportInfillFreq.ValueChanged -= supportInfillFreq_ValueChanged;
            // The selector State read here is the one in effect before the switch below changes
            // it; since both rates are 1.0, the result does not depend on it.
            supportInfillFreq.Value = supportExtruderNozzle.State == NozzleSelectorState.nssFirst ? (decimal)D_supportFillRate : (decimal)D_roofFillRate;
            // Listeners receive the rate scaled by layer height, not the control value. With
            // layerHeight 0.2 the event carries 0.2 * 1.0 = 0.2 while the control shows 1.0.
            NozzleValueChanged?.Invoke(supportInfillFreq.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = layerHeight * D_supportFillRate });
            // The second nozzle is reported only on multi-nozzle machines; the same pattern
            // repeats for every per-nozzle value in this method.
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(supportInfillFreq.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = layerHeight * D_roofFillRate });
            }
            // Because the handler was detached while the value changed, setting the control raised
            // no handler call here.
            supportInfillFreq.ValueChanged += supportInfillFreq_ValueChanged;

            supportInitialLayerLineDistance.CheckedChanged -= supportInitialLayerLineDistance_CheckedChanged;
            // SingleOrDefault returns null when no entry matches, which skips the block. It throws
            // InvalidOperationException when more than one entry matches
            // BaseSupportInitialLayerLineDistance.
            var supportInitialLayerLineDistanceItem = SlicingUtils.SupportInitialLayerLineDistanceList.Values.Where(x => x.Value == BaseSupportInitialLayerLineDistance).SingleOrDefault();
            if (supportInitialLayerLineDistanceItem != null)
            {
                // The checkbox state is derived from the matched item's Value through
                // Convert.ToBoolean, while listeners get the item's PatternName rather than the
                // boolean.
                supportInitialLayerLineDistance.Checked = Convert.ToBoolean(supportInitialLayerLineDistanceItem.Value);
                NozzleValueChanged?.Invoke(supportInitialLayerLineDistance.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = supportInitialLayerLineDistanceItem.PatternName });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke(supportInitialLayerLineDistance.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = supportInitialLayerLineDistanceItem.PatternName });
                }
            }
            supportInitialLayerLineDistance.CheckedChanged += supportInitialLayerLineDistance_CheckedChanged;

            supportLineWidth.ValueChanged -= extruder_ValueChanged;
            // This reads the selector state before the switch runs; with equal widths the control
            // shows 0.56 either way.
            supportLineWidth.Value = supportExtruderNozzle.State == NozzleSelectorState.nssFirst ? (decimal)N1_ExtrusionWidth : (decimal)N2_ExtrusionWidth;
            // Nozzle 0 always receives the N1 width and nozzle 1 the N2 width, whichever nozzle is
            // selected.
            NozzleValueChanged?.Invoke(supportLineWidth.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = N1_ExtrusionWidth });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(supportLineWidth.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = N2_ExtrusionWidth });
            }
            supportLineWidth.ValueChanged += extruder_ValueChanged;

            supportPattern.SelectedIndexChanged -= extruder_SelectedIndexChanged;
            // The combo box has to hold exactly one PresetsComboBoxItem whose Value equals
            // BaseSupportPattern. With none, SelectedItem becomes null and the PatternName access
            // on the next line throws NullReferenceException; with several, SingleOrDefault
            // throws.
            supportPattern.SelectedItem = supportPattern.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == BaseSupportPattern).SingleOrDefault();
            NozzleValueChanged?.Invoke(supportPattern.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (supportPattern.SelectedItem as PresetsComboBoxItem).PatternName });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(supportPattern.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (supportPattern.SelectedItem as PresetsComboBoxItem).PatternName });
            }
            supportPattern.SelectedIndexChanged += extruder_SelectedIndexChanged;

            supportAngle.ValueChanged -= local_ValueChanged;
            // The angle is not part of the switch: every built-in preset applies BaseSupportAngle
            // and reports it through LocalValueChanged as a float.
            supportAngle.Value = (decimal)BaseSupportAngle;
            LocalValueChanged?.Invoke(supportAngle.Tag, (float)supportAngle.Value);
            supportAngle.ValueChanged += local_ValueChanged;

            // Each case repeats the same three steps: set the nozzle selector and report it
            // through NozzleIndexChanged, set the wall count and report it per nozzle, then fill
            // the D_ values used after the switch. Every Tree case uses one wall, a zero infill
            // rate and a zero minimum support area.
            switch (supportType)
            {
                // BaseN1 and BaseN2 share every value except the selected nozzle: no walls, infill
                // rate 10, top distance 0.26, bottom distance 0.3, offsets 2.3, the first priority
                // entry, XY distance 0.4, minimum area 2.25 and the one-nozzle angle array.
                case SupportType.BaseN1:
                    supportExtruderNozzle.ValueChanged -= global_NSValueChanged;
                    // Selecting the first nozzle here also decides which of the N1 and N2 offsets
                    // supportOffset displays after the switch.
                    supportExtruderNozzle.State = NozzleSelectorState.nssFirst;
                    // The selector state is sent as its int value, so listeners receive the nozzle
                    // index before any of the distances applied after the switch.
                    NozzleIndexChanged?.Invoke(supportExtruderNozzle.Tag, (int)supportExtruderNozzle.State);
                    supportExtruderNozzle.ValueChanged += global_NSValueChanged;

                    supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                    // The events below read the value back from the control and cast it to int, so
                    // listeners get 0 here.
                    supportWallCount.Value = 0M;
                    NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (int)supportWallCount.Value });
                    if (isMultiNozzleType)
                    {
                        NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (int)supportWallCount.Value });
                    }
                    supportWallCount.ValueChanged += supportWallCount_ValueChanged;

                    D_supportInfillRate = 10.0f;
                    D_supportTopDistance = 0.26f;
                    D_supportBottomDistance = 0.3f;
                    D_supportOffsetN1 = 2.3f;
                    D_supportOffsetN2 = 2.3f;
                    // Index 0 of the priority list is used only by BaseN1 and BaseN2; every other
                    // case uses index 1.
                    D_supportXyOverridesZ = SlicingUtils.SupportOffsetsPriorityList[0].Value;
                    D_supportXyDistance = 0.4f;
                    D_minimumSupportArea = 2.25f;
                    D_supportInfillAngle = BaseSupportInterfaceInfillAnglesOneNozzle[0];
                    break;
                // Compared with BaseN1, this keeps the distances and offsets but uses one wall, no
                // infill, no minimum area and the second priority entry.
                case SupportType.TreeBaseN1:
                    supportExtruderNozzle.ValueChanged -= global_NSValueChanged;
                    supportExtruderNozzle.State = NozzleSelectorState.nssFirst;
                    NozzleIndexChanged?.Invoke(supportExtruderNozzle.Tag, (int)supportExtruderNozzle.State);
                    supportExtruderNozzle.ValueChanged += global_NSValueChanged;

                    supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                    supportWallCount.Value = 1M;
                    NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (int)supportWallCount.Value });
                    if (isMultiNozzleType)
                    {
                        NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (int)supportWallCount.Value });
                    }
                    supportWallCount.ValueChanged += supportWallCount_ValueChanged;

                    D_supportInfillRate = 0.0f;
                    D_supportTopDistance = 0.26f;
                    D_supportBottomDistance = 0.3f;
                    D_supportOffsetN1 = 2.3f;
                    D_supportOffsetN2 = 2.3f;
                    D_supportXyOverridesZ = SlicingUtils.SupportOffsetsPriorityList[1].Value;
                    D_supportXyDistance = 0.4f;
                    D_minimumSupportArea = 0.0f;
                    D_supportInfillAngle = BaseSupportInterfaceInfillAnglesOneNozzle[0];
                    break;
                // Identical to BaseN1 except that it selects the second nozzle.
                case SupportType.BaseN2:
                    supportExtruderNozzle.ValueChanged -= global_NSValueChanged;
                    supportExtruderNozzle.State = NozzleSelectorState.nssSecond;
                    NozzleIndexChanged?.Invoke(supportExtruderNozzle.Tag, (int)supportExtruderNozzle.State);
                    supportExtruderNozzle.ValueChanged += global_NSValueChanged;

                    supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                    supportWallCount.Value = 0M;
                    NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (int)supportWallCount.Value });
                    if (isMultiNozzleType)
                    {
                        NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (int)supportWallCount.Value });
                    }
                    supportWallCount.ValueChanged += supportWallCount_ValueChanged;

                    D_supportInfillRate = 10.0f;
                    D_supportTopDistance = 0.26f;
                    D_supportBottomDistance = 0.3f;
                    D_supportOffsetN1 = 2.3f;
                    D_supportOffsetN2 = 2.3f;
                    D_supportXyOverridesZ = SlicingUtils.SupportOffsetsPriorityList[0].Value;
                    D_supportXyDistance = 0.4f;
                    D_minimumSupportArea = 2.25f;
                    D_supportInfillAngle = BaseSupportInterfaceInfillAnglesOneNozzle[0];
                    break;
                // Identical to TreeBaseN1 except that it selects the second nozzle.
                case SupportType.TreeBaseN2:
                    supportExtruderNozzle.ValueChanged -= global_NSValueChanged;
                    supportExtruderNozzle.State = NozzleSelectorState.nssSecond;
                    NozzleIndexChanged?.Invoke(supportExtruderNozzle.Tag, (int)supportExtruderNozzle.State);
                    supportExtruderNozzle.ValueChanged += global_NSValueChanged;

                    supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                    supportWallCount.Value = 1M;
                    NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (int)supportWallCount.Value });
                    if (isMultiNozzleType)
                    {
                        NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (int)supportWallCount.Value });
                    }
                    supportWallCount.ValueChanged += supportWallCount_ValueChanged;

                    D_supportInfillRate = 0.0f;
                    D_supportTopDistance = 0.26f;
                    D_supportBottomDistance = 0.3f;
                    D_supportOffsetN1 = 2.3f;
                    D_supportOffsetN2 = 2.3f;
                    D_supportXyOverridesZ = SlicingUtils.SupportOffsetsPriorityList[1].Value;
                    D_supportXyDistance = 0.4f;
                    D_minimumSupportArea = 0.0f;
                    D_supportInfillAngle = BaseSupportInterfaceInfillAnglesOneNozzle[0];
                    break;
                // Soluble pairs the second nozzle with top distance 0.05, bottom distance 0,
                // offsets 0.5 and XY distance 0.5, along with infill rate 20 and minimum area
                // 1.85.
                case SupportType.Soluble:
                    supportExtruderNozzle.ValueChanged -= global_NSValueChanged;
                    supportExtruderNozzle.State = NozzleSelectorState.nssSecond;
                    NozzleIndexChanged?.Invoke(supportExtruderNozzle.Tag, (int)supportExtruderNozzle.State);
                    supportExtruderNozzle.ValueChanged += global_NSValueChanged;

                    supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                    supportWallCount.Value = 1M;
                    NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (int)supportWallCount.Value });
                    if (isMultiNozzleType)
                    {
                        NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (int)supportWallCount.Value });
                    }
                    supportWallCount.ValueChanged += supportWallCount_ValueChanged;

                    D_supportInfillRate = 20.0f;
                    D_supportTopDistance = 0.05f;
                    D_supportBottomDistance = 0.0f;
                    D_supportOffsetN1 = 0.5f;
                    D_supportOffsetN2 = 0.5f;
                    D_supportXyOverridesZ = SlicingUtils.SupportOffsetsPriorityList[1].Value;
                    D_supportXyDistance = 0.5f;
                    D_minimumSupportArea = 1.85f;
                    // The angle comes from the two-nozzle array, unlike in the Base presets.
                    D_supportInfillAngle = BaseSupportInterfaceInfillAnglesTwoNozzles[0];
                    break;
                // Uses the same distances as Soluble, with the infill rate and minimum area set to
                // zero.
                case SupportType.TreeSoluble:
                    supportExtruderNozzle.ValueChanged -= global_NSValueChanged;
                    supportExtruderNozzle.State = NozzleSelectorState.nssSecond;
                    NozzleIndexChanged?.Invoke(supportExtruderNozzle.Tag, (int)supportExtruderNozzle.State);
                    supportExtruderNozzle.ValueChanged += global_NSValueChanged;

                    supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                    supportWallCount.Value = 1M;
                    NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (int)supportWallCount.Value });
                    if (isMultiNozzleType)
                    {
                        NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (int)supportWallCount.Value });
                    }
                    supportWallCount.ValueChanged += supportWallCount_ValueChanged;

                    D_supportInfillRate = 0.0f;
                    D_supportTopDistance = 0.05f;
                    D_supportBottomDistance = 0.0f;
                    D_supportOffsetN1 = 0.5f;
                    D_supportOffsetN2 = 0.5f;
                    D_supportXyOverridesZ = SlicingUtils.SupportOffsetsPriorityList[1].Value;
                    D_supportXyDistance = 0.5f;
                    D_minimumSupportArea = 0.0f;
                    D_supportInfillAngle = BaseSupportInterfaceInfillAnglesTwoNozzles[0];
                    break;
                // Optimal has the same values as Soluble except that it selects the first nozzle
                // and uses no walls.
                case SupportType.Optimal:
                    supportExtruderNozzle.ValueChanged -= global_NSValueChanged;
                    supportExtruderNozzle.State = NozzleSelectorState.nssFirst;
                    NozzleIndexChanged?.Invoke(supportExtruderNozzle.Tag, (int)supportExtruderNozzle.State);
                    supportExtruderNozzle.ValueChanged += global_NSValueChanged;

                    supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                    supportWallCount.Value = 0M;
                    NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (int)supportWallCount.Value });
                    if (isMultiNozzleType)
                    {
                        NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (int)supportWallCount.Value });
                    }
                    supportWallCount.ValueChanged += supportWallCount_ValueChanged;

                    D_supportInfillRate = 20.0f;
                    D_supportTopDistance = 0.05f;
                    D_supportBottomDistance = 0.0f;
                    D_supportOffsetN1 = 0.5f;
                    D_supportOffsetN2 = 0.5f;
                    D_supportXyOverridesZ = SlicingUtils.SupportOffsetsPriorityList[1].Value;
                    D_supportXyDistance = 0.5f;
                    D_minimumSupportArea = 1.85f;
                    D_supportInfillAngle = BaseSupportInterfaceInfillAnglesTwoNozzles[0];
                    break;
                // Same as TreeSoluble except that the first nozzle is selected.
                case SupportType.TreeOptimal:
                    supportExtruderNozzle.ValueChanged -= global_NSValueChanged;
                    supportExtruderNozzle.State = NozzleSelectorState.nssFirst;
                    NozzleIndexChanged?.Invoke(supportExtruderNozzle.Tag, (int)supportExtruderNozzle.State);
                    supportExtruderNozzle.ValueChanged += global_NSValueChanged;

                    supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                    supportWallCount.Value = 1M;
                    NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (int)supportWallCount.Value });
                    if (isMultiNozzleType)
                    {
                        NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (int)supportWallCount.Value });
                    }
                    supportWallCount.ValueChanged += supportWallCount_ValueChanged;

                    D_supportInfillRate = 0.0f;
                    D_supportTopDistance = 0.05f;
                    D_supportBottomDistance = 0.0f;
                    D_supportOffsetN1 = 0.5f;
                    D_supportOffsetN2 = 0.5f;
                    D_supportXyOverridesZ = SlicingUtils.SupportOffsetsPriorityList[1].Value;
                    D_supportXyDistance = 0.5f;
                    D_minimumSupportArea = 0.0f;
                    D_supportInfillAngle = BaseSupportInterfaceInfillAnglesTwoNozzles[0];
                    break;
                // Easy differs from Optimal only by one wall and an infill rate of 15 instead of
                // 20.
                case SupportType.Easy:
                    supportExtruderNozzle.ValueChanged -= global_NSValueChanged;
                    supportExtruderNozzle.State = NozzleSelectorState.nssFirst;
                    NozzleIndexChanged?.Invoke(supportExtruderNozzle.Tag, (int)supportExtruderNozzle.State);
                    supportExtruderNozzle.ValueChanged += global_NSValueChanged;

                    supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                    supportWallCount.Value = 1M;
                    NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (int)supportWallCount.Value });
                    if (isMultiNozzleType)
                    {
                        NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (int)supportWallCount.Value });
                    }
                    supportWallCount.ValueChanged += supportWallCount_ValueChanged;

                    D_supportInfillRate = 15.0f;
                    D_supportTopDistance = 0.05f;
                    D_supportBottomDistance = 0.0f;
                    D_supportOffsetN1 = 0.5f;
                    D_supportOffsetN2 = 0.5f;
                    D_supportXyOverridesZ = SlicingUtils.SupportOffsetsPriorityList[1].Value;
                    D_supportXyDistance = 0.5f;
                    D_minimumSupportArea = 1.85f;
                    D_supportInfillAngle = BaseSupportInterfaceInfillAnglesTwoNozzles[0];
                    break;
                // TreeEasy has exactly the same values as TreeOptimal; both select the first
                // nozzle.
                case SupportType.TreeEasy:
                    supportExtruderNozzle.ValueChanged -= global_NSValueChanged;
                    supportExtruderNozzle.State = NozzleSelectorState.nssFirst;
                    NozzleIndexChanged?.Invoke(supportExtruderNozzle.Tag, (int)supportExtruderNozzle.State);
                    supportExtruderNozzle.ValueChanged += global_NSValueChanged;

                    supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                    supportWallCount.Value = 1M;
                    NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (int)supportWallCount.Value });
                    if (isMultiNozzleType)
                    {
                        NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (int)supportWallCount.Value });
                    }
                    supportWallCount.ValueChanged += supportWallCount_ValueChanged;

                    D_supportInfillRate = 0.0f;
                    D_supportTopDistance = 0.05f;
                    D_supportBottomDistance = 0.0f;
                    D_supportOffsetN1 = 0.5f;
                    D_supportOffsetN2 = 0.5f;
                    D_supportXyOverridesZ = SlicingUtils.SupportOffsetsPriorityList[1].Value;
                    D_supportXyDistance = 0.5f;
                    D_minimumSupportArea = 0.0f;
                    D_supportInfillAngle = BaseSupportInterfaceInfillAnglesTwoNozzles[0];
                    break;
            }

            supportInfillRate.ValueChanged -= extruder_ValueChanged;
            // From here on the values come from the switch; for an unmatched type they are the
            // zero defaults.
            supportInfillRate.Value = (decimal)D_supportInfillRate;
            // Listeners get the value read back from the control and converted to float, and the
            // same value goes to both nozzles.
            NozzleValueChanged?.Invoke(supportInfillRate.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (float)supportInfillRate.Value });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(supportInfillRate.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (float)supportInfillRate.Value });
            }
            supportInfillRate.ValueChanged += extruder_ValueChanged;

            supportTopDistance.ValueChanged -= supportTopDistance_ValueChanged;
            supportTopDistance.Value = (decimal)D_supportTopDistance;
            // One control feeds two global keys: support_z_distance and support_top_distance both
            // receive the top distance, for example 0.26 for the Base presets.
            GlobalValueChanged?.Invoke("support_z_distance", (float)supportTopDistance.Value);
            GlobalValueChanged?.Invoke("support_top_distance", (float)supportTopDistance.Value);
            supportTopDistance.ValueChanged += supportTopDistance_ValueChanged;

            supportBottomDistance.ValueChanged -= supportBottomDistance_ValueChanged;
            supportBottomDistance.Value = (decimal)D_supportBottomDistance;
            // Bottom distance has a single global key, so it is reported once.
            GlobalValueChanged?.Invoke("support_bottom_distance", (float)supportBottomDistance.Value);
            supportBottomDistance.ValueChanged += supportBottomDistance_ValueChanged;

            support_XY_Distance.ValueChanged -= local_ValueChanged;
            support_XY_Distance.Value = (decimal)D_supportXyDistance;
            LocalValueChanged?.Invoke(support_XY_Distance.Tag, (float)support_XY_Distance.Value);
            support_XY_Distance.ValueChanged += local_ValueChanged;

            support_XY_Overrides_Z.SelectedIndexChanged -= local_SelectedIndexChanged;
            // Finds the combo item whose Value equals the priority entry chosen in the switch; for
            // an unmatched support type this is the default 0. If no item matches, SelectedItem is
            // null and the next line throws NullReferenceException.
            support_XY_Overrides_Z.SelectedItem = support_XY_Overrides_Z.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == D_supportXyOverridesZ).SingleOrDefault();
            // Listeners get the item's PatternName string rather than its numeric Value.
            LocalValueChanged?.Invoke(support_XY_Overrides_Z.Tag, (support_XY_Overrides_Z.SelectedItem as PresetsComboBoxItem).PatternName);
            support_XY_Overrides_Z.SelectedIndexChanged += local_SelectedIndexChanged;

            minimumSupportArea.ValueChanged -= local_ValueChanged;
            minimumSupportArea.Value = (decimal)D_minimumSupportArea;
            LocalValueChanged?.Invoke(minimumSupportArea.Tag, (float)minimumSupportArea.Value);
            minimumSupportArea.ValueChanged += local_ValueChanged;

            supportOffset.ValueChanged -= extruder_ValueChanged;
            // This reads the selector after the switch has set it, so the control shows the offset
            // for the nozzle the preset selected. The events still send N1 to nozzle 0 and N2 to
            // nozzle 1.
            supportOffset.Value = supportExtruderNozzle.State == NozzleSelectorState.nssFirst ? (decimal)D_supportOffsetN1 : (decimal)D_supportOffsetN2;
            NozzleValueChanged?.Invoke(supportOffset.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = D_supportOffsetN1 });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(supportOffset.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = D_supportOffsetN2 });
            }
            supportOffset.ValueChanged += extruder_ValueChanged;

            add_support_XY_Distance.ValueChanged -= extruder_ValueChanged;
            // Both branches yield BaseSupportInfillInnerOffset, so the selected nozzle has no
            // effect on this value.
            add_support_XY_Distance.Value = supportExtruderNozzle.State == NozzleSelectorState.nssFirst ? (decimal)BaseSupportInfillInnerOffset : (decimal)BaseSupportInfillInnerOffset;
            NozzleValueChanged?.Invoke(add_support_XY_Distance.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = BaseSupportInfillInnerOffset });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(add_support_XY_Distance.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = BaseSupportInfillInnerOffset });
            }
            add_support_XY_Distance.ValueChanged += extruder_ValueChanged;

            supportInfillAngle.ValueChanged -= supportInfillAngle_ValueChanged;
            // The control takes the int angle chosen in the switch from one of the two angle
            // arrays.
            supportInfillAngle.Value = D_supportInfillAngle;
            // Enumerable.Repeat with a count of 1 wraps the single angle into a one-element int
            // array, so an angle a becomes new[] { a }. The same array shape is sent for the roof
            // key here and for the bottom key below.
            NozzleValueChanged?.Invoke("support_roof_angles", new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = Enumerable.Repeat((int)supportInfillAngle.Value, 1).ToArray() });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke("support_roof_angles", new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = Enumerable.Repeat((int)supportInfillAngle.Value, 1).ToArray() });
            }
            // Bottom angles reuse the roof angle, so both interface keys are reported with the
            // same single angle.
            NozzleValueChanged?.Invoke("support_bottom_angles", new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = Enumerable.Repeat((int)supportInfillAngle.Value, 1).ToArray() });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke("support_bottom_angles", new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = Enumerable.Repeat((int)supportInfillAngle.Value, 1).ToArray() });
            }
            supportInfillAngle.ValueChanged += supportInfillAngle_ValueChanged;

            supportInitialLayerPattern.SelectedIndexChanged -= extruder_SelectedIndexChanged;
            // Follows the same lookup rule as supportPattern: exactly one item has to match,
            // otherwise SingleOrDefault or the PatternName access on the next line throws.
            supportInitialLayerPattern.SelectedItem = supportInitialLayerPattern.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == BaseSupportInitialLayerPattern).SingleOrDefault();
            NozzleValueChanged?.Invoke(supportInitialLayerPattern.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (supportInitialLayerPattern.SelectedItem as PresetsComboBoxItem).PatternName });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(supportInitialLayerPattern.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (supportInitialLayerPattern.SelectedItem as PresetsComboBoxItem).PatternName });
            }
            supportInitialLayerPattern.SelectedIndexChanged += extruder_SelectedIndexChanged;

            // this.supportType is the checkbox field, distinct from the supportType parameter that
            // the switch and the final calls use.
            this.supportType.CheckedChanged -= global_CheckedChanged;
            // A null result here makes the next line throw, because Value is read without a check;
            // more than one match makes SingleOrDefault throw.
            var supportTypeItem = SlicingUtils.SupportTypesList.Values.Where(x => x.Value == BaseSupportType).SingleOrDefault();
            // The checkbox is driven by BaseSupportType, not by the preset passed in, so every
            // built-in preset sets it the same way.
            this.supportType.Checked = Convert.ToBoolean(supportTypeItem.Value);
            // Listeners receive the matched item's PatternName under the checkbox's Tag.
            GlobalValueChanged?.Invoke(this.supportType.Tag, supportTypeItem.PatternName);
            this.supportType.CheckedChanged += global_CheckedChanged;

            // Runs after every control holds its preset value, and receives the parameter rather
            // than the checkbox.
            SetAdvancedSupportType(supportType);
            // Raised last, so listeners handling the selection change have already received every
            // value this preset implies. The user-preset path raises this same event with no other
            // changes.
            CommonValueChanged?.Invoke(supportTypeSelection.Tag, (int)supportType);
        }
    }
}
