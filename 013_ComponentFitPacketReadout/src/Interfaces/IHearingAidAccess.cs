/*
 * Hearing aid operations that the readout needs. Each async call wraps its value in a Result, and
 * the caller must check IsSuccess before using the value. IsDeviceConnected answers synchronously.
 */
using System.Threading.Tasks;
using Component.FitPacketReadout.Models;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.FitPacketReadout.Interfaces
{
    public interface IHearingAidAccess
    {
        Task<Result<FitPacketDto>> ReadFitPacketWithOffset(uint offset, Side readoutSide);
        Task<Result<uint>> ReadOtc(Side readoutSide);
        bool IsDeviceConnected();
        Task<Result<bool>> HasPartialFitPacketSupport();
        Task<Result<bool>> HasDataLoggingSupport();
        Task<Result<FitPacketDto>> ReadPartialFitPacket(Side readoutSide);
    }
}
