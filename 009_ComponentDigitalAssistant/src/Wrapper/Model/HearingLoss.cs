/*
 * Audiogram values keyed by AirConditionFrequencyPoints, plus an availability flag, both in
 * HearingSystemValue wrappers.
 */
using System.Collections.Generic;
using Component.DigitalAssistant.Configuration.Therapy;
using Component.DigitalAssistant.Wrapper.Adapter;

namespace Component.DigitalAssistant.Wrapper.Model
{
    public class HearingLoss
    {
        public HearingSystemValue<IDictionary<AirConditionFrequencyPoints, int>> AudiogramAc { get; set; }

        public HearingSystemValue<bool> AudiogramDataAvailable { get; set; }
    }
}
