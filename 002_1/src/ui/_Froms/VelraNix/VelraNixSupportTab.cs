/*
 * Applies a support preset to the support tab by computing values from the layer height and nozzle
 * diameters and pushing them into the controls and out through events. A user preset only reports
 * its type; the other types first pick the support nozzle and wall count. They then derive slice
 * height, infill frequency, distances, line width and angles from the diameters. Each control's
 * handler is detached while its value is set, so listeners get the single explicit event raised
 * here instead of a handler-driven one. Per-nozzle values go out through NozzleValueChanged, and
 * others through LocalValueChanged or GlobalValueChanged. CommonValueChanged with the type is
 * always raised last.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Linq;
using TaskBuilder.view.utils;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.Presets.DataContracts;

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixSupportTab : UserControl
    {

        #region -- SupportInitBySupportPresetType_x4 --------------------------------------------------       

        /// <summary>
        /// Requires nozzlesDict to hold key 0, and key 1 when isMultiNozzleType is set. layerHeight
        /// is compared directly with the derived diameters, so both must share one unit.
        /// </summary>
        private void SupportInitBySupportPresetType_x4(float layerHeight, SupportType supportType)
        {
            // This is a flag test, so any value carrying the User bit, even combined with other
            // bits, skips every computation and only reports the type.
            if ((supportType & SupportType.User) == SupportType.User)
            {
                CommonValueChanged?.Invoke(supportTypeSelection.Tag, (int)supportType);
                return;
            }

            // Every non-user path clears the user-preset mark before overwriting the controls.
            UserSupportPreset = false;

            // BaseN1 and Optimal select the first nozzle with 0 walls, BaseN2 selects the second
            // with 0 walls, and Soluble selects the second with 1 wall. A value matching no case
            // leaves the selector and wall count as they were, and the rest of the method still
            // runs.
            switch (supportType)
            {
                case SupportType.BaseN1:

                    // Detaching global_NSValueChanged keeps the State change from firing its
                    // handler. NozzleIndexChanged is raised by hand instead, and the handler is
                    // reattached afterwards, a pattern repeated for every control below.
                    supportExtruderNozzle.ValueChanged -= global_NSValueChanged;
                    supportExtruderNozzle.State = NozzleSelectorState.nssFirst;
                    NozzleIndexChanged?.Invoke(supportExtruderNozzle.Tag, (int)supportExtruderNozzle.State);
                    supportExtruderNozzle.ValueChanged += global_NSValueChanged;

                    supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                    supportWallCount.Value = 0;
                    // The wall count is reported against the nozzle index that was just selected,
                    // not against a fixed index.
                    NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = (int)supportExtruderNozzle.State, Value = (int)supportWallCount.Value });
                    supportWallCount.ValueChanged += supportWallCount_ValueChanged;
                    break;

                case SupportType.BaseN2:

                    supportExtruderNozzle.ValueChanged -= global_NSValueChanged;
                    supportExtruderNozzle.State = NozzleSelectorState.nssSecond;
                    NozzleIndexChanged?.Invoke(supportExtruderNozzle.Tag, (int)supportExtruderNozzle.State);
                    supportExtruderNozzle.ValueChanged += global_NSValueChanged;

                    supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                    supportWallCount.Value = 0;
                    NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = (int)supportExtruderNozzle.State, Value = (int)supportWallCount.Value });
                    supportWallCount.ValueChanged += supportWallCount_ValueChanged;
                    break;

                case SupportType.Soluble:

                    supportExtruderNozzle.ValueChanged -= global_NSValueChanged;
                    supportExtruderNozzle.State = NozzleSelectorState.nssSecond;
                    NozzleIndexChanged?.Invoke(supportExtruderNozzle.Tag, (int)supportExtruderNozzle.State);
                    supportExtruderNozzle.ValueChanged += global_NSValueChanged;

                    supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                    supportWallCount.Value = 1;
                    NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = (int)supportExtruderNozzle.State, Value = (int)supportWallCount.Value });
                    supportWallCount.ValueChanged += supportWallCount_ValueChanged;
                    break;

                case SupportType.Optimal:

                    supportExtruderNozzle.ValueChanged -= global_NSValueChanged;
                    supportExtruderNozzle.State = NozzleSelectorState.nssFirst;
                    NozzleIndexChanged?.Invoke(supportExtruderNozzle.Tag, (int)supportExtruderNozzle.State);
                    supportExtruderNozzle.ValueChanged += global_NSValueChanged;

                    supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                    supportWallCount.Value = 0;
                    NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs { NozzleIndex = (int)supportExtruderNozzle.State, Value = (int)supportWallCount.Value });
                    supportWallCount.ValueChanged += supportWallCount_ValueChanged;
                    break;
            }

            float lh = layerHeight;
            // Diameters are stored in hundredths, so for example 40 becomes 0.40.
            float nd0 = (int)nozzlesDict[0] / 100.0f;
            // On a single-nozzle machine the second diameter mirrors the first, so every nozzle-1
            // value equals its nozzle-0 value.
            float nd1 = nd0;
            if (isMultiNozzleType)
            {
                nd1 = (int)nozzlesDict[1] / 100.0f;
            }

            // The middle term reduces to 2.22*lh because nd0 cancels. Worked example with nd=0.4
            // and lh=0.2: 5.55*0.04 - 0.444 + 0.664 = 0.442 before rounding.
            float sliceHeight0 = 2.22f / nd0 * lh * lh - 2.22f * nd0 / nd0 * lh + 1.66f * nd0;
            float sliceHeight1 = 2.22f / nd1 * lh * lh - 2.22f * nd1 / nd1 * lh + 1.66f * nd1;

            // Both slice heights are snapped by Utils.Round to the Increment_0_01 step before any
            // later use.
            sliceHeight0 = Utils.Round(sliceHeight0, Utils.Increment_0_01);
            sliceHeight1 = Utils.Round(sliceHeight1, Utils.Increment_0_01);

            float infillFreq0 = 0.0f;
            // The fast frequency applies only when the layer is thinner than 0.35 of the diameter
            // and the type is not Soluble. With nd=0.4 the threshold is 0.14, so lh=0.2 gets
            // BaseInfillLayersFreq.
            if (lh < 0.35 * nd0 && supportType != SupportType.Soluble)
            {
                infillFreq0 = Utils.BaseFastInfillLayersFreq;
            }
            else
            {
                infillFreq0 = Utils.BaseInfillLayersFreq;
            }

            float infillFreq1 = 0.0f;
            if (lh < 0.35 * nd1 && supportType != SupportType.Soluble)
            {
                infillFreq1 = Utils.BaseFastInfillLayersFreq;
            }
            else
            {
                infillFreq1 = Utils.BaseInfillLayersFreq;
            }

            supportInfillFreq.ValueChanged -= supportInfillFreq_ValueChanged;
            // The control shows the frequency for the selected nozzle, while listeners receive
            // layer height times frequency. For example, lh=0.2 with frequency F sends 0.2F.
            supportInfillFreq.Value = (int)supportExtruderNozzle.State == 0 ? (decimal)infillFreq0 : (decimal)infillFreq1;
            // Index 0 is always sent for the first nozzle, whatever is selected, and index 1 is
            // sent only on multi-nozzle machines.
            NozzleValueChanged?.Invoke(supportInfillFreq.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = lh * infillFreq0 });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(supportInfillFreq.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = lh * infillFreq1 });
            }
            supportInfillFreq.ValueChanged += supportInfillFreq_ValueChanged;

            supportInitialLayerLineDistance.CheckedChanged -= supportInitialLayerLineDistance_CheckedChanged;
            // SingleOrDefault returns null when no entry matches the base value, in which case the
            // checkbox and its events are skipped. It throws if several entries match.
            var item0 = SlicingUtils.SupportInitialLayerLineDistanceList.Values.SingleOrDefault(x => x.Value == Utils.BaseSupportInitialLayerLineDistance);
            if (item0 != null)
            {
                // The checkbox state follows Convert.ToBoolean of the matched entry's value, and
                // listeners receive that entry's PatternName instead.
                supportInitialLayerLineDistance.Checked = Convert.ToBoolean(item0.Value);
                NozzleValueChanged?.Invoke(supportInitialLayerLineDistance.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = item0.PatternName });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke(supportInitialLayerLineDistance.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = item0.PatternName });
                }
            }
            supportInitialLayerLineDistance.CheckedChanged += supportInitialLayerLineDistance_CheckedChanged;

            supportLineWidth.ValueChanged -= extruder_ValueChanged;
            // Line width equals the selected nozzle's diameter, while each nozzle is reported with
            // its own diameter.
            supportLineWidth.Value = (int)supportExtruderNozzle.State == 0 ? (decimal)nd0 : (decimal)nd1;
            NozzleValueChanged?.Invoke(supportLineWidth.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = nd0 });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(supportLineWidth.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = nd1 });
            }
            supportLineWidth.ValueChanged += extruder_ValueChanged;

            supportInfillRate.ValueChanged -= extruder_ValueChanged;
            // Infill rate is the same base constant for both nozzles, read back from the control
            // so that listeners get the value as the control stores it.
            supportInfillRate.Value = (decimal)Utils.BaseSupportInfillRate;
            NozzleValueChanged?.Invoke(supportInfillRate.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (float)supportInfillRate.Value });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(supportInfillRate.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (float)supportInfillRate.Value });
            }
            supportInfillRate.ValueChanged += extruder_ValueChanged;

            supportPattern.SelectedIndexChanged -= extruder_SelectedIndexChanged;
            // The pattern item is located by its Value, and listeners receive its PatternName
            // rather than the item itself.
            supportPattern.SelectedItem = supportPattern.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == Utils.BaseSupportPattern).SingleOrDefault();
            NozzleValueChanged?.Invoke(supportPattern.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (supportPattern.SelectedItem as PresetsComboBoxItem).PatternName });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(supportPattern.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (supportPattern.SelectedItem as PresetsComboBoxItem).PatternName });
            }
            supportPattern.SelectedIndexChanged += extruder_SelectedIndexChanged;

            // Support angle is a local value, not a per-nozzle one, so it is raised once through
            // LocalValueChanged.
            supportAngle.ValueChanged -= local_ValueChanged;
            supportAngle.Value = (decimal)Utils.BaseSupportAngle;
            LocalValueChanged?.Invoke(supportAngle.Tag, (float)supportAngle.Value);
            supportAngle.ValueChanged += local_ValueChanged;

            // The z distance, xy distance and minimum area all use the selected nozzle's diameter
            // and slice height.
            var nd = (int)supportExtruderNozzle.State == 0 ? nd0 : nd1;
            var sliceHeight = (int)supportExtruderNozzle.State == 0 ? sliceHeight0 : sliceHeight1;
            float supportZDistance = 0.0f;
            float supportTopDistance = 0.0f;
            float supportBottomDistance = 0.0f;
            int supportXY_Overrides_Z = 0;
            float supportXY_Distance = 0.0f;

            // A type matching neither case leaves every distance at 0.
            switch (supportType)
            {
                case SupportType.BaseN1:
                case SupportType.BaseN2:

                    // z distance
                    supportZDistance = (float)(0.56 * nd * sliceHeight - 0.075 * nd + 0.1026);
                    // top distance
                    supportTopDistance = 4.0f * sliceHeight0;
                    supportBottomDistance = 4.0f * sliceHeight1;
                    // xy overrides z
                    supportXY_Overrides_Z = SlicingUtils.SupportOffsetsPriorityList[0].Value;
                    // xy distance
                    if (isSeries2)
                    {
                        supportXY_Distance = 1.5f * sliceHeight;
                    }
                    else
                    {
                        supportXY_Distance = sliceHeight;
                    }

                    break;

                case SupportType.Optimal:
                case SupportType.Soluble:

                    // z distance
                    supportZDistance = 0.0f;
                    // top distance
                    supportTopDistance = 2.0f * sliceHeight0;
                    supportBottomDistance = 2.0f * sliceHeight1;
                    // xy overrides z
                    supportXY_Overrides_Z = SlicingUtils.SupportOffsetsPriorityList[1].Value;
                    // xy distance
                    supportXY_Distance = sliceHeight / 2.0f;

                    break;
            }

            // The "this." prefix is needed because locals share the control names. Both the roof
            // and bottom controls take supportZDistance, not the same-named locals.
            this.supportTopDistance.ValueChanged -= supportTopDistance_ValueChanged;
            this.supportTopDistance.Value = (decimal)supportZDistance;
            // These values are published under fixed global keys instead of the control's Tag.
            GlobalValueChanged?.Invoke("support_z_roof_offset", (float)this.supportTopDistance.Value);
            this.supportTopDistance.ValueChanged += supportTopDistance_ValueChanged;

            this.supportBottomDistance.ValueChanged -= supportBottomDistance_ValueChanged;
            this.supportBottomDistance.Value = (decimal)supportZDistance;
            GlobalValueChanged?.Invoke("support_z_bottom_offset", (float)this.supportBottomDistance.Value);
            this.supportBottomDistance.ValueChanged += supportBottomDistance_ValueChanged;

            support_XY_Distance.ValueChanged -= local_ValueChanged;
            // The xy distance is local, so it is reported once rather than per nozzle.
            support_XY_Distance.Value = (decimal)supportXY_Distance;
            LocalValueChanged?.Invoke(support_XY_Distance.Tag, (float)support_XY_Distance.Value);
            support_XY_Distance.ValueChanged += local_ValueChanged;

            support_XY_Overrides_Z.SelectedIndexChanged -= local_SelectedIndexChanged;
            // The selection is matched by the priority value chosen in the switch, and listeners
            // receive its PatternName.
            support_XY_Overrides_Z.SelectedItem = support_XY_Overrides_Z.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == supportXY_Overrides_Z).SingleOrDefault();
            LocalValueChanged?.Invoke(support_XY_Overrides_Z.Tag, (support_XY_Overrides_Z.SelectedItem as PresetsComboBoxItem).PatternName);
            support_XY_Overrides_Z.SelectedIndexChanged += local_SelectedIndexChanged;

            minimumSupportArea.ValueChanged -= local_ValueChanged;
            // Minimum support area scales with the selected diameter, so nd=0.4 gives 1.8.
            minimumSupportArea.Value = (decimal)(4.5f * nd);
            LocalValueChanged?.Invoke(minimumSupportArea.Tag, (float)minimumSupportArea.Value);
            minimumSupportArea.ValueChanged += local_ValueChanged;

            supportOffset.ValueChanged -= extruder_ValueChanged;
            // The control shows the selected nozzle's offset, and each nozzle is sent its own
            // offset.
            supportOffset.Value = (int)supportExtruderNozzle.State == 0 ? (decimal)supportTopDistance : (decimal)supportBottomDistance;
            NozzleValueChanged?.Invoke(supportOffset.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = supportTopDistance });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(supportOffset.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = supportBottomDistance });
            }
            supportOffset.ValueChanged += extruder_ValueChanged;

            supportInfillAngle.ValueChanged -= supportInfillAngle_ValueChanged;
            // The base types take the first one-nozzle angle, and Soluble and Optimal take the
            // first two-nozzle angle. Any other value keeps the current angle.
            switch (supportType)
            {
                case SupportType.BaseN1:
                    supportInfillAngle.Value = (decimal)Utils.BaseSupportInterfaceInfillAnglesOneNozzle[0];
                    break;

                case SupportType.BaseN2:
                    supportInfillAngle.Value = (decimal)Utils.BaseSupportInterfaceInfillAnglesOneNozzle[0];
                    break;

                case SupportType.Soluble:
                    supportInfillAngle.Value = (decimal)Utils.BaseSupportInterfaceInfillAnglesTwoNozzles[0];
                    break;

                case SupportType.Optimal:
                    supportInfillAngle.Value = (decimal)Utils.BaseSupportInterfaceInfillAnglesTwoNozzles[0];
                    break;
            }
            // The decimal angle is truncated to int and wrapped in a one-element array. The same
            // array shape is sent for the roof and bottom keys of each nozzle.
            NozzleValueChanged?.Invoke("support_roof_angles", new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = Enumerable.Repeat((int)supportInfillAngle.Value, 1).ToArray() });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke("support_roof_angles", new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = Enumerable.Repeat((int)supportInfillAngle.Value, 1).ToArray() });
            }
            NozzleValueChanged?.Invoke("support_bottom_angles", new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = Enumerable.Repeat((int)supportInfillAngle.Value, 1).ToArray() });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke("support_bottom_angles", new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = Enumerable.Repeat((int)supportInfillAngle.Value, 1).ToArray() });
            }
            supportInfillAngle.ValueChanged += supportInfillAngle_ValueChanged;

            supportInitialLayerPattern.SelectedIndexChanged -= extruder_SelectedIndexChanged;
            // The initial-layer pattern is matched by the base value and sent to each nozzle by
            // PatternName.
            supportInitialLayerPattern.SelectedItem = supportInitialLayerPattern.Items.OfType<PresetsComboBoxItem>().Where(x => x.Value == Utils.BaseSupportInitialLayerPattern).SingleOrDefault();
            NozzleValueChanged?.Invoke(supportInitialLayerPattern.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 0, Value = (supportInitialLayerPattern.SelectedItem as PresetsComboBoxItem).PatternName });
                        
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke(supportInitialLayerPattern.Tag, new NozzleValueChangedEventArgs { NozzleIndex = 1, Value = (supportInitialLayerPattern.SelectedItem as PresetsComboBoxItem).PatternName });
            }
            supportInitialLayerPattern.SelectedIndexChanged += extruder_SelectedIndexChanged;

            this.supportType.CheckedChanged -= global_CheckedChanged;
            // The support-type checkbox is driven by the entry whose value equals
            // Utils.BaseSupportType. Listeners receive its PatternName through the global channel.
            var item1 = SlicingUtils.SupportTypesList.Values.Where(x => x.Value == Utils.BaseSupportType).SingleOrDefault();
            this.supportType.Checked = Convert.ToBoolean(item1.Value);
            GlobalValueChanged?.Invoke(this.supportType.Tag, item1.PatternName);
            this.supportType.CheckedChanged += global_CheckedChanged;

            // The type is raised only after every dependent value has been published, so listeners
            // handling it see the finished set of values.
            CommonValueChanged?.Invoke(supportTypeSelection.Tag, (int)supportType);
        }

        #endregion

    }
}
