/*
 * Fitting data: per-channel gains, gain limits and open vent optimization.
 */
using System.Collections.Generic;

namespace Component.DigitalAssistant.Wrapper.Model
{
    public class FittingContext
    {
        public IEnumerable<int> ChannelGain { get; set; }

        public GainLimit GainLimit { get; set; }

        public OpenVentOptimization OpenVentOptimization { get; set; }
    }

    /// <summary>
    /// Holds a broadband limit plus per-entry offsets; the int defaults to 0 when not set.
    /// </summary>
    public class GainLimit
    {
        public int BroadbandGainLimit { get; set; }

        public IEnumerable<int> GainLimitOffsets { get; set; }
    }
}
