using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Extensions;

/// <summary>
/// Sends an explicit receiver mute or unmute only when the platform and firmware need one, using
/// the advanced control protocol first and FAPI otherwise.
/// </summary>
internal class ReceiverMuteExtension : IReceiverMuteExtension
{
    private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
    private readonly IFapiCommandProtocol _fapiCommandProtocol;
    private readonly IHearingSystemInternal _hearingSystem;
    private readonly IVolumeConverter _volumeConverter;

    public ReceiverMuteExtension(IHearingSystemInternal hearingSystem, IAdvancedCommandProtocol advancedCommandProtocol,
        IFapiCommandProtocol fapiCommandProtocol,
        IVolumeConverter volumeConverter)
    {
        _advancedCommandProtocol = advancedCommandProtocol;
        _fapiCommandProtocol = fapiCommandProtocol;
        _volumeConverter = volumeConverter;
        _hearingSystem = hearingSystem;
    }

    public async Task UnmuteAsync(Side side, IExtendedVolume volume, CancellationToken cancellationToken)
    {
        // When the device needs no explicit mute change, this returns without writing and leaves
        // the volume's receiver state untouched.
        if (!await RequiresExplicitMute(side))
        {
            return;
        }

        await WriteReceiverMuteStateAsync(side, false, cancellationToken, volume);
    }

    public async Task UpdateReceiverMuteAsync(Side side, IExtendedVolume? currentVolume, IExtendedVolume volume,
        CancellationToken cancellationToken)
    {
        // Apart from the no-explicit-mute case, a write happens only when the incoming state was
        // set by the user and differs from the preset-driven state already in place.
        if (!await RequiresExplicitMute(side))
        {
            return;
        }

        // Corner case: Own xml and RmW 4.7 or higher. Reset in APP to original. Own Preset and incoming Preset are muted but written volume (ReceiverMuteDefault) will be un-muted.
        if ((currentVolume == null || currentVolume.ReceiverState != ReceiverMute.UnmutedByPreset) &&
            (volume.ReceiverState == ReceiverMute.UnmutedByUser))
        {
            if (!await WriteReceiverMuteStateAsync(side, false, cancellationToken, volume))
            {
                // An unmute write that reports failure is raised as an exception here, whereas
                // UnmuteAsync ignores the result.
                throw new OperationFailedException("Failed to un-mute hearing aid.");
            }

            return;
        }

        // Corner case: RmW 4.7 or higher. Unmute in APP. Preset changes to own xml. This corner case does not have to be taken care of, because receiver state default is unmute.
        // Corner case: Preset and RmW 4.7 or higher. Own Preset and incoming Preset are muted but incoming ReceiverMuteDefault is also muted.
        if ((currentVolume == null || currentVolume.ReceiverState != ReceiverMute.MutedByPreset) &&
            (volume.ReceiverState == ReceiverMute.MutedByUser))
        {
            if (!await WriteReceiverMuteStateAsync(side, true, cancellationToken, volume))
            {
                throw new OperationFailedException("Failed to mute hearing aid.");
            }
        }
    }

    /// <summary>
    /// Only RmW passes the firmware version to the converter, so firmware is read only for that
    /// platform; other platforms are decided with a null version.
    /// </summary>
    private async Task<bool> RequiresExplicitMute(Side side)
    {
        var platform = await _hearingSystem.Platform().GetAsync(side);
        bool requirementExplicitMuteChange;

        if (platform != Platform.RmW)
        {
            requirementExplicitMuteChange = _volumeConverter.RequiresExplicitMuteChange(platform, null);
        }
        else
        {
            var version = await _hearingSystem.FirmwareVersion().GetAsync(side);
            requirementExplicitMuteChange = _volumeConverter.RequiresExplicitMuteChange(platform, version);
        }

        return requirementExplicitMuteChange;
    }

    private async Task<bool> WriteReceiverMuteStateAsync(Side side, bool muteReceiver, CancellationToken cancellationToken, IExtendedVolume volume)
    {
        Log.Message(muteReceiver ? "Mute receiver." : "Un-mute receiver.", _hearingSystem.ToString(side));

        bool result;

        // Advanced control takes precedence when both protocols are available; FAPI is tried only
        // if advanced control is not supported.
        if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
        {
            result = await _advancedCommandProtocol.WriteReceiverMuteStateAsync(muteReceiver, _hearingSystem, side, cancellationToken);
        }
        else if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
        {
            result = await _fapiCommandProtocol.WriteReceiverMuteStateAsync(muteReceiver, _hearingSystem, side, cancellationToken);
        }
        else
        {
            throw new OperationNotSupportedException("No protocol available that supports this operation.");
        }

        // The state is updated only after a confirmed write, so a failed write leaves the volume
        // as the caller set it.
        if (result)
        {
            // The written state is stored, so UpdateReceiverMuteAsync skips only a write of the
            // state already in place.
            volume.ReceiverState = muteReceiver
                ? ReceiverMute.MutedByPreset
                : ReceiverMute.UnmutedByPreset;
        }

        return result;
    }
}
