/*
 * Bundles three sets of combined configs: global settings by name, per-extruder settings keyed by
 * extruder id, and mesh settings by name. The constructor rejects any null dictionary with
 * ArgumentNullException. After construction the properties cannot be reassigned, though the
 * dictionaries themselves stay mutable.
 */
using System;
using System.Collections.Generic;
using Slicer.Engine.Settings.Combined;
using Slicer.Engine.Settings.Parser;
using Slicer.Engine.Settings.Config;

namespace Slicer.Engine.Settings.Parser
{
    public class SettingContext
    {
        public Dictionary<string, CombinedConfig> General { get; private set; }
        public Dictionary<int, Dictionary<string, CombinedConfig>> Extruders { get; private set; }

        public Dictionary<string, CombinedConfig> Mesh { get; private set; }

        public SettingContext(Dictionary<string, CombinedConfig> general, Dictionary<int, Dictionary<string, CombinedConfig>> extruders, Dictionary<string, CombinedConfig> mesh)
        {
            General = general ?? throw new ArgumentNullException(nameof(general));
            Extruders = extruders ?? throw new ArgumentNullException(nameof(extruders));
            Mesh = mesh ?? throw new ArgumentNullException(nameof(mesh));
        }

    }
}
