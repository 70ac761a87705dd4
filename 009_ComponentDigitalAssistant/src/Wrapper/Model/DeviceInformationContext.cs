/*
 * Device facts. Most values are HearingSystemValue wrappers around the raw type, and the coupling
 * is grouped separately.
 */
using Component.DigitalAssistant.Wrapper.Adapter;

namespace Component.DigitalAssistant.Wrapper.Model
{
    public class DeviceInformationContext
    {
        /// <summary>
        /// Shell type and a power flag, both wrapped.
        /// </summary>
        public DeviceType DeviceType { get; set; }

        public AcousticCoupling AcousticCoupling { get; set; }

        public HearingSystemValue<string> ReceiverType { get; set; }

        public HearingSystemValue<uint> OperationTimeCounter { get; set; }

        public HearingSystemValue<string> FapiRulesetVersion { get; set; }

        public HearingSystemValue<int> BrandId { get; set; }
    }
}
