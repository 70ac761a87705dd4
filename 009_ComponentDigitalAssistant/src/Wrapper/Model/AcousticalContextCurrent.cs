/*
 * Holds one snapshot of acoustic measurements. All scalar readings are nullable, so a reading that
 * is missing stays null rather than turning into zero.
 */
using System.Collections.Generic;
using Component.DigitalAssistant.Configuration.DigitalAssistant;

namespace Component.DigitalAssistant.Wrapper.Model
{
    public class AcousticalContextCurrent
    {
        /// <summary>
        /// Six nullable class values, defined in the Classes type below.
        /// </summary>
        public Classes Classes { get; set; }

        public int? MeanLevel { get; set; }

        public int? MaxLevel { get; set; }

        public int? WindActivity { get; set; }

        public int? SignalToNoiseRatio { get; set; }

        public int? OwnVoice { get; set; }

        public float? RegionBeamConv { get; set; }

        public float? RegionBeamFrontal { get; set; }

        public float? RegionBeamLateral { get; set; }

        /// <summary>
        /// Level values keyed by FourBandLevelMeter; null when not set.
        /// </summary>
        public IDictionary<FourBandLevelMeter, int> LevelMeter4Channel { get; set; }
    }

    /// <summary>
    /// Groups six independent nullable class values, each of which may be absent.
    /// </summary>
    public class Classes
    {
        public int? Class1 { get; set; }

        public int? Class2 { get; set; }

        public int? Class3 { get; set; }

        public int? Class4 { get; set; }

        public int? Class5 { get; set; }

        public int? Class6 { get; set; }
    }
}
