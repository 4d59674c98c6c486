/*
 * Sets up the interface-support tab from a support type. One method maps each SupportType to
 * settings for the four interface blocks (Roof, UnderRoof, AboveBottom and Bottom) and writes them
 * through the control's SetSupportInterface* helpers. Drawing is suspended for the whole update.
 * The enabled flag passed in is kept in the isSupportEnabled field, which every enable-state
 * expression reads. Inside each named case the order is nozzle, enable state, line width, roof
 * height, wall count and pattern, then offset and density for Roof and Bottom only. After the
 * switch, ChangeSupportRoofEnableState and ChangeSupportBottomEnableState run on the block states
 * just written.
 */
using TaskBuilder.view;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.utils;
using System.Windows.Forms;
namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixInterfaceSupportTab : UserControl
    {
        /// <summary>
        /// Applies the settings for supportType to all four blocks. Each case writes only literals
        /// or Utils constants chosen by supportType. supportEnabled only decides which blocks end
        /// up switched on, so the same two arguments always produce the same block settings.
        /// </summary>
        public void CalculateParamsFromLayerHeight_5x(float layerHeight, SupportType supportType, bool supportEnabled)
        {
            // Suspends repainting so the many setter calls below cause one redraw, at
            // ResumeDrawing at the end of the method. That call is reached only if no setter in
            // between throws, so any early return added to this method must also resume drawing.
            ControlHelper.SuspendDrawing(this);

            // This is stored before the switch because every enable-state ternary below reads this
            // field, not the parameter. The value stays in the field after the method returns.
            isSupportEnabled = supportEnabled;

            float currentLayerHeight = layerHeight;
            float extrusionWidthNozzle0 = (int)nozzlesDict[0] / 100f;
            float extrusionWidthNozzle1 = extrusionWidthNozzle0;
            if (isMultiNozzleType)
            {
                extrusionWidthNozzle1 = ((int)nozzlesDict[1]) / 100f;
            }

            float extrusionWidthAtLayerHeight0 = 2.22f / extrusionWidthNozzle0 * currentLayerHeight * currentLayerHeight - 2.22f * extrusionWidthNozzle0 / extrusionWidthNozzle0 * currentLayerHeight + 1.66f * extrusionWidthNozzle0;
            float extrusionWidthAtLayerHeight1 = 2.22f / extrusionWidthNozzle1 * currentLayerHeight * currentLayerHeight - 2.22f * extrusionWidthNozzle1 / extrusionWidthNozzle1 * currentLayerHeight + 1.66f * extrusionWidthNozzle1;

            extrusionWidthAtLayerHeight0 = Utils.Round(extrusionWidthAtLayerHeight0, Utils.Increment_0_01);
            extrusionWidthAtLayerHeight1 = Utils.Round(extrusionWidthAtLayerHeight1, Utils.Increment_0_01);

            // There are ten named cases, each writing all four blocks. Any other SupportType value
            // falls to default, which only sets enable states and leaves nozzle, width, height,
            // walls, pattern, offset and density as they were before the call.
            switch (supportType)
            {
                // Every block uses nssFirst here, and the slot index passed to the width, offset
                // and density setters is 0 to go with it.
                case SupportType.BaseN1:
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssFirst);
                    // Roof and Bottom follow supportEnabled. UnderRoof and AboveBottom evaluate to
                    // false for either value of the flag, so in this case only the two outer
                    // blocks can be switched on. With supportEnabled false, all four are disabled.
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, isSupportEnabled ? false : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, isSupportEnabled ? false : false);

                    // Each width array holds the same value twice, one entry per nozzle slot, and
                    // the trailing argument names the slot. Here every block gets 0.56 on slot 0.
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { 0.56f, 0.56f }, 0);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { 0.56f, 0.56f }, 0);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { 0.56f, 0.56f }, 0);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { 0.56f, 0.56f }, 0);
                    // All four blocks get the same height of 1.4 in this case. Unlike the width,
                    // offset and density setters, the height, wall-count and pattern setters take
                    // a single value and no slot index.
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, 1.4f);
                    // Wall counts come from the Utils base constants, one per block, so editing
                    // those constants changes BaseN1, BaseN2, TreeBaseN1 and TreeBaseN2 together.
                    // The other named cases use the *Soluble constants or literals instead.
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCount);
                    // The base pattern constants are used by every named case for Roof and Bottom.
                    // Only Easy replaces the UnderRoof and AboveBottom patterns with the literal
                    // 2.
                    SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);
                    // Offset and density are written only for Roof and Bottom, here and in every
                    // other named case, so UnderRoof and AboveBottom keep whatever offset and
                    // density they already had. This case uses an offset of 2.3 and a density of
                    // 70, against 0.5 and 100 in the Soluble, Optimal and Easy cases.
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { 2.3f, 2.3f }, 0);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { 2.3f, 2.3f }, 0);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 70f, 70f }, 0);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 70f, 70f }, 0);
                    break;
                // This case has the same values as BaseN1, except that every block is moved to
                // nssSecond, so each slot index below becomes 1.
                case SupportType.BaseN2:
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, isSupportEnabled ? false : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, isSupportEnabled ? false : false);

                    // The widths are identical to BaseN1 at 0.56. Only the slot index differs: 1
                    // here, to go with nssSecond.
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { 0.56f, 0.56f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { 0.56f, 0.56f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { 0.56f, 0.56f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { 0.56f, 0.56f }, 1);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, 1.4f);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCount);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);
                    // Offset 2.3 and density 70 match BaseN1, now written to slot 1.
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { 2.3f, 2.3f }, 1);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { 2.3f, 2.3f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 70f, 70f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 70f, 70f }, 1);
                    break;
                // All blocks go on nssSecond, with the same enable layout as the base cases (Roof
                // and Bottom only), but with thinner lines, a smaller offset and a density of 100.
                case SupportType.Soluble:
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, isSupportEnabled ? false : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, isSupportEnabled ? false : false);

                    // Every block gets a width of 0.5 on slot 1, against 0.56 in the base cases.
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, 1.4f);
                    // The *Soluble wall-count constants replace the base ones here. Optimal,
                    // TreeSoluble and TreeOptimal read the same four constants, so editing them
                    // affects all four cases.
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCountSoluble);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);
                    // Compared with the base cases, offset drops from 2.3 to 0.5 and density rises
                    // from 70 to 100, for Roof and Bottom on slot 1.
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 100f, 100f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 100f, 100f }, 1);

                    break;
                // The nozzles are split: Roof and Bottom go on nssSecond, and UnderRoof and
                // AboveBottom on nssFirst. All four blocks then follow supportEnabled, unlike the
                // base and soluble cases.
                case SupportType.Optimal:
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssSecond);
                    // With supportEnabled true, all four blocks are enabled, so the inner two
                    // blocks are active in this case as well. With false, all four are disabled.
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, isSupportEnabled ? true : false);

                    // The slot index follows the nozzle chosen above for each block: 1 for Roof
                    // and Bottom on nssSecond, and 0 for UnderRoof and AboveBottom on nssFirst.
                    // The width is 0.5 in both array entries.
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { 0.5f, 0.5f }, 0);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { 0.5f, 0.5f }, 0);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { 0.5f, 0.5f }, 1);
                    // Every block gets a height of 1.0 here, against 1.4 in the base and soluble
                    // cases.
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, 1.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, 1.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, 1.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, 1.0f);
                    // Optimal reuses the *Soluble wall counts rather than the base ones, even
                    // though its inner blocks sit on nssFirst.
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCountSoluble);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);
                    // Offset and density for Roof and Bottom on slot 1 match the Soluble case, 0.5
                    // and 100.
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 100f, 100f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 100f, 100f }, 1);
                    break;
                // The nozzle split is as in Optimal, and all four blocks follow supportEnabled.
                // Each block gets its own width, height and wall count, and the inner blocks get
                // their own pattern, instead of sharing one value or constant.
                case SupportType.Easy:
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, isSupportEnabled ? true : false);

                    // The widths differ per block: 0.3 for Roof, 0.52 for UnderRoof and
                    // AboveBottom, and 0.5 for Bottom, all passed with slot index 1.
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { 0.3f, 0.3f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { 0.52f, 0.52f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { 0.52f, 0.52f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { 0.5f, 0.5f }, 1);
                    // Roof stays at 1.4 while the other three blocks use 1.0, so this case mixes
                    // both heights used by the other cases.
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, 1.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, 1.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, 1.0f);
                    // Literal wall counts of 3, 3, 2 and 2, from Roof down to Bottom, replace the
                    // Utils constants. Editing the Utils wall-count constants therefore leaves
                    // Easy and TreeEasy unchanged.
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, 3);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, 3);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, 2);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, 2);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                    // The inner two blocks take pattern 2 directly, while Roof and Bottom still
                    // take the base pattern constants.
                    SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, 2);
                    SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, 2);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 100f, 100f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 100f, 100f }, 1);
                    break;

                // Every call and value here matches the BaseN1 case. The two cases are written out
                // separately, so an edit to one is not picked up by the other.
                case SupportType.TreeBaseN1:
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, isSupportEnabled ? false : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, isSupportEnabled ? false : false);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { 0.56f, 0.56f }, 0);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { 0.56f, 0.56f }, 0);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { 0.56f, 0.56f }, 0);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { 0.56f, 0.56f }, 0);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, 1.4f);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCount);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { 2.3f, 2.3f }, 0);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { 2.3f, 2.3f }, 0);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 70f, 70f }, 0);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 70f, 70f }, 0);
                    break;
                // This case matches BaseN2 call for call, including slot index 1 throughout and
                // offset 2.3 with density 70.
                case SupportType.TreeBaseN2:
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, isSupportEnabled ? false : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, isSupportEnabled ? false : false);

                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { 0.56f, 0.56f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { 0.56f, 0.56f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { 0.56f, 0.56f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { 0.56f, 0.56f }, 1);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, 1.4f);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCount);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { 2.3f, 2.3f }, 1);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { 2.3f, 2.3f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 70f, 70f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 70f, 70f }, 1);
                    break;
                // This case matches the Soluble case value for value: nssSecond everywhere, width
                // 0.5, height 1.4, *Soluble wall counts, offset 0.5 and density 100.
                case SupportType.TreeSoluble:
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, isSupportEnabled ? false : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, isSupportEnabled ? false : false);

                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, 1.4f);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCountSoluble);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 100f, 100f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 100f, 100f }, 1);
                    break;
                // This case matches the Optimal case, including the nozzle split, the 0 or 1 slot
                // index per block, height 1.0 and all four blocks following supportEnabled.
                case SupportType.TreeOptimal:
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, isSupportEnabled ? true : false);

                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { 0.5f, 0.5f }, 0);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { 0.5f, 0.5f }, 0);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, 1.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, 1.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, 1.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, 1.0f);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCountSoluble);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 100f, 100f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 100f, 100f }, 1);
                    break;

                // TreeEasy is the one tree case that does not copy its counterpart. All blocks go
                // on nssSecond, only Roof and Bottom follow supportEnabled, and the inner blocks
                // keep the base pattern constants rather than 2.
                case SupportType.TreeEasy:
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssSecond);
                    // UnderRoof and AboveBottom are disabled for either flag value, as in the base
                    // cases, whereas Easy enables them with the flag.
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, isSupportEnabled ? false : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, isSupportEnabled ? false : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, isSupportEnabled ? true : false);

                    // The widths pair up with the heights set next: Roof and UnderRoof get 0.3
                    // with height 1.4, and AboveBottom and Bottom get 0.5 with height 1.0, all on
                    // slot 1.
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { 0.3f, 0.3f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { 0.3f, 0.3f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { 0.5f, 0.5f }, 1);
                    // Two blocks stay at 1.4 here, while in Easy only Roof does, so the two cases
                    // split their heights differently.
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, 1.4f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, 1.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, 1.0f);
                    // These are the same literal wall counts as Easy (3, 3, 2 and 2), so they also
                    // ignore the Utils wall-count constants.
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, 3);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, 3);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, 2);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, 2);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);
                    // Offset 0.5 and density 100 on slot 1 match the Soluble, Optimal and Easy
                    // cases.
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { 0.5f, 0.5f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 100f, 100f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 100f, 100f }, 1);
                    break;
                // Reached for any SupportType without a case. Only enable states are written,
                // using the base layout: Roof and Bottom follow the flag and the inner two blocks
                // are off. Every other block setting keeps its earlier value.
                default:
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, isSupportEnabled ? false : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, isSupportEnabled ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, isSupportEnabled ? false : false);
                    break;
            }

            // These run after the switch, in every branch including default, so they work on the
            // per-block enable states written above rather than on the earlier ones.
            ChangeSupportRoofEnableState();
            ChangeSupportBottomEnableState();

            // This pairs with SuspendDrawing at the top, and the control repaints once with all of
            // the case's values in place.
            ControlHelper.ResumeDrawing(this);
        }
    }
}
