/*
 * Feature flags, each nullable so an unknown state stays null. MicMode is a wrapped string.
 */
using Component.DigitalAssistant.Wrapper.Adapter;

namespace Component.DigitalAssistant.Wrapper.Model
{
    public class FeatureAvailability
    {
        /// <summary>
        /// Null means unknown here, not false.
        /// </summary>
        public bool? NaturalFocusAvailable { get; set; }

        public bool? CBFSEnabled { get; set; }

        public HearingSystemValue<string> MicMode { get; set; }

        public bool? OVDEnabled { get; set; }

        public bool? OVDTrained { get; set; }

        public bool? SBSSEnable { get; set; }

        public bool? NELEAvailable { get; set; }

        public bool? RegionBeamEnabled { get; set; }
    }
}
