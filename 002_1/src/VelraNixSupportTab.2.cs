/*
 * Pushes a preset of advanced support settings out through the GlobalValueChanged event when a
 * support type is chosen, raising one key and value pair at a time. SetAdvancedSupportType does
 * this only when the engine generation field is Gen_5 and isMultiNozzleType is true; otherwise it
 * raises nothing. Each branch of its switch raises the same nineteen setting keys in the same
 * order, mostly with the Utils base constants. The branches differ only in which nozzle indices,
 * swap values, densities, first-layer values and ironing flag they override. The User and TreeUser
 * presets read the current State of the supportExtruderNozzle control, so that control must
 * already hold the user's choice when the method is called.
 */
using System.Windows.Forms;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixSupportTab : UserControl
    {
        /// <summary>
        /// Maps a support type to nineteen setting values and announces each one through
        /// GlobalValueChanged. The subscribers, not this method, apply the values; the method
        /// returns nothing and stores no state of its own. Every branch sends the full set of keys,
        /// so a subscriber that keeps them has all earlier values replaced by the new preset,
        /// including swap and ironing settings. With no subscriber attached, each null-conditional
        /// call does nothing and the method has no effect at all.
        /// </summary>
        private void SetAdvancedSupportType(VelraNixCommon.SupportType supportTypeIndex)
        {
            // Both conditions must hold. For any other engine generation, or when
            // isMultiNozzleType is false, the whole switch is skipped and no key is sent. Values
            // sent by an earlier call are therefore not re-sent or reset here.
            if (engineGeneration == Slicer.Engine.Types.EngineGeneration.Gen_5 && isMultiNozzleType)
            {
                // Every branch raises the keys in the same fixed sequence. It starts with three
                // densities, then the infill swap group followed by the first-layer nozzle, then
                // the under-roof swap group and the above-bottom swap group. It ends with initial
                // layer count, line width factor and ironing. A handler that reacts to one key
                // while the preset is still being sent sees the earlier keys of this preset
                // already delivered and the later ones not yet.
                switch (supportTypeIndex)
                {
                    // TreeBaseN1 sends only the Utils base constants, the same values as BaseN1
                    // and the default branch. Its nozzle indices come from
                    // BaseSupportInfillSwapNozzle, BaseSupportLayer0Nozzle and the related
                    // constants rather than from a literal.
                    case VelraNixCommon.SupportType.TreeBaseN1:
                        {
                            // GlobalValueChanged is read again on each ?. call. If a handler
                            // unsubscribes partway through, it does not receive the remaining keys
                            // of this preset. If it subscribes partway, it receives only those
                            // keys.
                            GlobalValueChanged?.Invoke("support_under_roof_density", Utils.BaseSupportUnderRoofDensity);
                            GlobalValueChanged?.Invoke("support_above_bottom_density", Utils.BaseSupportAboveBottomDensity);
                            GlobalValueChanged?.Invoke("support_initial_layer_infill_rate", Utils.BaseSupportInitialLayerInfillRate);

                            // The swap enable, nozzle, period and range keys form one group, and
                            // support_extruder_nr_layer_0 follows it. Every branch that overrides
                            // nozzle indices sends the first-layer nozzle the same value as the
                            // infill swap nozzle. The base branches instead use two separate
                            // constants for these two keys.
                            GlobalValueChanged?.Invoke("support_infill_swap_enable", Utils.BaseSupportInfillSwapEnable);
                            GlobalValueChanged?.Invoke("support_infill_swap_extruder_nr", Utils.BaseSupportInfillSwapNozzle);
                            GlobalValueChanged?.Invoke("support_infill_swap_period", Utils.BaseSupportInfillSwapPeriod);
                            GlobalValueChanged?.Invoke("support_infill_swap_range", Utils.BaseSupportInfillSwapRange);
                            GlobalValueChanged?.Invoke("support_extruder_nr_layer_0", Utils.BaseSupportLayer0Nozzle);

                            GlobalValueChanged?.Invoke("support_under_roof_swap_enable", Utils.BaseSupportUnderRoofSwapEnable);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_extruder_nr", Utils.BaseSupportUnderRoofSwapNozzle);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_period", Utils.BaseSupportUnderRoofSwapPeriod);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_range", Utils.BaseSupportUnderRoofSwapRange);

                            GlobalValueChanged?.Invoke("support_above_bottom_swap_enable", Utils.BaseSupportAboveBottomSwapEnable);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_extruder_nr", Utils.BaseSupportAboveBottomSwapNozzle);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_period", Utils.BaseSupportAboveBottomSwapPeriod);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_range", Utils.BaseSupportAboveBottomSwapRange);

                            // The initial layer count, line width factor and ironing values close
                            // every preset. The Easy, TreeEasy, Optimal and Soluble families
                            // change some of them; this branch keeps all three at the base
                            // constants.
                            GlobalValueChanged?.Invoke("support_initial_layer_count", Utils.BaseSupportInitialLayerCount);
                            GlobalValueChanged?.Invoke("initial_layer_line_width_factor", Utils.BaseInitialLayerLineWidthFactor);
                            GlobalValueChanged?.Invoke("support_ironing_enabled", Utils.BaseSupportIroningEnabled);
                        }
                        break;
                    // BaseN1 sends exactly the same values as TreeBaseN1, key for key, in the same
                    // order.
                    case VelraNixCommon.SupportType.BaseN1:
                        {
                            GlobalValueChanged?.Invoke("support_under_roof_density", Utils.BaseSupportUnderRoofDensity);
                            GlobalValueChanged?.Invoke("support_above_bottom_density", Utils.BaseSupportAboveBottomDensity);
                            GlobalValueChanged?.Invoke("support_initial_layer_infill_rate", Utils.BaseSupportInitialLayerInfillRate);

                            GlobalValueChanged?.Invoke("support_infill_swap_enable", Utils.BaseSupportInfillSwapEnable);
                            GlobalValueChanged?.Invoke("support_infill_swap_extruder_nr", Utils.BaseSupportInfillSwapNozzle);
                            GlobalValueChanged?.Invoke("support_infill_swap_period", Utils.BaseSupportInfillSwapPeriod);
                            GlobalValueChanged?.Invoke("support_infill_swap_range", Utils.BaseSupportInfillSwapRange);
                            GlobalValueChanged?.Invoke("support_extruder_nr_layer_0", Utils.BaseSupportLayer0Nozzle);

                            GlobalValueChanged?.Invoke("support_under_roof_swap_enable", Utils.BaseSupportUnderRoofSwapEnable);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_extruder_nr", Utils.BaseSupportUnderRoofSwapNozzle);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_period", Utils.BaseSupportUnderRoofSwapPeriod);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_range", Utils.BaseSupportUnderRoofSwapRange);

                            GlobalValueChanged?.Invoke("support_above_bottom_swap_enable", Utils.BaseSupportAboveBottomSwapEnable);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_extruder_nr", Utils.BaseSupportAboveBottomSwapNozzle);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_period", Utils.BaseSupportAboveBottomSwapPeriod);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_range", Utils.BaseSupportAboveBottomSwapRange);

                            GlobalValueChanged?.Invoke("support_initial_layer_count", Utils.BaseSupportInitialLayerCount);
                            GlobalValueChanged?.Invoke("initial_layer_line_width_factor", Utils.BaseInitialLayerLineWidthFactor);
                            GlobalValueChanged?.Invoke("support_ironing_enabled", Utils.BaseSupportIroningEnabled);
                        }
                        break;
                    // The N2 variants keep every base constant except the four nozzle keys: infill
                    // swap, first layer, under-roof swap and above-bottom swap. These are all
                    // fixed at 1. Swap enables, periods and ranges are sent unchanged, so compared
                    // with BaseN1 only the target nozzle differs.
                    case VelraNixCommon.SupportType.TreeBaseN2:
                        {
                            GlobalValueChanged?.Invoke("support_under_roof_density", Utils.BaseSupportUnderRoofDensity);
                            GlobalValueChanged?.Invoke("support_above_bottom_density", Utils.BaseSupportAboveBottomDensity);
                            GlobalValueChanged?.Invoke("support_initial_layer_infill_rate", Utils.BaseSupportInitialLayerInfillRate);

                            GlobalValueChanged?.Invoke("support_infill_swap_enable", Utils.BaseSupportInfillSwapEnable);
                            // The literal 1 replaces BaseSupportInfillSwapNozzle. It is the same
                            // index that User and TreeUser send when the nozzle selector is in any
                            // state other than nssFirst.
                            GlobalValueChanged?.Invoke("support_infill_swap_extruder_nr", 1);
                            GlobalValueChanged?.Invoke("support_infill_swap_period", Utils.BaseSupportInfillSwapPeriod);
                            GlobalValueChanged?.Invoke("support_infill_swap_range", Utils.BaseSupportInfillSwapRange);
                            GlobalValueChanged?.Invoke("support_extruder_nr_layer_0", 1);

                            GlobalValueChanged?.Invoke("support_under_roof_swap_enable", Utils.BaseSupportUnderRoofSwapEnable);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_extruder_nr", 1);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_period", Utils.BaseSupportUnderRoofSwapPeriod);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_range", Utils.BaseSupportUnderRoofSwapRange);

                            GlobalValueChanged?.Invoke("support_above_bottom_swap_enable", Utils.BaseSupportAboveBottomSwapEnable);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_extruder_nr", 1);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_period", Utils.BaseSupportAboveBottomSwapPeriod);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_range", Utils.BaseSupportAboveBottomSwapRange);

                            GlobalValueChanged?.Invoke("support_initial_layer_count", Utils.BaseSupportInitialLayerCount);
                            GlobalValueChanged?.Invoke("initial_layer_line_width_factor", Utils.BaseInitialLayerLineWidthFactor);
                            GlobalValueChanged?.Invoke("support_ironing_enabled", Utils.BaseSupportIroningEnabled);
                        }
                        break;
                    // BaseN2 sends the same values as TreeBaseN2, with all four nozzle keys at 1
                    // and everything else at the base constants.
                    case VelraNixCommon.SupportType.BaseN2:
                        {
                            GlobalValueChanged?.Invoke("support_under_roof_density", Utils.BaseSupportUnderRoofDensity);
                            GlobalValueChanged?.Invoke("support_above_bottom_density", Utils.BaseSupportAboveBottomDensity);
                            GlobalValueChanged?.Invoke("support_initial_layer_infill_rate", Utils.BaseSupportInitialLayerInfillRate);

                            GlobalValueChanged?.Invoke("support_infill_swap_enable", Utils.BaseSupportInfillSwapEnable);
                            GlobalValueChanged?.Invoke("support_infill_swap_extruder_nr", 1);
                            GlobalValueChanged?.Invoke("support_infill_swap_period", Utils.BaseSupportInfillSwapPeriod);
                            GlobalValueChanged?.Invoke("support_infill_swap_range", Utils.BaseSupportInfillSwapRange);
                            GlobalValueChanged?.Invoke("support_extruder_nr_layer_0", 1);

                            GlobalValueChanged?.Invoke("support_under_roof_swap_enable", Utils.BaseSupportUnderRoofSwapEnable);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_extruder_nr", 1);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_period", Utils.BaseSupportUnderRoofSwapPeriod);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_range", Utils.BaseSupportUnderRoofSwapRange);

                            GlobalValueChanged?.Invoke("support_above_bottom_swap_enable", Utils.BaseSupportAboveBottomSwapEnable);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_extruder_nr", 1);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_period", Utils.BaseSupportAboveBottomSwapPeriod);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_range", Utils.BaseSupportAboveBottomSwapRange);

                            GlobalValueChanged?.Invoke("support_initial_layer_count", Utils.BaseSupportInitialLayerCount);
                            GlobalValueChanged?.Invoke("initial_layer_line_width_factor", Utils.BaseInitialLayerLineWidthFactor);
                            GlobalValueChanged?.Invoke("support_ironing_enabled", Utils.BaseSupportIroningEnabled);
                        }
                        break;
                    // The Optimal variants send all base constants, nozzle indices included, but
                    // force ironing on. They ignore BaseSupportIroningEnabled for that key only.
                    case VelraNixCommon.SupportType.TreeOptimal:
                        {
                            GlobalValueChanged?.Invoke("support_under_roof_density", Utils.BaseSupportUnderRoofDensity);
                            GlobalValueChanged?.Invoke("support_above_bottom_density", Utils.BaseSupportAboveBottomDensity);
                            GlobalValueChanged?.Invoke("support_initial_layer_infill_rate", Utils.BaseSupportInitialLayerInfillRate);

                            GlobalValueChanged?.Invoke("support_infill_swap_enable", Utils.BaseSupportInfillSwapEnable);
                            GlobalValueChanged?.Invoke("support_infill_swap_extruder_nr", Utils.BaseSupportInfillSwapNozzle);
                            GlobalValueChanged?.Invoke("support_infill_swap_period", Utils.BaseSupportInfillSwapPeriod);
                            GlobalValueChanged?.Invoke("support_infill_swap_range", Utils.BaseSupportInfillSwapRange);
                            GlobalValueChanged?.Invoke("support_extruder_nr_layer_0", Utils.BaseSupportLayer0Nozzle);

                            GlobalValueChanged?.Invoke("support_under_roof_swap_enable", Utils.BaseSupportUnderRoofSwapEnable);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_extruder_nr", Utils.BaseSupportUnderRoofSwapNozzle);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_period", Utils.BaseSupportUnderRoofSwapPeriod);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_range", Utils.BaseSupportUnderRoofSwapRange);

                            GlobalValueChanged?.Invoke("support_above_bottom_swap_enable", Utils.BaseSupportAboveBottomSwapEnable);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_extruder_nr", Utils.BaseSupportAboveBottomSwapNozzle);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_period", Utils.BaseSupportAboveBottomSwapPeriod);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_range", Utils.BaseSupportAboveBottomSwapRange);

                            GlobalValueChanged?.Invoke("support_initial_layer_count", Utils.BaseSupportInitialLayerCount);
                            GlobalValueChanged?.Invoke("initial_layer_line_width_factor", Utils.BaseInitialLayerLineWidthFactor);
                            // Hard-coded true rather than BaseSupportIroningEnabled, so this
                            // preset turns ironing on whatever the base constant holds.
                            GlobalValueChanged?.Invoke("support_ironing_enabled", true);
                        }
                        break;
                    // Optimal matches TreeOptimal value for value: base constants everywhere and
                    // ironing forced to true.
                    case VelraNixCommon.SupportType.Optimal:
                        {
                            GlobalValueChanged?.Invoke("support_under_roof_density", Utils.BaseSupportUnderRoofDensity);
                            GlobalValueChanged?.Invoke("support_above_bottom_density", Utils.BaseSupportAboveBottomDensity);
                            GlobalValueChanged?.Invoke("support_initial_layer_infill_rate", Utils.BaseSupportInitialLayerInfillRate);

                            GlobalValueChanged?.Invoke("support_infill_swap_enable", Utils.BaseSupportInfillSwapEnable);
                            GlobalValueChanged?.Invoke("support_infill_swap_extruder_nr", Utils.BaseSupportInfillSwapNozzle);
                            GlobalValueChanged?.Invoke("support_infill_swap_period", Utils.BaseSupportInfillSwapPeriod);
                            GlobalValueChanged?.Invoke("support_infill_swap_range", Utils.BaseSupportInfillSwapRange);
                            GlobalValueChanged?.Invoke("support_extruder_nr_layer_0", Utils.BaseSupportLayer0Nozzle);

                            GlobalValueChanged?.Invoke("support_under_roof_swap_enable", Utils.BaseSupportUnderRoofSwapEnable);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_extruder_nr", Utils.BaseSupportUnderRoofSwapNozzle);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_period", Utils.BaseSupportUnderRoofSwapPeriod);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_range", Utils.BaseSupportUnderRoofSwapRange);

                            GlobalValueChanged?.Invoke("support_above_bottom_swap_enable", Utils.BaseSupportAboveBottomSwapEnable);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_extruder_nr", Utils.BaseSupportAboveBottomSwapNozzle);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_period", Utils.BaseSupportAboveBottomSwapPeriod);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_range", Utils.BaseSupportAboveBottomSwapRange);

                            GlobalValueChanged?.Invoke("support_initial_layer_count", Utils.BaseSupportInitialLayerCount);
                            GlobalValueChanged?.Invoke("initial_layer_line_width_factor", Utils.BaseInitialLayerLineWidthFactor);
                            GlobalValueChanged?.Invoke("support_ironing_enabled", true);
                        }
                        break;
                    // The Soluble variants combine the N2 nozzle override, with all four nozzle
                    // keys at 1, and the Optimal ironing override of true. Densities, swap
                    // enables, periods, ranges, initial layer count and line width factor stay at
                    // the base constants.
                    case VelraNixCommon.SupportType.TreeSoluble:
                        {
                            GlobalValueChanged?.Invoke("support_under_roof_density", Utils.BaseSupportUnderRoofDensity);
                            GlobalValueChanged?.Invoke("support_above_bottom_density", Utils.BaseSupportAboveBottomDensity);
                            GlobalValueChanged?.Invoke("support_initial_layer_infill_rate", Utils.BaseSupportInitialLayerInfillRate);

                            GlobalValueChanged?.Invoke("support_infill_swap_enable", Utils.BaseSupportInfillSwapEnable);
                            // The same literal nozzle index 1 is repeated for the first layer and
                            // both surface swaps below, so these four keys always agree in this
                            // branch.
                            GlobalValueChanged?.Invoke("support_infill_swap_extruder_nr", 1);
                            GlobalValueChanged?.Invoke("support_infill_swap_period", Utils.BaseSupportInfillSwapPeriod);
                            GlobalValueChanged?.Invoke("support_infill_swap_range", Utils.BaseSupportInfillSwapRange);
                            GlobalValueChanged?.Invoke("support_extruder_nr_layer_0", 1);

                            GlobalValueChanged?.Invoke("support_under_roof_swap_enable", Utils.BaseSupportUnderRoofSwapEnable);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_extruder_nr", 1);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_period", Utils.BaseSupportUnderRoofSwapPeriod);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_range", Utils.BaseSupportUnderRoofSwapRange);

                            GlobalValueChanged?.Invoke("support_above_bottom_swap_enable", Utils.BaseSupportAboveBottomSwapEnable);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_extruder_nr", 1);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_period", Utils.BaseSupportAboveBottomSwapPeriod);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_range", Utils.BaseSupportAboveBottomSwapRange);

                            GlobalValueChanged?.Invoke("support_initial_layer_count", Utils.BaseSupportInitialLayerCount);
                            GlobalValueChanged?.Invoke("initial_layer_line_width_factor", Utils.BaseInitialLayerLineWidthFactor);
                            // Ironing is forced on here, as in the Optimal variants. This is the
                            // key that separates the Soluble presets from the N2 presets.
                            GlobalValueChanged?.Invoke("support_ironing_enabled", true);
                        }
                        break;
                    // Soluble sends the same values as TreeSoluble: nozzle index 1 on all four
                    // nozzle keys and ironing true.
                    case VelraNixCommon.SupportType.Soluble:
                        {
                            GlobalValueChanged?.Invoke("support_under_roof_density", Utils.BaseSupportUnderRoofDensity);
                            GlobalValueChanged?.Invoke("support_above_bottom_density", Utils.BaseSupportAboveBottomDensity);
                            GlobalValueChanged?.Invoke("support_initial_layer_infill_rate", Utils.BaseSupportInitialLayerInfillRate);

                            GlobalValueChanged?.Invoke("support_infill_swap_enable", Utils.BaseSupportInfillSwapEnable);
                            GlobalValueChanged?.Invoke("support_infill_swap_extruder_nr", 1);
                            GlobalValueChanged?.Invoke("support_infill_swap_period", Utils.BaseSupportInfillSwapPeriod);
                            GlobalValueChanged?.Invoke("support_infill_swap_range", Utils.BaseSupportInfillSwapRange);
                            GlobalValueChanged?.Invoke("support_extruder_nr_layer_0", 1);

                            GlobalValueChanged?.Invoke("support_under_roof_swap_enable", Utils.BaseSupportUnderRoofSwapEnable);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_extruder_nr", 1);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_period", Utils.BaseSupportUnderRoofSwapPeriod);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_range", Utils.BaseSupportUnderRoofSwapRange);

                            GlobalValueChanged?.Invoke("support_above_bottom_swap_enable", Utils.BaseSupportAboveBottomSwapEnable);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_extruder_nr", 1);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_period", Utils.BaseSupportAboveBottomSwapPeriod);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_range", Utils.BaseSupportAboveBottomSwapRange);

                            GlobalValueChanged?.Invoke("support_initial_layer_count", Utils.BaseSupportInitialLayerCount);
                            GlobalValueChanged?.Invoke("initial_layer_line_width_factor", Utils.BaseInitialLayerLineWidthFactor);
                            GlobalValueChanged?.Invoke("support_ironing_enabled", true);
                        }
                        break;
                    // TreeEasy turns on infill swapping to nozzle 1 with period 30 and range 2,
                    // and sets the first-layer nozzle to 1. It also disables the under-roof and
                    // above-bottom swaps. Their nozzle, period and range keys are still sent from
                    // the base constants, so every key receives a value even when its swap is off.
                    case VelraNixCommon.SupportType.TreeEasy:
                        {
                            GlobalValueChanged?.Invoke("support_under_roof_density", Utils.BaseSupportUnderRoofDensity);
                            GlobalValueChanged?.Invoke("support_above_bottom_density", Utils.BaseSupportAboveBottomDensity);
                            GlobalValueChanged?.Invoke("support_initial_layer_infill_rate", Utils.BaseSupportInitialLayerInfillRate);

                            GlobalValueChanged?.Invoke("support_infill_swap_enable", true);
                            GlobalValueChanged?.Invoke("support_infill_swap_extruder_nr", 1);
                            // Period 30 and range 2 are the same numbers that Easy uses for its
                            // infill swap.
                            GlobalValueChanged?.Invoke("support_infill_swap_period", 30);
                            GlobalValueChanged?.Invoke("support_infill_swap_range", 2);
                            GlobalValueChanged?.Invoke("support_extruder_nr_layer_0", 1);

                            // The under-roof swap is disabled here. Easy, by contrast, enables it
                            // with nozzle 1, period 5 and range 2.
                            GlobalValueChanged?.Invoke("support_under_roof_swap_enable", false);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_extruder_nr", Utils.BaseSupportUnderRoofSwapNozzle);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_period", Utils.BaseSupportUnderRoofSwapPeriod);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_range", Utils.BaseSupportUnderRoofSwapRange);

                            // The above-bottom swap is turned off in the same way as the
                            // under-roof swap. The three values after it are sent but have no
                            // matching enable.
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_enable", false);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_extruder_nr", Utils.BaseSupportAboveBottomSwapNozzle);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_period", Utils.BaseSupportAboveBottomSwapPeriod);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_range", Utils.BaseSupportAboveBottomSwapRange);

                            // Initial layer count 1 and line width factor 100f override the base
                            // constants. The densities above stay at the base values, and that is
                            // the other difference from Easy, which sets them to 50f, 50f and 40f.
                            GlobalValueChanged?.Invoke("support_initial_layer_count", 1);
                            GlobalValueChanged?.Invoke("initial_layer_line_width_factor", 100f);
                            GlobalValueChanged?.Invoke("support_ironing_enabled", true);
                        }
                        break;
                    // Easy is the only branch that overrides the three densities, setting them to
                    // 50f, 50f and 40f. It enables all three swaps, each targeting nozzle 1. The
                    // infill swap runs with period 30 and range 2, and the under-roof and
                    // above-bottom swaps with period 5 and range 2.
                    case VelraNixCommon.SupportType.Easy:
                        {
                            GlobalValueChanged?.Invoke("support_under_roof_density", 50f);
                            GlobalValueChanged?.Invoke("support_above_bottom_density", 50f);
                            GlobalValueChanged?.Invoke("support_initial_layer_infill_rate", 40f);

                            GlobalValueChanged?.Invoke("support_infill_swap_enable", true);
                            GlobalValueChanged?.Invoke("support_infill_swap_extruder_nr", 1);
                            GlobalValueChanged?.Invoke("support_infill_swap_period", 30);
                            GlobalValueChanged?.Invoke("support_infill_swap_range", 2);
                            GlobalValueChanged?.Invoke("support_extruder_nr_layer_0", 1);

                            // The under-roof and above-bottom swaps are both enabled here with
                            // identical values. Their period of 5 is shorter than the infill
                            // swap's period of 30.
                            GlobalValueChanged?.Invoke("support_under_roof_swap_enable", true);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_extruder_nr", 1);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_period", 5);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_range", 2);

                            GlobalValueChanged?.Invoke("support_above_bottom_swap_enable", true);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_extruder_nr", 1);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_period", 5);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_range", 2);

                            // These are the same first-layer count 1, line width factor 100f and
                            // ironing true as TreeEasy. Easy and TreeEasy therefore differ only in
                            // the densities and the two surface swaps.
                            GlobalValueChanged?.Invoke("support_initial_layer_count", 1);
                            GlobalValueChanged?.Invoke("initial_layer_line_width_factor", 100f);
                            GlobalValueChanged?.Invoke("support_ironing_enabled", true);
                        }
                        break;
                    // The User variants follow the nozzle chosen in supportExtruderNozzle. A State
                    // of nssFirst gives index 0, and any other state gives 1. That index goes to
                    // all four nozzle keys, while every other key, ironing included, uses the base
                    // constants. For example, with the selector on nssFirst, the infill swap
                    // nozzle, the first-layer nozzle and both surface swap nozzles are all sent as
                    // 0.
                    case VelraNixCommon.SupportType.User:
                        {
                            GlobalValueChanged?.Invoke("support_under_roof_density", Utils.BaseSupportUnderRoofDensity);
                            GlobalValueChanged?.Invoke("support_above_bottom_density", Utils.BaseSupportAboveBottomDensity);
                            GlobalValueChanged?.Invoke("support_initial_layer_infill_rate", Utils.BaseSupportInitialLayerInfillRate);

                            GlobalValueChanged?.Invoke("support_infill_swap_enable", Utils.BaseSupportInfillSwapEnable);
                            // The selector State is read separately for each of the four nozzle
                            // keys rather than once. All four values agree only if State stays the
                            // same while the events are being raised.
                            GlobalValueChanged?.Invoke("support_infill_swap_extruder_nr", supportExtruderNozzle.State == NozzleSelectorState.nssFirst ? 0 : 1);
                            GlobalValueChanged?.Invoke("support_infill_swap_period", Utils.BaseSupportInfillSwapPeriod);
                            GlobalValueChanged?.Invoke("support_infill_swap_range", Utils.BaseSupportInfillSwapRange);
                            GlobalValueChanged?.Invoke("support_extruder_nr_layer_0", supportExtruderNozzle.State == NozzleSelectorState.nssFirst ? 0 : 1);

                            GlobalValueChanged?.Invoke("support_under_roof_swap_enable", Utils.BaseSupportUnderRoofSwapEnable);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_extruder_nr", supportExtruderNozzle.State == NozzleSelectorState.nssFirst ? 0 : 1);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_period", Utils.BaseSupportUnderRoofSwapPeriod);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_range", Utils.BaseSupportUnderRoofSwapRange);

                            GlobalValueChanged?.Invoke("support_above_bottom_swap_enable", Utils.BaseSupportAboveBottomSwapEnable);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_extruder_nr", supportExtruderNozzle.State == NozzleSelectorState.nssFirst ? 0 : 1);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_period", Utils.BaseSupportAboveBottomSwapPeriod);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_range", Utils.BaseSupportAboveBottomSwapRange);

                            GlobalValueChanged?.Invoke("support_initial_layer_count", Utils.BaseSupportInitialLayerCount);
                            GlobalValueChanged?.Invoke("initial_layer_line_width_factor", Utils.BaseInitialLayerLineWidthFactor);
                            GlobalValueChanged?.Invoke("support_ironing_enabled", Utils.BaseSupportIroningEnabled);
                        }
                        break;
                    // TreeUser matches User: the selector-driven nozzle index goes to all four
                    // nozzle keys, and the base constants fill the rest.
                    case VelraNixCommon.SupportType.TreeUser:
                        {
                            GlobalValueChanged?.Invoke("support_under_roof_density", Utils.BaseSupportUnderRoofDensity);
                            GlobalValueChanged?.Invoke("support_above_bottom_density", Utils.BaseSupportAboveBottomDensity);
                            GlobalValueChanged?.Invoke("support_initial_layer_infill_rate", Utils.BaseSupportInitialLayerInfillRate);

                            GlobalValueChanged?.Invoke("support_infill_swap_enable", Utils.BaseSupportInfillSwapEnable);
                            // As in User, nssFirst maps to 0 and every other selector state maps
                            // to 1.
                            GlobalValueChanged?.Invoke("support_infill_swap_extruder_nr", supportExtruderNozzle.State == NozzleSelectorState.nssFirst ? 0 : 1);
                            GlobalValueChanged?.Invoke("support_infill_swap_period", Utils.BaseSupportInfillSwapPeriod);
                            GlobalValueChanged?.Invoke("support_infill_swap_range", Utils.BaseSupportInfillSwapRange);
                            GlobalValueChanged?.Invoke("support_extruder_nr_layer_0", supportExtruderNozzle.State == NozzleSelectorState.nssFirst ? 0 : 1);

                            GlobalValueChanged?.Invoke("support_under_roof_swap_enable", Utils.BaseSupportUnderRoofSwapEnable);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_extruder_nr", supportExtruderNozzle.State == NozzleSelectorState.nssFirst ? 0 : 1);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_period", Utils.BaseSupportUnderRoofSwapPeriod);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_range", Utils.BaseSupportUnderRoofSwapRange);

                            GlobalValueChanged?.Invoke("support_above_bottom_swap_enable", Utils.BaseSupportAboveBottomSwapEnable);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_extruder_nr", supportExtruderNozzle.State == NozzleSelectorState.nssFirst ? 0 : 1);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_period", Utils.BaseSupportAboveBottomSwapPeriod);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_range", Utils.BaseSupportAboveBottomSwapRange);

                            GlobalValueChanged?.Invoke("support_initial_layer_count", Utils.BaseSupportInitialLayerCount);
                            GlobalValueChanged?.Invoke("initial_layer_line_width_factor", Utils.BaseInitialLayerLineWidthFactor);
                            GlobalValueChanged?.Invoke("support_ironing_enabled", Utils.BaseSupportIroningEnabled);
                        }
                        break;
                    // Any support type not listed above falls here, including an integer cast to
                    // the enum that matches no declared member. It receives the full base-constant
                    // preset, the same values sent for BaseN1 and TreeBaseN1.
                    default:
                        {
                            GlobalValueChanged?.Invoke("support_under_roof_density", Utils.BaseSupportUnderRoofDensity);
                            GlobalValueChanged?.Invoke("support_above_bottom_density", Utils.BaseSupportAboveBottomDensity);
                            GlobalValueChanged?.Invoke("support_initial_layer_infill_rate", Utils.BaseSupportInitialLayerInfillRate);

                            GlobalValueChanged?.Invoke("support_infill_swap_enable", Utils.BaseSupportInfillSwapEnable);
                            GlobalValueChanged?.Invoke("support_infill_swap_extruder_nr", Utils.BaseSupportInfillSwapNozzle);
                            GlobalValueChanged?.Invoke("support_infill_swap_period", Utils.BaseSupportInfillSwapPeriod);
                            GlobalValueChanged?.Invoke("support_infill_swap_range", Utils.BaseSupportInfillSwapRange);
                            GlobalValueChanged?.Invoke("support_extruder_nr_layer_0", Utils.BaseSupportLayer0Nozzle);

                            GlobalValueChanged?.Invoke("support_under_roof_swap_enable", Utils.BaseSupportUnderRoofSwapEnable);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_extruder_nr", Utils.BaseSupportUnderRoofSwapNozzle);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_period", Utils.BaseSupportUnderRoofSwapPeriod);
                            GlobalValueChanged?.Invoke("support_under_roof_swap_range", Utils.BaseSupportUnderRoofSwapRange);

                            GlobalValueChanged?.Invoke("support_above_bottom_swap_enable", Utils.BaseSupportAboveBottomSwapEnable);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_extruder_nr", Utils.BaseSupportAboveBottomSwapNozzle);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_period", Utils.BaseSupportAboveBottomSwapPeriod);
                            GlobalValueChanged?.Invoke("support_above_bottom_swap_range", Utils.BaseSupportAboveBottomSwapRange);

                            // As in the base branches, the closing three keys keep their base
                            // constants. The preset's last event is the ironing flag.
                            GlobalValueChanged?.Invoke("support_initial_layer_count", Utils.BaseSupportInitialLayerCount);
                            GlobalValueChanged?.Invoke("initial_layer_line_width_factor", Utils.BaseInitialLayerLineWidthFactor);
                            GlobalValueChanged?.Invoke("support_ironing_enabled", Utils.BaseSupportIroningEnabled);
                        }
                        break;
                }
            }
        }
    }
}
