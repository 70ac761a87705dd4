/*
 * Applies a temporary hearing instrument setting, such as a mode or effect, by turning the
 * requested setting into a command id and sending it as a tone to one or both instruments. It also
 * reports, per program, whether such settings are supported. Writes for Both go once to the master
 * side when the instruments share an address; otherwise they go to every side concurrently, and
 * all results must be true. Support checks first confirm the program exists on the side, then read
 * an availability parameter keyed by side, program slot and device GUID.
 */
using System.Linq;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Extensions;

using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;

internal class TemporaryHearingInstrumentSettingsExtension(
    IHearingSystemInternal hearingSystem,
    IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
    : ITemporaryHearingInstrumentSettingsExtension
{
    private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
    private readonly IHearingSystemInternal _hearingSystem = hearingSystem;

    /// <summary>
    /// Dispatches to the per-side overload below. An unrecognised ReceiverSide throws
    /// InvalidSideException before any write.
    /// </summary>
    public async Task<bool> WriteAsync(
        TemporaryHearingInstrumentSetting temporaryHearingInstrumentSetting,
        CancellationToken cancellationToken,
        ReceiverSide receiverSide) =>
        receiverSide switch
        {
            ReceiverSide.Left => await WriteAsync(temporaryHearingInstrumentSetting, Side.Left, cancellationToken),
            ReceiverSide.Right => await WriteAsync(temporaryHearingInstrumentSetting, Side.Right, cancellationToken),
            ReceiverSide.Both =>
                await _hearingSystem.HasSameAddresses(cancellationToken) == true ?
                    await WriteAsync(temporaryHearingInstrumentSetting, _hearingSystem.MasterSide, cancellationToken) :
                    (await Task.WhenAll(_hearingSystem.Sides.Select(side => WriteAsync(temporaryHearingInstrumentSetting, side, cancellationToken)).ToArray())).All(x => x),
            _ => throw new InvalidSideException(receiverSide)
        };

    /// <summary>
    /// Throws for an unknown side or program, and throws ValueIsInvalidException rather than
    /// returning false when the program is absent on that side, so false only ever comes from the
    /// stored availability parameter.
    /// </summary>
    public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        programId.ThrowIfUnknown();

        if(!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken))
            throw new ValueIsInvalidException($"No information about program {programId} are available");

        var availablePrameterKey = HearingInstrumentParameterKeys.TemporaryHearingInstrumentSettingSupported(
            side,
            programId.ConvertToSlotInfo(),
            _hearingSystem.DeviceInformation().GetGuid(side));
        // The checker's result carries the parameter, and its Value is the support flag returned.
        var result = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(availablePrameterKey, cancellationToken);
        return result.Parameter.Value;
    }

    /// <summary>
    /// Maps each named setting one to one onto its device command id. Unknown and any unlisted
    /// value fall into the default arm and throw.
    /// </summary>
    private TemporaryHearingInstrumentSettingsCommandId GetCommandId(TemporaryHearingInstrumentSetting value) =>
        value switch
        {
            TemporaryHearingInstrumentSetting.Off => TemporaryHearingInstrumentSettingsCommandId.Off,
            TemporaryHearingInstrumentSetting.ActiveMode => TemporaryHearingInstrumentSettingsCommandId.ActiveMode,
            TemporaryHearingInstrumentSetting.MusicMode => TemporaryHearingInstrumentSettingsCommandId.MusicMode,
            TemporaryHearingInstrumentSetting.OceanWave => TemporaryHearingInstrumentSettingsCommandId.OceanWave,
            TemporaryHearingInstrumentSetting.LeisureMode => TemporaryHearingInstrumentSettingsCommandId.LeisureMode,
            TemporaryHearingInstrumentSetting.PanoramaEffect => TemporaryHearingInstrumentSettingsCommandId.PanoramaEffect,
            TemporaryHearingInstrumentSetting.SpeechFocus => TemporaryHearingInstrumentSettingsCommandId.SpeechFocus,
            _ => throw new ValueIsInvalidException($"We do not have a command id for TemporaryHearingInstrumentSettings.{value}")
        };

    private async Task<bool> WriteAsync(
        TemporaryHearingInstrumentSetting temporaryHearingInstrumentSetting,
        Side side,
        CancellationToken cancellationToken)
    {
        // Unknown is rejected here, before logging, with its own message instead of reaching the
        // default arm of GetCommandId.
        if (temporaryHearingInstrumentSetting == TemporaryHearingInstrumentSetting.Unknown)
            throw new ValueIsInvalidException($"Cannot set Temporary Hearing Instrument Setting to {temporaryHearingInstrumentSetting}");

        Log.Message($"Writing Temporary Hearing Instrument Settings to {temporaryHearingInstrumentSetting}", _hearingSystem.ToString(side), LogChannels.SdkAcoustics);
        // The command id enum value is cast to a byte and sent as the tone code.
        return await _hearingSystem.WriteToneAsync(side, (byte)GetCommandId(temporaryHearingInstrumentSetting), cancellationToken);
    }
}
