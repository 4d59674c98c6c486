/*
 * Holds estimated print times by category and material amounts, and is serialized with
 * Newtonsoft.Json; GetDuration in SliceResult adds up the eleven time fields.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Slicer.Engine.Types
{
    public class Estimates
    {
        /// <summary>
        /// Each JsonProperty gives the JSON key explicitly, so renaming a property does not change
        /// the serialized name.
        /// </summary>
        [JsonProperty("TimeNone")]
        public float TimeNone { get; set; }
        [JsonProperty("TimeInset0")]
        public float TimeInset0 { get; set; }
        [JsonProperty("TimeInsetX")]
        public float TimeInsetX { get; set; }
        [JsonProperty("TimeSkin")]
        public float TimeSkin { get; set; }
        [JsonProperty("TimeSupport")]
        public float TimeSupport { get; set; }
        [JsonProperty("TimeSkirt")]
        public float TimeSkirt { get; set; }
        [JsonProperty("TimeInfill")]
        public float TimeInfill { get; set; }
        [JsonProperty("TimeSupportInfill")]
        public float TimeSupportInfill { get; set; }
        [JsonProperty("TimeTravel")]
        public float TimeTravel { get; set; }
        [JsonProperty("TimeRetract")]
        public float TimeRetract { get; set; }
        [JsonProperty("TimeSupportInterface")]
        public float TimeSupportInterface { get; set; }
        /// <summary>
        /// Starts as an empty dictionary rather than null, with long keys and float amounts.
        /// </summary>
        [JsonProperty("MaterialEstimates")]
        public Dictionary<long, float> MaterialEstimates { get; set; } = new Dictionary<long, float>();
    }
}
