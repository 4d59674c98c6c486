/*
 * Fills the four interface blocks of a support tab (Roof, UnderRoof, AboveBottom, Bottom) with
 * values derived from one layer height, the chosen support type and the nozzle sizes held in
 * nozzlesDict. A single method works out a line width per nozzle from a quadratic in the layer
 * height. A switch on the support type then pushes the nozzle choice, enable flag, line width,
 * height, wall count, pattern, offset and density into each block through the SetSupportInterface
 * setters. Drawing is suspended around the whole update, and two follow-up calls run only after
 * every block holds its new state.
 */
using System.Windows.Forms;
using TaskBuilder.view.Presets;
using TaskBuilder.view.utils;
using TaskBuilder.Properties;
using TaskBuilder.view.VelraNixCommon;

namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixInterfaceSupportTab : UserControl
    {
        /// <summary>
        /// Recomputes the interface settings for all four blocks from layerHeight, using nozzle
        /// sizes from nozzlesDict and the isMultiNozzleType flag. supportEnabled only decides the
        /// enable flags. supportType picks which blocks use which nozzle and which height, offset
        /// and density rules apply.
        /// </summary>
        public void CalculateParamsFromLayerHeight_4x(float layerHeight, SupportType supportType, bool supportEnabled)
        {
            // Paired with ResumeDrawing at the end of the method, so the many setter calls below
            // are drawn as one update instead of one redraw per change.
            ControlHelper.SuspendDrawing(this);

            // Stored in the field before the switch so that every case, and the two follow-up
            // calls after it, see the new value.
            isSupportEnabled = supportEnabled;

            float layerH = layerHeight;
            // The nozzlesDict entry is cast to int and divided by 100, so an entry of 40 gives ns1
            // = 0.40. This value must be nonzero, because it divides the first term of the width
            // formula below.
            float ns1 = (float)(int)nozzlesDict[0] / 100.0f;
            // Defaults the second size to the first, so on a single-nozzle setup w2 equals w1 and
            // the two-entry arrays passed below still hold valid values.
            float ns2 = ns1;
            if (isMultiNozzleType)
            {
                // The second dictionary entry is read only when the setup has more than one
                // nozzle.
                ns2 = (float)(int)nozzlesDict[1] / 100.0f;
            }

            // Since 2.22f * ns1 / ns1 reduces to 2.22, the formula is w = 2.22·h²/ns − 2.22·h +
            // 1.66·ns. For h = 0.2 and ns1 = 0.40 this gives 0.222 − 0.444 + 0.664 = 0.442.
            float w1 = 2.22f / ns1 * layerH * layerH - 2.22f * ns1 / ns1 * layerH + 1.66f * ns1;
            // The same formula applied to the second nozzle size; it matches w1 when ns2 was left
            // equal to ns1.
            float w2 = 2.22f / ns2 * layerH * layerH - 2.22f * ns2 / ns2 * layerH + 1.66f * ns2;

            // Rounded through Utils.Round with the 0.01 increment, so 0.442 becomes 0.44 before it
            // is used for widths and offsets.
            w1 = Utils.Round(w1, Utils.Increment_0_01);
            w2 = Utils.Round(w2, Utils.Increment_0_01);

            // The cases differ in nozzle per block, which blocks may be enabled, layer multipliers
            // for heights, wall-count constants, offset multiplier and density rule. Patterns come
            // from the same Utils constants in every case.
            switch (supportType)
            {
                // Every block is put on the first nozzle, and the last argument of the width,
                // offset and density setters is 0, matching that choice.
                case SupportType.BaseN1:
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssFirst);

                    // Only Roof and Bottom follow isSupportEnabled here. UnderRoof and AboveBottom
                    // get false whichever branch of the conditional is taken.
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, (isSupportEnabled) ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, (isSupportEnabled) ? false : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, (isSupportEnabled) ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, (isSupportEnabled) ? false : false);

                    // Both nozzle widths are passed each time, with the trailing argument choosing
                    // between them. It is 0 in this case, alongside nssFirst.
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { w1, w2 }, 0);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { w1, w2 }, 0);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { w1, w2 }, 0);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { w1, w2 }, 0);

                    // All four heights are seven layers, so a 0.2 layer gives 1.4.
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, layerH * 7.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, layerH * 7.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, layerH * 7.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, layerH * 7.0f);

                    // Wall counts come from the non-soluble Utils constants; the Soluble and
                    // Optimal cases use the *Soluble variants instead.
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCount);

                    SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);

                    // Offsets are set only for Roof and Bottom, at four line widths: with w1 =
                    // 0.44 the first entry is 1.76.
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { w1 * 4, w2 * 4 }, 0);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { w1 * 4, w2 * 4 }, 0);

                    // Density falls by ten points per unit of nozzle size: ns1 = 0.40 gives 100 −
                    // 4 = 96.
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 100.0f - (ns1 * 10), 100.0f - (ns2 * 10) }, 0);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 100.0f - (ns1 * 10), 100.0f - (ns2 * 10) }, 0);

                    break;

                // Same values as BaseN1 except that every block uses the second nozzle and the
                // trailing index argument is 1.
                case SupportType.BaseN2:
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssSecond);

                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, (isSupportEnabled) ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, (isSupportEnabled) ? false : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, (isSupportEnabled) ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, (isSupportEnabled) ? false : false);

                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { w1, w2 }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { w1, w2 }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { w1, w2 }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { w1, w2 }, 1);

                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, layerH * 7.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, layerH * 7.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, layerH * 7.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, layerH * 7.0f);

                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCount);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCount);

                    SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);

                    SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { w1 * 4, w2 * 4 }, 1);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { w1 * 4, w2 * 4 }, 1);

                    SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 100.0f - (ns1 * 10), 100.0f - (ns2 * 10) }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 100.0f - (ns1 * 10), 100.0f - (ns2 * 10) }, 1);

                    break;

                // Like BaseN2 in nozzle and enable choices, but with different heights, wall
                // counts, offsets and densities.
                case SupportType.Soluble:
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssSecond);

                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, (isSupportEnabled) ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, (isSupportEnabled) ? false : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, (isSupportEnabled) ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, (isSupportEnabled) ? false : false);

                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { w1, w2 }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { w1, w2 }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { w1, w2 }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { w1, w2 }, 1);

                    // Roof and Bottom are five layers while the two inner blocks stay at seven: a
                    // 0.2 layer gives 1.0 and 1.4.
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, layerH * 5.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, layerH * 7.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, layerH * 7.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, layerH * 5.0f);

                    // The Soluble wall-count constants are used for all four blocks, which is also
                    // the case in Optimal.
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCountSoluble);

                    SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);

                    // Offsets here are two line widths rather than four, so w1 = 0.44 gives 0.88.
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { w1 * 2, w2 * 2 }, 1);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { w1 * 2, w2 * 2 }, 1);

                    // Density is fixed at 100 for both nozzles, with no dependence on nozzle size
                    // as in the base cases.
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 100.0f, 100.00f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 100.0f, 100.00f }, 1);

                    break;

                // Mixes nozzles: Roof and Bottom use the second nozzle, while UnderRoof and
                // AboveBottom use the first. Heights, wall counts, patterns, offsets and densities
                // match the Soluble case.
                case SupportType.Optimal:
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Roof, NozzleSelectorState.nssSecond);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.UnderRoof, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.AboveBottom, NozzleSelectorState.nssFirst);
                    SetSupportInterfaceNozzle(SupportInterfaceBlock.Bottom, NozzleSelectorState.nssSecond);

                    // This is the only case where all four blocks follow isSupportEnabled, so the
                    // two inner blocks can be enabled too.
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, (isSupportEnabled) ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, (isSupportEnabled) ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, (isSupportEnabled) ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, (isSupportEnabled) ? true : false);

                    // The trailing index follows each block's nozzle: 1 for Roof and Bottom on
                    // nssSecond, 0 for the inner blocks on nssFirst.
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Roof, new float[] { w1, w2 }, 1);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.UnderRoof, new float[] { w1, w2 }, 0);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.AboveBottom, new float[] { w1, w2 }, 0);
                    SetSupportInterfaceLineWidth(SupportInterfaceBlock.Bottom, new float[] { w1, w2 }, 1);

                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Roof, layerH * 5.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.UnderRoof, layerH * 7.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.AboveBottom, layerH * 7.0f);
                    SetSupportInterfaceRoofHeight(SupportInterfaceBlock.Bottom, layerH * 5.0f);

                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomWallCountSoluble);
                    SetSupportInterfaceWallCount(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomWallCountSoluble);

                    SetSupportInterfacePattern(SupportInterfaceBlock.Roof, Utils.BaseSupportRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.UnderRoof, Utils.BaseSupportUnderRoofPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.AboveBottom, Utils.BaseSupportAboveBottomPattern);
                    SetSupportInterfacePattern(SupportInterfaceBlock.Bottom, Utils.BaseSupportBottomPattern);

                    SetSupportInterfaceOffset(SupportInterfaceBlock.Roof, new float[] { w1 * 2, w2 * 2 }, 1);
                    SetSupportInterfaceOffset(SupportInterfaceBlock.Bottom, new float[] { w1 * 2, w2 * 2 }, 1);

                    SetSupportInterfaceDensity(SupportInterfaceBlock.Roof, new float[] { 100.0f, 100.00f }, 1);
                    SetSupportInterfaceDensity(SupportInterfaceBlock.Bottom, new float[] { 100.0f, 100.00f }, 1);

                    break;

                // Any other support type only sets the enable flags, with Roof and Bottom
                // following isSupportEnabled and the inner blocks off. Nozzle, width, height, wall
                // count, pattern, offset and density keep whatever values they already held.
                default:
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Roof, (isSupportEnabled) ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.UnderRoof, (isSupportEnabled) ? false : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.Bottom, (isSupportEnabled) ? true : false);
                    SetSupportInterfaceEnableState(SupportInterfaceBlock.AboveBottom, (isSupportEnabled) ? false : false);

                    break;
            }

            // Called after the switch, so these follow-up steps run on the enable flags and values
            // every case has just written.
            ChangeSupportRoofEnableState();
            ChangeSupportBottomEnableState();

            // Ends the drawing suspension begun at the top of the method, once all updates and
            // both follow-up calls have run.
            ControlHelper.ResumeDrawing(this);
        }
    }
}
