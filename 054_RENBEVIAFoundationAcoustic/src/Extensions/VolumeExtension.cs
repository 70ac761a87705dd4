/*
 * Sets the main volume of the instruments and answers whether volume control is supported, how
 * many steps it has, and whether the two sides can be set independently. A write first fetches the
 * side's maximum position, which depends on the platform and, for Coreb devices, on the firmware
 * version. It then converts and validates the requested volume against that maximum and sends one
 * or more tone codes in a single call. Both-side writes go once to the master side when the
 * instruments share an address, otherwise to every side concurrently, and succeed only if all
 * sides do.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

using System.Linq;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal class VolumeExtension(
    IHearingSystemInternal hearingSystem,
    IHearingInstrumentParameterChecker hearingInstrumentParameterChecker,
    IVolumeConverter volumeConverter)
    : IVolumeExtension
{
    /// <summary>
    /// Position p is sent as tone 16 + p, so position 5 becomes 21. Mute states use the separate
    /// codes 90 and 91.
    /// </summary>
    private const int VolumeBaseTone = 16;
    private const byte VolumeTemporarilyMuteTone = 90;
    private const byte VolumeFullMuteTone = 91;

    private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
    private readonly IVolumeConverter _volumeConverter = volumeConverter;
    private readonly IHearingSystemInternal _hearingSystem = hearingSystem;

    public async ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        var platform = await _hearingSystem.DeviceInformation().GetPlatformAsync(side, cancellationToken);
        // Only Coreb needs the firmware version to size the scale; other platforms pass null and
        // skip that read.
        if (platform != Platform.Coreb)
            return _volumeConverter.GetMaxSteps(platform, null);
        var version = await _hearingSystem.DeviceInformation().GetFirmwareVersionAsync(side, cancellationToken);
        return _volumeConverter.GetMaxSteps(platform, version);
    }

    public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        programId.ThrowIfUnknown();

        // An absent program throws instead of returning false.
        if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken))
            throw new ValueIsInvalidException($"No information about program {programId} are available");

        var availablePrameterKey = HearingInstrumentParameterKeys.VolumeControlAvailable(
            side,
            programId.ConvertToSlotInfo(),
            _hearingSystem.DeviceInformation().GetGuid(side));
        var result = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(availablePrameterKey, cancellationToken);
        return result.Parameter.Value;
    }

    /// <summary>
    /// Gives the same answer as IsDecoupledAsync, under a second name.
    /// </summary>
    public async ValueTask<bool> CanAdjustIndependentlyAsync(Side side, CancellationToken cancellationToken) => await IsDecoupledAsync(side, cancellationToken);

    public async ValueTask<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        var sidesCount = _hearingSystem.Sides.Count();
        // A single instrument, or two that share an address, can never be decoupled, so these
        // cases return false without reading the stored flag.
        if (sidesCount == 1)
        {
            Log.Message("Monaural devices cannot be volume decoupled.", _hearingSystem.ToString(side), LogChannels.SdkAcoustics);
            return false;
        }
        var sameAddressResult = await (_hearingSystem.HasSameAddresses(cancellationToken));
        if (sameAddressResult)
        {
            Log.Message("Devices have same address. So cannot set volume independently.", _hearingSystem.ToString(side), LogChannels.SdkAcoustics);
            return false;
        }

        var deviceId = _hearingSystem.DeviceInformation().GetGuid(side);
        var availablePrameterKey = HearingInstrumentParameterKeys.VolumeControlDecoupled(side, deviceId);
        var result = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(availablePrameterKey, cancellationToken)
            .ConfigureAwait(true);
        return result.Parameter.Value;
    }

    public async Task<bool> WriteAsync(
        IVolume volume,
        CancellationToken cancellationToken,
        ReceiverSide receiverSide) =>
        receiverSide switch
        {
            ReceiverSide.Left => await WriteVolumeAsync(volume, Side.Left, cancellationToken),
            ReceiverSide.Right => await WriteVolumeAsync(volume, Side.Right, cancellationToken),
            ReceiverSide.Both =>
                await _hearingSystem.HasSameAddresses(cancellationToken) == true ?
                    await WriteVolumeAsync(volume, _hearingSystem.MasterSide, cancellationToken) :
                    (await Task.WhenAll([.. _hearingSystem.Sides.Select(side => WriteVolumeAsync(volume, side, cancellationToken))])).All(x => x),
            _ => throw new InvalidSideException(receiverSide)
        };

    private async Task<bool> WriteVolumeAsync(IVolume volume, Side side, CancellationToken cancellationToken)
    {
        // The maximum is read per side, so for Both with distinct addresses each side converts the
        // same volume against its own scale.
        var maxPosition = await GetMaximalPositionAsync(side, cancellationToken);
        var value = _volumeConverter.FromVolume(volume, maxPosition);
        _volumeConverter.EnsureIsValid(value, maxPosition);
        Log.Message($"Writing volume to {value}.", _hearingSystem.ToString(side), LogChannels.SdkAcoustics);
        var commands = new List<byte>();

        // Temporary mute sends only tone 90 and no position. Permanent mute sends 91 followed by
        // the position tone, so position 5 gives [91, 21]. An unmuted value sends just the
        // position tone.
        if (value.ReceiverState == ReceiverMute.MuteTemporarily)
        {
            commands.Add(VolumeTemporarilyMuteTone);
        }
        else
        {
            if (value.ReceiverState == ReceiverMute.MutedPermanently)
                commands.Add(VolumeFullMuteTone);
            commands.Add((byte)(VolumeBaseTone + value.Position));
        }
        // The tones for one side are passed as an array, in the order they were added, in one
        // WriteTonesAsync call.
        return await _hearingSystem.WriteTonesAsync(side, [.. commands], cancellationToken);
    }
}
