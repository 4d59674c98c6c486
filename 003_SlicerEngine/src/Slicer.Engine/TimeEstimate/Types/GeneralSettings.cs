using System.Collections.Generic;
using System.Globalization;

namespace Slicer.Engine.TimeEstimate.Types
{
    /// <summary>
    /// Evaluated global settings of the printer (EvaluateResult.General) read by the time estimate.
    /// </summary>
    public class GeneralSettings
    {
        private readonly Dictionary<string, string> values;

        public GeneralSettings(Dictionary<string, string> values)
        {
            this.values = values ?? new Dictionary<string, string>();
        }

        /// <summary>The setting's text, or null when the printer has no such setting.</summary>
        public string this[string key]
        {
            get
            {
                string value;
                return this.values.TryGetValue(key, out value) ? value : null;
            }
        }

        /// <summary>A speed in mm/s.</summary>
        public float getVelocity(string key)
        {
            return this.getFloat(key);
        }

        /// <summary>An acceleration in mm/s².</summary>
        public float getAcceleration(string key)
        {
            return this.getFloat(key);
        }

        public int getInt32(string key)
        {
            return (int)System.Math.Round(this.getFloat(key));
        }

        internal bool getBool(string key)
        {
            string value = this[key];
            return value != null && value.Trim().ToLowerInvariant() == "true";
        }

        internal float getFloat(string key)
        {
            string value = this[key];
            if (value == null)
            {
                throw new KeyNotFoundException("Setting not found: " + key);
            }

            return float.Parse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
