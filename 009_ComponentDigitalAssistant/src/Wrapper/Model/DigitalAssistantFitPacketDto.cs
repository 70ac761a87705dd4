/*
 * Extends FitPacketDto with a count of partial packages.
 */
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;

namespace Component.DigitalAssistant.Wrapper.Model
{
    public class DigitalAssistantFitPacketDto : FitPacketDto
    {
        public int PartialPackagesCount { get; set; }
    }
}
