/*
 * Applies a standard support preset to a tab's support controls and reports each resulting setting
 * through the tab's change events. SupportInitBySupportPresetType picks nozzle assignments and
 * enable flags for the preset. It derives widths, offsets, distances and densities from the layer
 * height and nozzle sizes, and writes each control with its handler detached, so the change is not
 * taken for a user edit. Most edit handlers here forward the edit and then call
 * ResetToUserSupportType, which adds the User bit to the selected preset's value or clears the
 * selection. The preset combo's selection handler confirms the choice, turns supports on and then
 * runs the initializer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.Presets.DataContracts;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixSemiPro
{
    public partial class VelraNixSemiProTab : UserControl
    {
        /// <summary>
        ///     Инициализация полей по типу вспомогательных опорой
        /// </summary>
        /// <param name="supportType">Тип опорной конструкции</param>
        /// <param name="supportEnabled">Включить опорную конструкцию</param>
        private void SupportInitBySupportPresetType(SupportType supportType, bool supportEnabled)
        {
            // Only a type without the User bit gets preset values. With the bit set, which is how
            // ResetToUserSupportType reports an edited preset, the method skips to the end and
            // sends only the four interface enable flags. A type without the bit that matches no
            // case leaves the nozzle selector unchanged, and the step, offset and density values
            // below stay 0.
            if ((supportType & SupportType.User) != SupportType.User)
            {
                // The preset is applied unmodified. ResetToUserSupportType sets this back to true
                // once a later edit arrives.
                UserSupportPreset = false;
                switch (supportType)
                {
                    case SupportType.BaseN1:
                        // The selector's handler is detached while State is set. Otherwise
                        // supportExtruderNozzle_ValueChanged would run, report the indices and
                        // call ResetToUserSupportType, which would mark the preset just applied as
                        // a user one.
                        supportExtruderNozzle.ValueChanged -= supportExtruderNozzle_ValueChanged;
                        supportExtruderNozzle.State = NozzleSelectorState.nssFirst;
                        supportExtruderNozzle.ValueChanged += supportExtruderNozzle_ValueChanged;

                        // The selector's handler is detached, so each of the five support part
                        // extruder keys is sent the first nozzle index here explicitly.
                        NozzleIndexChanged?.Invoke("support_extruder_nr", (int)NozzleSelectorState.nssFirst);
                        NozzleIndexChanged?.Invoke("support_roof_extruder_nr", (int)NozzleSelectorState.nssFirst);
                        NozzleIndexChanged?.Invoke("support_under_roof_extruder_nr", (int)NozzleSelectorState.nssFirst);
                        NozzleIndexChanged?.Invoke("support_above_bottom_extruder_nr", (int)NozzleSelectorState.nssFirst);
                        NozzleIndexChanged?.Invoke("support_bottom_extruder_nr", (int)NozzleSelectorState.nssFirst);

                        //рекомендуемое значение для первого сопла
                        supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                        // The wall count is written with its handler detached. It is then reported
                        // for the nozzle now chosen in the selector, which is why the selector
                        // must be set first.
                        supportWallCount.Value = 0;
                        NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs
                        {
                            NozzleIndex = (int)supportExtruderNozzle.State,
                            Value = (int)supportWallCount.Value
                        });
                        supportWallCount.ValueChanged += supportWallCount_ValueChanged;
                        
                        // Roof and bottom follow supportEnabled, while under-roof and above-bottom
                        // are forced off. This is the same for BaseN1, BaseN2 and Soluble. Only
                        // Optimal enables all four.
                        LocalValueChanged?.Invoke("support_roof_enable", supportEnabled);
                        LocalValueChanged?.Invoke("support_under_roof_enable", false);
                        LocalValueChanged?.Invoke("support_bottom_enable", supportEnabled);
                        LocalValueChanged?.Invoke("support_above_bottom_enable", false);
                        break;
                    // BaseN2 matches BaseN1 step for step, except that the selector and all five
                    // extruder keys use the second nozzle.
                    case SupportType.BaseN2:
                        supportExtruderNozzle.ValueChanged -= supportExtruderNozzle_ValueChanged;
                        supportExtruderNozzle.State = NozzleSelectorState.nssSecond;
                        supportExtruderNozzle.ValueChanged += supportExtruderNozzle_ValueChanged;

                        NozzleIndexChanged?.Invoke("support_extruder_nr", (int)NozzleSelectorState.nssSecond);
                        NozzleIndexChanged?.Invoke("support_roof_extruder_nr", (int)NozzleSelectorState.nssSecond);
                        NozzleIndexChanged?.Invoke("support_under_roof_extruder_nr", (int)NozzleSelectorState.nssSecond);
                        NozzleIndexChanged?.Invoke("support_above_bottom_extruder_nr", (int)NozzleSelectorState.nssSecond);
                        NozzleIndexChanged?.Invoke("support_bottom_extruder_nr", (int)NozzleSelectorState.nssSecond);

                        //рекомендуемое значение для второго сопла
                        supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                        supportWallCount.Value = 0;
                        NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs
                        {
                            NozzleIndex = (int)supportExtruderNozzle.State,
                            Value = (int)supportWallCount.Value
                        });
                        supportWallCount.ValueChanged += supportWallCount_ValueChanged;

                        LocalValueChanged?.Invoke("support_roof_enable", supportEnabled);
                        LocalValueChanged?.Invoke("support_under_roof_enable", false);
                        LocalValueChanged?.Invoke("support_bottom_enable", supportEnabled);
                        LocalValueChanged?.Invoke("support_above_bottom_enable", false);
                        break;
                    // Soluble puts every part on the second nozzle, as BaseN2 does, but sets the
                    // wall count to 1 instead of 0.
                    case SupportType.Soluble:
                        supportExtruderNozzle.ValueChanged -= supportExtruderNozzle_ValueChanged;
                        supportExtruderNozzle.State = NozzleSelectorState.nssSecond;
                        supportExtruderNozzle.ValueChanged += supportExtruderNozzle_ValueChanged;

                        NozzleIndexChanged?.Invoke("support_extruder_nr", (int)NozzleSelectorState.nssSecond);
                        NozzleIndexChanged?.Invoke("support_roof_extruder_nr", (int)NozzleSelectorState.nssSecond);
                        NozzleIndexChanged?.Invoke("support_under_roof_extruder_nr", (int)NozzleSelectorState.nssSecond);
                        NozzleIndexChanged?.Invoke("support_above_bottom_extruder_nr", (int)NozzleSelectorState.nssSecond);
                        NozzleIndexChanged?.Invoke("support_bottom_extruder_nr", (int)NozzleSelectorState.nssSecond);

                        //расставляем по соплам + рекомендуемое значение стенок
                        supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                        supportWallCount.Value = 1;
                        NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs
                        {
                            NozzleIndex = (int)supportExtruderNozzle.State,
                            Value = (int)supportWallCount.Value
                        });
                        supportWallCount.ValueChanged += supportWallCount_ValueChanged;

                        LocalValueChanged?.Invoke("support_roof_enable", supportEnabled);
                        LocalValueChanged?.Invoke("support_under_roof_enable", false);
                        LocalValueChanged?.Invoke("support_bottom_enable", supportEnabled);
                        LocalValueChanged?.Invoke("support_above_bottom_enable", false);

                        break;
                    // Optimal leaves the selector on the first nozzle and sends roof and bottom to
                    // the second nozzle. The main, under-roof and above-bottom parts stay on the
                    // first.
                    case SupportType.Optimal:
                        supportExtruderNozzle.ValueChanged -= supportExtruderNozzle_ValueChanged;
                        supportExtruderNozzle.State = NozzleSelectorState.nssFirst;
                        supportExtruderNozzle.ValueChanged += supportExtruderNozzle_ValueChanged;

                        NozzleIndexChanged?.Invoke("support_extruder_nr", (int)NozzleSelectorState.nssFirst);
                        NozzleIndexChanged?.Invoke("support_roof_extruder_nr", (int)NozzleSelectorState.nssSecond);
                        NozzleIndexChanged?.Invoke("support_under_roof_extruder_nr", (int)NozzleSelectorState.nssFirst);
                        NozzleIndexChanged?.Invoke("support_above_bottom_extruder_nr", (int)NozzleSelectorState.nssFirst);
                        NozzleIndexChanged?.Invoke("support_bottom_extruder_nr", (int)NozzleSelectorState.nssSecond);
                        
                        supportWallCount.ValueChanged -= supportWallCount_ValueChanged;
                        supportWallCount.Value = 0;
                        NozzleValueChanged?.Invoke(supportWallCount.Tag, new NozzleValueChangedEventArgs
                        {
                            NozzleIndex = (int)supportExtruderNozzle.State,
                            Value = (int)supportWallCount.Value
                        });
                        supportWallCount.ValueChanged += supportWallCount_ValueChanged;

                        LocalValueChanged?.Invoke("support_roof_enable", supportEnabled);
                        LocalValueChanged?.Invoke("support_under_roof_enable", supportEnabled);
                        LocalValueChanged?.Invoke("support_bottom_enable", supportEnabled);
                        LocalValueChanged?.Invoke("support_above_bottom_enable", supportEnabled);
                        break;
                }

                // From here on the values depend on layer height and nozzle sizes, not only on the
                // preset.
                float layerHeightValue = (float)layerHeight.Value;
                // Each nozzle entry is cast to int and divided by 100, so an entry of 40 gives
                // 0.4. Without a multi-nozzle type, nozzle_1 copies nozzle_0, so every
                // second-nozzle value below equals the first-nozzle one.
                float nozzle_0 = (int)nozzlesDict[0] / 100.0f;
                float nozzle_1 = nozzle_0;
                if (isMultiNozzleType)
                {
                    nozzle_1 = (int)nozzlesDict[1] / 100.0f;
                }

                // The expression is quadratic in layer height h for nozzle size n: 2.22/n·h² −
                // 2.22·h + 1.66·n, since the n/n term cancels. For n = 0.4 and h = 0.2 it gives
                // 0.222 − 0.444 + 0.664 = 0.442. The next line repeats it for the second nozzle.
                float baseSupportAngleOneNozzle = 2.22f / nozzle_0 * layerHeightValue * layerHeightValue - 2.22f * nozzle_0 / nozzle_0 * layerHeightValue + 1.66f * nozzle_0;
                float baseSupportAngleTwoNozzles = 2.22f / nozzle_1 * layerHeightValue * layerHeightValue - 2.22f * nozzle_1 / nozzle_1 * layerHeightValue + 1.66f * nozzle_1;

                // Both values go through Utils.Round with the Increment_0_01 step. The worked
                // examples below use 0.44 for the 0.442 above.
                baseSupportAngleOneNozzle = Utils.Round(baseSupportAngleOneNozzle, Utils.Increment_0_01);
                baseSupportAngleTwoNozzles = Utils.Round(baseSupportAngleTwoNozzles, Utils.Increment_0_01);

                supportAngle.ValueChanged -= supportAngle_ValueChanged;
                // The support angle gets the fixed Utils.BaseSupportAngle, not the values computed
                // above, and is reported as a single local value.
                supportAngle.Value = (decimal)Utils.BaseSupportAngle;
                LocalValueChanged?.Invoke("support_angle", (float)supportAngle.Value);
                supportAngle.ValueChanged += supportAngle_ValueChanged;

                supportLineWidth.ValueChanged -= extruder_SupportValueChanged;
                // The control shows the selected nozzle's size. The events send each nozzle its
                // own size, and the second nozzle is sent only for a multi-nozzle type.
                supportLineWidth.Value = supportExtruderNozzle.State == NozzleSelectorState.nssFirst ? (decimal)nozzle_0 : (decimal)nozzle_1;
                NozzleValueChanged?.Invoke(supportLineWidth.Tag, new NozzleValueChangedEventArgs { NozzleIndex = (int)NozzleSelectorState.nssFirst, Value = nozzle_0 });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke(supportLineWidth.Tag, new NozzleValueChangedEventArgs { NozzleIndex = (int)NozzleSelectorState.nssSecond, Value = nozzle_1 });
                }
                supportLineWidth.ValueChanged += extruder_SupportValueChanged;
                

                supportInfillRate.ValueChanged -= extruder_SupportValueChanged;
                // Both nozzles get the same Utils.BaseSupportInfillRate, under the literal key
                // support_infill_rate rather than the control's Tag.
                supportInfillRate.Value = (decimal)Utils.BaseSupportInfillRate;
                NozzleValueChanged?.Invoke("support_infill_rate", new NozzleValueChangedEventArgs { NozzleIndex = (int)NozzleSelectorState.nssFirst, Value = (float)Utils.BaseSupportInfillRate });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke("support_infill_rate", new NozzleValueChangedEventArgs { NozzleIndex = (int)NozzleSelectorState.nssSecond, Value = (float)Utils.BaseSupportInfillRate });
                }
                supportInfillRate.ValueChanged += extruder_SupportValueChanged;

                // These two values follow the nozzle now in the selector. They feed only the Z
                // step and the XY distance; the per-nozzle values use the first- and second-nozzle
                // figures directly.
                float nozzleSelect = supportExtruderNozzle.State == NozzleSelectorState.nssFirst 
                    ? nozzle_0 
                    : nozzle_1;
                float baseSupportAngleSelect = supportExtruderNozzle.State == NozzleSelectorState.nssFirst
                    ? baseSupportAngleOneNozzle
                    : baseSupportAngleTwoNozzles;

                float _supportInfillStepX = 0;

                float _supportInfillStepXFirst = 0;
                float _supportInfillStepXSecond = 0;
                
                float _supportInterfaceHeight = 0;

                float _baseSupportOffsetFirst = 0;

                switch (supportType)
                {
                    case SupportType.BaseN1:
                    case SupportType.BaseN2:
                        // This is computed in double and cast to float. With n = 0.4 and 0.44:
                        // 0.09856 − 0.03 + 0.1026 ≈ 0.171. The offsets become 4 × 0.44 = 1.76, and
                        // the interface height is 7 × 0.2 = 1.4.
                        _supportInfillStepX = (float)(0.56 * nozzleSelect * baseSupportAngleSelect - 0.075 * nozzleSelect + 0.1026);
                        _supportInfillStepXFirst = 4f * baseSupportAngleOneNozzle;
                        _supportInfillStepXSecond = 4f * baseSupportAngleTwoNozzles;
                        _supportInterfaceHeight = 7f * layerHeightValue;

                        // With isSeries2 the XY distance is 1.5 times the selected value (0.66 in
                        // the example); otherwise it equals that value (0.44).
                        if (isSeries2)
                        {
                            _baseSupportOffsetFirst = 1.5f * baseSupportAngleSelect;
                        }
                        else
                        {
                            _baseSupportOffsetFirst = baseSupportAngleSelect;
                        }

                        break;
                    case SupportType.Optimal:
                    case SupportType.Soluble:
                        // Optimal and Soluble set the Z step to 0 and the offsets to twice the
                        // base value (0.88 in the example). The interface height is five layers
                        // (1.0), and the XY distance is half the selected value (0.22).
                        _supportInfillStepX = 0;
                        _supportInfillStepXFirst = 2 * baseSupportAngleOneNozzle;
                        _supportInfillStepXSecond = 2 * baseSupportAngleTwoNozzles;
                        _supportInterfaceHeight = 5 * layerHeightValue;

                        _baseSupportOffsetFirst = baseSupportAngleSelect / 2;
                        break;
                }

                supportOffset.ValueChanged -= extruder_SupportValueChanged;
                // The control shows the offset of the nozzle now selected, while each nozzle index
                // is sent its own offset.
                supportOffset.Value = supportExtruderNozzle.State == NozzleSelectorState.nssFirst ?
                    (decimal)_supportInfillStepXFirst : (decimal)_supportInfillStepXSecond;
                NozzleValueChanged?.Invoke(supportOffset.Tag, new NozzleValueChangedEventArgs
                {
                    NozzleIndex = (int)NozzleSelectorState.nssFirst,
                    Value = _supportInfillStepXFirst
                });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke(supportOffset.Tag, new NozzleValueChangedEventArgs
                    {
                        NozzleIndex = (int)NozzleSelectorState.nssSecond,
                        Value = _supportInfillStepXSecond
                    });
                }
                supportOffset.ValueChanged += extruder_SupportValueChanged;

                support_Z_Distance.ValueChanged -= support_Z_Distance_ValueChanged;
                // The Z distance takes the step computed above. It is reported through
                // GlobalValueChanged as one value for all nozzles, unlike the per-nozzle offsets.
                support_Z_Distance.Value = (decimal)_supportInfillStepX;
                GlobalValueChanged?.Invoke(support_Z_Distance.Tag, (float)support_Z_Distance.Value);
                support_Z_Distance.ValueChanged += support_Z_Distance_ValueChanged;

                support_XY_Distance.ValueChanged -= support_XY_Distance_ValueChanged;
                // The XY distance is reported as a single local value rather than per nozzle.
                support_XY_Distance.Value = (decimal)_baseSupportOffsetFirst;
                LocalValueChanged?.Invoke(support_XY_Distance.Tag, (float)support_XY_Distance.Value);
                support_XY_Distance.ValueChanged += support_XY_Distance_ValueChanged;

                supportInterfaceLineWidth.ValueChanged -= extruder_SupportValueChanged;
                // The value shown depends only on the preset. BaseN1 shows the first-nozzle value,
                // and the other three show the second-nozzle value whatever the selector holds.
                // The events after the switch still send the first value to nozzle one and the
                // second value to nozzle two.
                switch (supportType)
                {
                    case SupportType.BaseN1:
                        supportInterfaceLineWidth.Value = (decimal)baseSupportAngleOneNozzle;
                        break;
                    case SupportType.BaseN2:
                        supportInterfaceLineWidth.Value = (decimal)baseSupportAngleTwoNozzles;
                        break;
                    case SupportType.Soluble:
                        supportInterfaceLineWidth.Value = (decimal)baseSupportAngleTwoNozzles;
                        break;
                    case SupportType.Optimal:
                        supportInterfaceLineWidth.Value = (decimal)baseSupportAngleTwoNozzles;
                        break;
                }
                NozzleValueChanged?.Invoke(supportInterfaceLineWidth.Tag,new NozzleValueChangedEventArgs
                {
                    NozzleIndex = (int)NozzleSelectorState.nssFirst,
                    Value = baseSupportAngleOneNozzle
                });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke(supportInterfaceLineWidth.Tag, new NozzleValueChangedEventArgs
                    {
                        NozzleIndex = (int)NozzleSelectorState.nssSecond,
                        Value = baseSupportAngleTwoNozzles
                    });
                }
                supportInterfaceLineWidth.ValueChanged += extruder_SupportValueChanged;

                supportInterfaceHeight.ValueChanged -= supportInterfaceHeight_ValueChanged;
                // Interface height is reported locally; for example, 1.4 for BaseN1 or BaseN2 at a
                // 0.2 layer height.
                supportInterfaceHeight.Value = (decimal)_supportInterfaceHeight;
                LocalValueChanged?.Invoke(supportInterfaceHeight.Tag, (float)supportInterfaceHeight.Value);
                supportInterfaceHeight.ValueChanged += supportInterfaceHeight_ValueChanged;

                supportInterfaceOffset.ValueChanged -= extruder_SupportValueChanged;
                // The interface offset reuses the same per-nozzle step values as supportOffset,
                // shown for the selected nozzle.
                supportInterfaceOffset.Value = supportExtruderNozzle.State == NozzleSelectorState.nssFirst ?
                    (decimal)_supportInfillStepXFirst : (decimal)_supportInfillStepXSecond;
                NozzleValueChanged?.Invoke(supportInterfaceOffset.Tag, new NozzleValueChangedEventArgs
                {
                    NozzleIndex = (int)NozzleSelectorState.nssFirst,
                    Value = _supportInfillStepXFirst
                });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke(supportInterfaceOffset.Tag, new NozzleValueChangedEventArgs
                    {
                        NozzleIndex = (int)NozzleSelectorState.nssSecond,
                        Value = _supportInfillStepXSecond
                    });
                }
                supportInterfaceOffset.ValueChanged += extruder_SupportValueChanged;

                supportRoofDensity.ValueChanged -= supportRoofDensity_ValueChanged;

                float _density_0 = 0;
                float _density_1 = 0;

                switch (supportType)
                {
                    case SupportType.BaseN1:
                    case SupportType.BaseN2:
                        // Roof density falls by 10 per millimetre of nozzle size, so a 0.4 nozzle
                        // gives 100 − 4 = 96. Optimal and Soluble fix both nozzles at 100.
                        _density_0 = 100 - 10 * nozzle_0;
                        _density_1 = 100 - 10 * nozzle_1;

                        supportRoofDensity.Value = supportExtruderNozzle.State == NozzleSelectorState.nssFirst ?
                            (decimal)_density_0 : (decimal)_density_1;
                        break;
                    case SupportType.Optimal:
                    case SupportType.Soluble:
                        _density_0 = 100;
                        _density_1 = 100;

                        supportRoofDensity.Value = 100;
                        break;
                }

                // The density locals are sent per nozzle, not the control value. For a type that
                // matches no case above, both are sent as 0 while the control keeps its earlier
                // value.
                NozzleValueChanged?.Invoke("support_roof_density", new NozzleValueChangedEventArgs
                {
                    NozzleIndex = (int)NozzleSelectorState.nssFirst,
                    Value = _density_0
                });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke("support_roof_density", new NozzleValueChangedEventArgs
                    {
                        NozzleIndex = (int)NozzleSelectorState.nssSecond,
                        Value = _density_1
                    });
                }
                supportRoofDensity.ValueChanged += supportRoofDensity_ValueChanged;

                supportInterfaceInfillAngles.ValueChanged -= supportInterfaceInfillAngles_ValueChanged;

                switch (supportType)
                {
                    case SupportType.BaseN1:
                        // BaseN1 and BaseN2 take the first entry of the one-nozzle angle list, and
                        // Soluble and Optimal the first entry of the two-nozzle list.
                        supportInterfaceInfillAngles.Value = Utils.BaseSupportInterfaceInfillAnglesOneNozzle[0];
                        break;
                    case SupportType.BaseN2:
                        supportInterfaceInfillAngles.Value = Utils.BaseSupportInterfaceInfillAnglesOneNozzle[0];
                        break;
                    case SupportType.Soluble:
                        supportInterfaceInfillAngles.Value = Utils.BaseSupportInterfaceInfillAnglesTwoNozzles[0];
                        break;
                    case SupportType.Optimal:
                        supportInterfaceInfillAngles.Value = Utils.BaseSupportInterfaceInfillAnglesTwoNozzles[0];
                        break;
                }

                // The angle is cast to int and wrapped in a one-element array. The same angle is
                // then sent as both roof and bottom angles for each nozzle present.
                NozzleValueChanged?.Invoke("support_roof_angles", new NozzleValueChangedEventArgs
                {
                    NozzleIndex = (int)NozzleSelectorState.nssFirst,
                    Value = Enumerable.Repeat((int)supportInterfaceInfillAngles.Value, 1).ToArray()
                });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke("support_roof_angles", new NozzleValueChangedEventArgs
                    {
                        NozzleIndex = (int)NozzleSelectorState.nssSecond,
                        Value = Enumerable.Repeat((int)supportInterfaceInfillAngles.Value, 1).ToArray()
                    });
                }

                NozzleValueChanged?.Invoke("support_bottom_angles", new NozzleValueChangedEventArgs
                {
                    NozzleIndex = (int)NozzleSelectorState.nssFirst,
                    Value = Enumerable.Repeat((int)supportInterfaceInfillAngles.Value, 1).ToArray()
                });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke("support_bottom_angles", new NozzleValueChangedEventArgs
                    {
                        NozzleIndex = (int)NozzleSelectorState.nssSecond,
                        Value = Enumerable.Repeat((int)supportInterfaceInfillAngles.Value, 1).ToArray()
                    });
                }

                supportInterfaceInfillAngles.ValueChanged += supportInterfaceInfillAngles_ValueChanged;
                
                supportInterfaceWallCount.ValueChanged -= supportInterfaceWallCount_ValueChanged;

                switch (supportType)
                {
                    case SupportType.BaseN1:
                        // BaseN1 and BaseN2 use the one-nozzle interface wall count, and Soluble
                        // and Optimal the two-nozzle one.
                        supportInterfaceWallCount.Value = Utils.BaseSupportInterfaceWallCountOneNozzle;
                        break;
                    case SupportType.BaseN2:
                        supportInterfaceWallCount.Value = Utils.BaseSupportInterfaceWallCountOneNozzle;
                        break;
                    case SupportType.Soluble:
                        supportInterfaceWallCount.Value = Utils.BaseSupportInterfaceWallCountTwoNozzle;
                        break;
                    case SupportType.Optimal:
                        supportInterfaceWallCount.Value = Utils.BaseSupportInterfaceWallCountTwoNozzle;
                        break;
                }

                // The same wall count goes to all four interface parts, first for nozzle one and
                // then, for a multi-nozzle type, for nozzle two.
                NozzleValueChanged?.Invoke("support_roof_wall_count", new NozzleValueChangedEventArgs
                {
                    NozzleIndex = (int)NozzleSelectorState.nssFirst,
                    Value = (int)supportInterfaceWallCount.Value
                });
                NozzleValueChanged?.Invoke("support_under_roof_wall_count", new NozzleValueChangedEventArgs
                {
                    NozzleIndex = (int)NozzleSelectorState.nssFirst,
                    Value =  (int)supportInterfaceWallCount.Value
                });
                NozzleValueChanged?.Invoke("support_above_bottom_wall_count", new NozzleValueChangedEventArgs
                {
                    NozzleIndex = (int)NozzleSelectorState.nssFirst,
                    Value = (int)supportInterfaceWallCount.Value
                });
                NozzleValueChanged?.Invoke("support_bottom_wall_count", new NozzleValueChangedEventArgs
                {
                    NozzleIndex = (int)NozzleSelectorState.nssFirst,
                    Value = (int)supportInterfaceWallCount.Value
                });
                if (isMultiNozzleType)
                {
                    NozzleValueChanged?.Invoke("support_roof_wall_count", new NozzleValueChangedEventArgs
                    {
                        NozzleIndex = (int)NozzleSelectorState.nssSecond,
                        Value = (int)supportInterfaceWallCount.Value
                    });
                    NozzleValueChanged?.Invoke("support_under_roof_wall_count", new
                        NozzleValueChangedEventArgs
                        {
                            NozzleIndex = (int)NozzleSelectorState.nssSecond,
                            Value = (int)supportInterfaceWallCount.Value
                        });
                    NozzleValueChanged?.Invoke("support_above_bottom_wall_count", new NozzleValueChangedEventArgs
                    {
                        NozzleIndex = (int)NozzleSelectorState.nssSecond,
                        Value = (int)supportInterfaceWallCount.Value
                    });
                    NozzleValueChanged?.Invoke("support_bottom_wall_count", new NozzleValueChangedEventArgs
                    {
                        NozzleIndex = (int)NozzleSelectorState.nssSecond,
                        Value = (int)supportInterfaceWallCount.Value
                    });
                }
                supportInterfaceWallCount.ValueChanged += supportInterfaceWallCount_ValueChanged;

                // The checkbox is set from the SupportTypesList entry whose Value equals
                // Utils.BaseSupportType. SingleOrDefault throws if several entries share that
                // value.
                this.supportType.CheckedChanged -= supportType_CheckedChanged;
                var supTypeItem = (from x in SlicingUtils.SupportTypesList.Values
                                   where x.Value == Utils.BaseSupportType
                                   select x).SingleOrDefault();

                // The checked state comes from Convert.ToBoolean of the matched entry's Value, and
                // the entry's PatternName is reported globally.
                this.supportType.Checked = Convert.ToBoolean(supTypeItem.Value);
                GlobalValueChanged?.Invoke(this.supportType.Tag, supTypeItem.PatternName);
                this.supportType.CheckedChanged += supportType_CheckedChanged;

                // The selected preset's value is reported as is, without the User bit that
                // ResetToUserSupportType adds after an edit.
                CommonValueChanged?.Invoke(supportTypeSelection.Tag, (supportTypeSelection.SelectedItem as PresetsComboBoxItem).Value);
                return;
            }

            // A user-type path reaches only this point: it reports the enable flags and changes no
            // control.
            LocalValueChanged?.Invoke("support_roof_enable", supportEnabled);
            LocalValueChanged?.Invoke("support_under_roof_enable", false);
            LocalValueChanged?.Invoke("support_bottom_enable", supportEnabled);
            LocalValueChanged?.Invoke("support_above_bottom_enable", false);
        }

        private void supportTypeSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The confirmation appears only when info messages are on; otherwise the chosen preset
            // is applied directly.
            if (GlobalAccountManager.Instance.ShowInfoMessages)
            {
                if (MessageBox.Show(Trans.T("MB_STANDARD_SUPPORT_PRESET_ACCEPT"), Trans.T("MB_CONFIRM_CAPTION"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    if (prevSupportTypeSelection != null)
                    {
                        // The revert runs with the handler detached, so putting back the earlier
                        // item neither asks again nor reapplies that preset.
                        supportTypeSelection.SelectedIndexChanged -= supportTypeSelection_SelectedIndexChanged;
                        supportTypeSelection.SelectedItem = prevSupportTypeSelection;
                        supportTypeSelection.SelectedIndexChanged += supportTypeSelection_SelectedIndexChanged;
                    }
                    else
                    {
                        // With no earlier preset to return to, the combo is switched to the user
                        // state instead.
                        ResetToUserSupportType();
                    }
                    return;
                }
            }

            //включаем чекбокс поддержек
            supportEnable.CheckedChanged -= supportEnable_CheckedChanged;
            // Mixed mode is cleared before Checked is set, so the box ends in a plain checked
            // state. Its handler is detached, so the value is reported explicitly on the next
            // line.
            supportEnable.IsMixedMode = false;
            supportEnable.Checked = true;
            LocalValueChanged?.Invoke(supportEnable.Tag, supportEnable.Checked);
            supportEnable.CheckedChanged += supportEnable_CheckedChanged;

            // The item is stored before the preset is applied, so that a later declined selection
            // can revert to it.
            prevSupportTypeSelection = supportTypeSelection.SelectedItem as PresetsComboBoxItem;
            // A missing or non-preset item maps to SupportType.User, so the initializer takes its
            // short path and sends only the enable flags.
            var presetType = ((SupportType)(prevSupportTypeSelection?.Value ?? (int)SupportType.User));
            // Passing true enables roof and bottom interfaces, since supports were just switched
            // on.
            SupportInitBySupportPresetType(presetType, true);
        }

        private void supportExtruderNozzle_ValueChanged(object sender, EventArgs e)
        {
            // A user nozzle choice moves all five support parts to that nozzle together, and the
            // preset is then marked as user-modified.
            NozzleIndexChanged?.Invoke("support_extruder_nr", (int)supportExtruderNozzle.State);
            NozzleIndexChanged?.Invoke("support_roof_extruder_nr", (int)supportExtruderNozzle.State);
            NozzleIndexChanged?.Invoke("support_under_roof_extruder_nr", (int)supportExtruderNozzle.State);
            NozzleIndexChanged?.Invoke("support_above_bottom_extruder_nr", (int)supportExtruderNozzle.State);
            NozzleIndexChanged?.Invoke("support_bottom_extruder_nr", (int)supportExtruderNozzle.State);

            ResetToUserSupportType();
        }

        private void supportType_CheckedChanged(object sender, EventArgs e)
        {
            // A global forward followed by a reset is the pattern the handlers below share. Each
            // sends the edit through a local or global helper and then calls
            // ResetToUserSupportType, so any manual change marks the preset as modified.
            global_CheckedChanged(sender, e);
            ResetToUserSupportType();
        }

        private void supportInterfaceHeight_ValueChanged(object sender, EventArgs e)
        {
            local_ValueChanged(sender, e);
            ResetToUserSupportType();
        }

        private void support_XY_Distance_ValueChanged(object sender, EventArgs e)
        {
            local_ValueChanged(sender, e);
            ResetToUserSupportType();
        }

        private void support_Z_Distance_ValueChanged(object sender, EventArgs e)
        {
            // The Z distance is forwarded globally, matching how SupportInitBySupportPresetType
            // reports it.
            global_ValueChanged(sender, e);
            ResetToUserSupportType();
        }

        private void supportOffset_ValueChanged(object sender, EventArgs e)
        {
            local_ValueChanged(sender, e);
            ResetToUserSupportType();
        }
        
        private void supportAngle_ValueChanged(object sender, EventArgs e)
        {
            local_ValueChanged(sender, e);
            ResetToUserSupportType();
        }

        /// <summary>
        /// A true argument forces the update even when the combo has nothing selected. Otherwise an
        /// empty combo is left alone and no event fires.
        /// </summary>
        public void ResetToUserSupportType(bool onLoadParamsCall = false)
        {
            if (onLoadParamsCall || supportTypeSelection.SelectedItem != null)
            {
                var preset = supportTypeSelection.SelectedItem as PresetsComboBoxItem;
                // This branch covers both an empty selection and an item that is not a
                // PresetsComboBoxItem.
                if (preset == null)
                {
                    UserSupportPreset = false;
                    // The selection handler is detached while SelectedItem is cleared. Otherwise
                    // it would run, ask for confirmation and apply a preset.
                    supportTypeSelection.SelectedIndexChanged -= supportTypeSelection_SelectedIndexChanged;
                    supportTypeSelection.SelectedItem = null;
                    // Clearing the remembered item means a later declined selection lands back in
                    // this user state instead of on an old preset.
                    prevSupportTypeSelection = null;
                    // The text is set after SelectedItem is cleared, so the combo displays the
                    // translated user label with no item selected.
                    supportTypeSelection.Text = Trans.T("CMBX_SUPPORT_TYPE_USER");
                    supportTypeSelection.SelectedIndexChanged += supportTypeSelection_SelectedIndexChanged;
                    CommonValueChanged?.Invoke(supportTypeSelection.Tag, (int)SupportType.User);
                }
                else
                {
                    UserSupportPreset = true;
                    // The preset stays selected, but its value is reported with the User bit ORed
                    // in. Passed back to SupportInitBySupportPresetType, that value takes the
                    // short path and keeps the edited settings.
                    CommonValueChanged?.Invoke(supportTypeSelection.Tag, preset.Value | (int)SupportType.User);
                }

                // This event is raised in both branches, after the combo and UserSupportPreset
                // have been updated.
                StandardPresetChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void supportInterfaceInfillAngles_ValueChanged(object sender, EventArgs e)
        {
            // The sender is expected to be the MyTextBox bound to this handler; its value is cast
            // to int before sending.
            var textbox = sender as MyTextBox;

            // As in the preset path, the single angle is sent as a one-element array for both roof
            // and bottom, and to nozzle two only for a multi-nozzle type.
            NozzleValueChanged?.Invoke("support_roof_angles", new NozzleValueChangedEventArgs
            {
                NozzleIndex = (int)NozzleSelectorState.nssFirst,
                Value = Enumerable.Repeat((int)textbox.Value, 1).ToArray()
            });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke("support_roof_angles", new NozzleValueChangedEventArgs
                {
                    NozzleIndex = (int)NozzleSelectorState.nssSecond,
                    Value = Enumerable.Repeat((int)textbox.Value, 1).ToArray()
                });
            }

            NozzleValueChanged?.Invoke("support_bottom_angles", new NozzleValueChangedEventArgs
            {
                NozzleIndex = (int)NozzleSelectorState.nssFirst,
                Value = Enumerable.Repeat((int)textbox.Value, 1).ToArray()
            });
            if (isMultiNozzleType)
            {
                NozzleValueChanged?.Invoke("support_bottom_angles", new NozzleValueChangedEventArgs
                {
                    NozzleIndex = (int)NozzleSelectorState.nssSecond,
                    Value = Enumerable.Repeat((int)textbox.Value, 1).ToArray()
                });
            }
            // The reset runs after the angles are sent, so listeners to StandardPresetChanged see
            // the new angles already reported.
            ResetToUserSupportType();
        }
    }

}
