/*
 * Controls the tinnitus volume on the instruments and answers capability questions about it. The
 * tinnitus volume converter turns a requested volume into a step position, which is validated and
 * sent as a tone offset from a fixed base. The tone goes to one side, once to the master side when
 * both instruments share an address, or to each side concurrently. Support and decoupling checks
 * read availability parameters keyed by side and device GUID, and the support check also by
 * program slot.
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

internal class TinnitusExtension(
    IHearingSystemInternal hearingSystem,
    IHearingInstrumentParameterChecker hearingInstrumentParameterChecker,
    ITinnitusVolumeConverter tinnitusVolumeConverter)
    : ITinnitusExtension
{
    /// <summary>
    /// Tone code for position zero: position p is sent as 48 + p, so position 3 becomes tone 51.
    /// </summary>
    private const int TinnitusVolumeBaseTone = 48;

    private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
    private readonly ITinnitusVolumeConverter _tinnitusVolumeConverter = tinnitusVolumeConverter;
    private readonly IHearingSystemInternal _hearingSystem = hearingSystem;

    /// <summary>
    /// The maximum comes from the converter alone and is the same for every side; the side is only
    /// validated.
    /// </summary>
    public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        return new ValueTask<int>(_tinnitusVolumeConverter.GetMaxSteps());
    }

    public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        programId.ThrowIfUnknown();

        // A missing program is an error, not an unsupported result.
        if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken))
            throw new ValueIsInvalidException($"No information about program {programId} are available");

        var availablePrameterKey = HearingInstrumentParameterKeys.TinnitusVolumeControlAvailable(
            side,
            programId.ConvertToSlotInfo(),
            _hearingSystem.DeviceInformation().GetGuid(side));
        var result = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(availablePrameterKey, cancellationToken);
        return result.Parameter.Value;
    }

    /// <summary>
    /// Returns false without a parameter lookup for a single-instrument system or for instruments
    /// that share an address, as the log messages state. Only otherwise is the stored decoupled
    /// flag read.
    /// </summary>
    public async ValueTask<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        var sidesCount = _hearingSystem.Sides.Count();
        if (sidesCount == 1)
        {
            Log.Message("Monaural devices cannot be tinnitus volume decoupled.", _hearingSystem.ToString(side), LogChannels.SdkAcoustics);
            return false;
        }
        var sameAddressResult = await (_hearingSystem.HasSameAddresses(cancellationToken));
        if (sameAddressResult)
        {
            Log.Message("Devices have same address. So cannot set tinnitus volume independently.", _hearingSystem.ToString(side), LogChannels.SdkAcoustics);
            return false;
        }

        var deviceId = _hearingSystem.DeviceInformation().GetGuid(side);
        var availablePrameterKey = HearingInstrumentParameterKeys.TinnitusVolumeControlDecoupled(side, deviceId);
        var result = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(availablePrameterKey, cancellationToken)
            .ConfigureAwait(true);
        return result.Parameter.Value;
    }

    /// <summary>
    /// Left and Right write one side. For Both, the result is true only when every per-side write
    /// returned true. Any other ReceiverSide throws InvalidSideException.
    /// </summary>
    public async Task<bool> WriteAsync(
        ITinnitusVolume tinnitusVolume,
        CancellationToken cancellationToken,
        ReceiverSide receiverSide) =>
        receiverSide switch
        {
            ReceiverSide.Left => await WriteTinnitusVolumeAsync(tinnitusVolume, Side.Left, cancellationToken),
            ReceiverSide.Right => await WriteTinnitusVolumeAsync(tinnitusVolume, Side.Right, cancellationToken),
            ReceiverSide.Both =>
                await _hearingSystem.HasSameAddresses(cancellationToken) == true ?
                    await WriteTinnitusVolumeAsync(tinnitusVolume, _hearingSystem.MasterSide, cancellationToken) :
                    (await Task.WhenAll([.. _hearingSystem.Sides.Select(side => WriteTinnitusVolumeAsync(tinnitusVolume, side, cancellationToken))])).All(x => x),
            _ => throw new InvalidSideException(receiverSide)
        };

    /// <summary>
    /// Conversion and validation run before the cancellation check, so an invalid volume throws
    /// even when cancellation was already requested.
    /// </summary>
    private async Task<bool> WriteTinnitusVolumeAsync(ITinnitusVolume tinnitusVolume, Side side, CancellationToken cancellationToken)
    {
        var value = _tinnitusVolumeConverter.FromVolume(tinnitusVolume);
        _tinnitusVolumeConverter.EnsureIsValid(value);
        Log.Message($"Writing tinnitus volume to {value}.", _hearingSystem.ToString(side), LogChannels.SdkAcoustics);
        cancellationToken.ThrowIfCancellationRequested();

        // Sends a single tone, and its success flag is passed back to WriteAsync.
        return await _hearingSystem.WriteToneAsync(side, (byte)(TinnitusVolumeBaseTone + value.Position), cancellationToken);
    }
}
