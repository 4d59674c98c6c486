/*
 * Bit flags for preset tiers; All (7) combines Basic, Extended and Pro.
 */
using System;

namespace TaskBuilder.view.Presets.Common
{
    [Flags]
    public enum PresetTypes
    {
        None,
        Basic = 1 << 0,
        Extended = 1 << 1,
        Pro = 1 << 2,
        All = Basic | Extended | Pro,
     }
}
