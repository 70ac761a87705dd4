/*
 * Current streaming source and two nullable region beam readings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Component.DigitalAssistant.Wrapper.Model
{
    public class HiStatus
    {
        /// <summary>
        /// Newtonsoft writes this enum as its member name rather than as a number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public StreamingSource StreamingSource { get; set; }

        public float? RegionBeamSca { get; set; }

        public float? RegionBeamLis { get; set; }
    }
}
