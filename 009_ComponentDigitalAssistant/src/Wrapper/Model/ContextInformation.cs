/*
 * Top-level context object that combines the capability, acoustic, personal, settings, status,
 * device and fit-packet sections; each section is a nullable reference.
 */
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;

namespace Component.DigitalAssistant.Wrapper.Model
{
    public class ContextInformation
    {
        public CapabilitiesContext CapabilitiesContext { get; set; }

        public AcousticalContextCurrent AcousticalContextCurrent { get; set; }

        public PersonalContext PersonalContext { get; set; }

        public HiSettingsContext HiSettingsContext { get; set; }

        public HiStatus HiStatus { get; set; }

        public DeviceInformationContext DeviceInformationContext { get; set; }

        /// <summary>
        /// Uses the assistant's FitPacketDto subtype, which adds a partial-package count.
        /// </summary>
        public DigitalAssistantFitPacketDto FitPacketContext { get; set; }
    }
}
