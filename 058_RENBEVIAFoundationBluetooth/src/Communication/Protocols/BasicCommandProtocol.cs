/*
 * Sends one-value control commands to a single side of a hearing system. Each method looks up the
 * device for the given side, writes a two-byte payload to the basic-control characteristic, and
 * returns the write's boolean result. The payload is a command code followed by the value byte,
 * and the calling method's name is passed along with the write. The methods keep no state, so
 * calls for different sides or settings do not affect one another.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattServices.HiService;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols;

internal class BasicCommandProtocol : IBasicCommandProtocol
{
    /// <summary>
    /// Command code 8 is followed by the CROS volume position exactly as the caller supplies it.
    /// </summary>
    public async Task<bool> WriteCrosVolumeAsync(IExtendedCrosVolume internalCrosVolume, IHearingSystemInternal hearingSystem,
        Side side, CancellationToken cancellationToken)
    {
        return await hearingSystem.GetDevice(side).WriteAsync(BasicControlCommand.Characteristic, new[] { (byte)8, internalCrosVolume.Position }, cancellationToken, nameof(WriteCrosVolumeAsync));
    }

    /// <summary>
    /// Command code 5 selects a program; the program id enum is cast straight to a byte, so its
    /// numeric value is what the device receives.
    /// </summary>
    public async Task<bool> WriteProgramAsync(ProgramId programId, IHearingSystemInternal hearingSystem, Side side,
        CancellationToken cancellationToken)
    {
        return await hearingSystem.GetDevice(side).WriteAsync(BasicControlCommand.Characteristic,
            new[] { (byte)5, (byte)programId }, cancellationToken, nameof(WriteProgramAsync));
    }

    /// <summary>
    /// Codes 6, 7 and 4 (sound balance, tinnitus volume, volume) follow the same pattern as the
    /// others, differing only in the first byte.
    /// </summary>
    public async Task<bool> WriteSoundBalanceAsync(IExtendedSoundBalance soundBalance,
        IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
    {
        return await hearingSystem.GetDevice(side).WriteAsync(BasicControlCommand.Characteristic,
            new[] { (byte)6, soundBalance.Position }, cancellationToken, nameof(WriteSoundBalanceAsync));
    }

    public async Task<bool> WriteTinnitusVolumeAsync(IExtendedTinnitusVolume internalTinnitusVolume,
        IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
    {
        return await hearingSystem.GetDevice(side).WriteAsync(BasicControlCommand.Characteristic,
            new[] { (byte)7, internalTinnitusVolume.Position }, cancellationToken, nameof(WriteTinnitusVolumeAsync));
    }

    public async Task<bool> WriteVolumeAsync(Shared.Abstractions.Contracts.IExtendedVolume volume, IHearingSystemInternal hearingSystem, Side side,
        CancellationToken cancellationToken)
    {
        return await hearingSystem.GetDevice(side).WriteAsync(BasicControlCommand.Characteristic,
            new[] { (byte)4, volume.Position }, cancellationToken, nameof(WriteVolumeAsync));
    }

    /// <summary>
    /// Command code 9 sends the streamer volume inverted. A slider value of 0 is written as 15, 15
    /// as 0, and 4 as 11.
    /// </summary>
    public async Task<bool> WriteTvStreamerVolumeAsync(Abstractions.IStreamingVolume volume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
    {
        // the HA takes values from 15 (min) to 0 (max). The user / UI value is the inverted HA representation
        return await hearingSystem.GetDevice(side).WriteAsync(BasicControlCommand.Characteristic,
            new[] { (byte)9, (byte)(15 - volume.SliderValue) }, cancellationToken, nameof(WriteTvStreamerVolumeAsync));
    }
}
