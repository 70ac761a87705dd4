/*
 * Declares the basic control writes for one side of a hearing system: Cros, tinnitus, general and
 * TV-streamer volume, program and sound balance, each reporting its outcome as a bool.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols
{
    internal interface IBasicCommandProtocol
    {
        Task<bool> WriteCrosVolumeAsync(IExtendedCrosVolume internalCrosVolume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        /// <summary>
        /// The parameter is named programId here but id in IAdvancedCommandProtocol, so a call with
        /// named arguments must use the right name for each interface.
        /// </summary>
        Task<bool> WriteProgramAsync(ProgramId programId, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WriteSoundBalanceAsync(IExtendedSoundBalance soundBalance, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WriteTinnitusVolumeAsync(IExtendedTinnitusVolume internalTinnitusVolume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WriteVolumeAsync(IExtendedVolume volume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        /// <summary>
        /// The only write here with no counterpart in IAdvancedCommandProtocol.
        /// IActiveProgramInfoProtocol.ToTvStreamerVolume decodes the matching IStreamingVolume
        /// type.
        /// </summary>
        Task<bool> WriteTvStreamerVolumeAsync(IStreamingVolume volume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
    }
}
