/*
 * Holds a response's backend state and optional setting values: two strengths, three frequency
 * offsets and an Sbss value.
 */
using Newtonsoft.Json;

namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// Response Payload
    /// </summary>
    public sealed class ResponsePayload
    {
        public BackendState? BackendState { get; set; }
        public string? OwnVoiceStrength { get; set; }
        public string? NaturalFocusStrength { get; set; }
        public ClassBasedFrequencyOffset? OffsetCr1 { get; set; }
        public ClassBasedFrequencyOffset? OffsetCr2 { get; set; }
        public ClassBasedFrequencyOffset? OffsetGain { get; set; }
        public Sbss? Sbss { get; set; }

        /// <summary>
        /// True when any one setting is non-null; BackendState is not counted, so a response
        /// carrying only state reports no new settings.
        /// </summary>
        public bool HasNewSettings() =>
            OwnVoiceStrength != null ||
            NaturalFocusStrength != null ||
            OffsetCr1 != null ||
            OffsetCr2 != null ||
            OffsetGain != null ||
            Sbss != null;
    }
}
