/*
 * Resolves a setting's evaluated string value for one extruder, keeping overrides separate from
 * computed values. TryGetValue first applies any LimitToExtruder redirect, then reads that
 * extruder's table, then falls back to the general table. TryGetOverrideValue reads the extruder's
 * overrides, then the general overrides, with no redirect. Both methods return false with value
 * null when nothing matches.
 */
using System;
using System.Collections.Generic;

namespace Slicer.Engine.Settings.Parser
{
    public class EvaluateContainer
    {
        /// <summary>
        /// All three arguments are required, and a null one throws ArgumentNullException.
        /// </summary>
        public EvaluateContainer(
            EvaluateResult evaluated,
            Dictionary<String, String> generalOverrides,
            Dictionary<int, Dictionary<string, string>> extrudersOverrides)
        {
            Evaluated = evaluated ?? throw new ArgumentNullException(nameof(evaluated));
            GeneralOverrides = generalOverrides ?? throw new ArgumentNullException(nameof(generalOverrides));
            ExtrudersOverrides = extrudersOverrides ?? throw new ArgumentNullException(nameof(extrudersOverrides));
        }

        EvaluateResult Evaluated { get; set; }
        Dictionary<String, String> GeneralOverrides { get; set; }
        Dictionary<int, Dictionary<string, string>> ExtrudersOverrides { get; set; }

        public bool TryGetValue(int extruder_nr, String key, out String value)
        {
            value = null;
            var extruder_nr_ex = extruder_nr;
            {
                // A key limited to an extruder is read from that extruder whatever number was
                // asked for. For example, asking extruder 0 for a key limited to 1 reads
                // Extruders[1].
                if (Evaluated.LimitToExtruder.TryGetValue(key, out int result))
                {
                    extruder_nr_ex = result;
                }
            }
            {
                // A missing extruder table, or a missing key in it, is not a failure. The lookup
                // falls through to General.
                if (Evaluated.Extruders.TryGetValue(extruder_nr_ex, out Dictionary<string, string> exValues))
                {
                    if(exValues.TryGetValue(key,out value))
                    {
                        return true;
                    }
                }
            }
            {
                if (Evaluated.General.TryGetValue(key, out value))
                {
                    return true;
                }
            }

            return false;
        }

        public bool TryGetOverrideValue(int extruder_nr, String key, out String value)
        {
            value = null;
            {
                // Unlike TryGetValue, the LimitToExtruder redirect is not applied here, so
                // extruder_nr is used exactly as passed.
                if (this.ExtrudersOverrides.TryGetValue(extruder_nr, out Dictionary<string, string> exValues))
                {
                    if (exValues.TryGetValue(key, out value))
                    {
                        return true;
                    }
                }
            }
            {
                if (this.GeneralOverrides.TryGetValue(key, out value))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
