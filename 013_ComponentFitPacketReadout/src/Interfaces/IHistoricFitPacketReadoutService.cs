/*
 * Contract for reading historic fit packets that follow a last known counter value or a last known
 * packet id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;

namespace Component.FitPacketReadout.Interfaces
{
    public interface IHistoricFitPacketReadoutService
    {
        Task<IEnumerable<FitPacketDto>> ReadoutPacketsSinceOtc(uint lastKnownOtc);
        Task<IEnumerable<FitPacketDto>> ReadoutPacketsSinceFitPacketId(int lastKnownFitPacketId);
    }
}
