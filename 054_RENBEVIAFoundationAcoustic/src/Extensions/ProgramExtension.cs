/*
 * Reads program metadata for one hearing system side (program count, name label, selectability,
 * custom-name support and custom names) and switches the active program by sending tone bytes.
 * Each read validates its inputs and builds a parameter key from the side and the device GUID that
 * the hearing system supplies. It then returns the value obtained through the parameter checker.
 * Reads that concern a single program first call HasProgramAsync, which compares the id against
 * the program count, and throw ValueIsInvalidException when the id falls outside it. Writes fan
 * out by receiver side and end in a private per-side write that builds the tone sequence from the
 * device platform.
 */
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.Abstractions.Exceptions;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal class ProgramExtension : IProgramExtension
{
    private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;

    private readonly IVolumeConverter _volumeConverter;

    private readonly IHearingSystemInternal _hearingSystem;

    /// <summary>
    /// The dependencies are stored as given; the hearing system supplies device GUIDs, platform
    /// data and tone transport for these calls.
    /// </summary>
    public ProgramExtension(
        IHearingSystemInternal hearingSystem,
        IHearingInstrumentParameterChecker hearingHearingInstrumentParameterChecker,
        IVolumeConverter volumeConverter)
    {
        _hearingInstrumentParameterChecker = hearingHearingInstrumentParameterChecker;
        _volumeConverter = volumeConverter;
        _hearingSystem = hearingSystem;
    }

    public async ValueTask<ProgramNameLabel?> GetNameLabelAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        programId.ThrowIfUnknown();

        // Program existence is checked before the key is built, so an id at or beyond the program
        // count throws instead of querying a slot that is not there.
        if (!(await HasProgramAsync(side, programId, cancellationToken))) {
            throw new ValueIsInvalidException($"No information about program {programId} are available");
        }

        HearingInstrumentParameterKey<ProgramNameLabel> parameterKey =
            HearingInstrumentParameterKeys.ProgramNameLabel(side, programId.ConvertToSlotInfo(), _hearingSystem.DeviceInformation().GetGuid(side));

        return (await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken)).Parameter.Value;
    }

    public async ValueTask<int> GetNumberOfProgramsAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        HearingInstrumentParameterKey<byte> parameterKey =
            HearingInstrumentParameterKeys.NumberOfPrograms(side, _hearingSystem.DeviceInformation().GetGuid(side));

        // The stored parameter is a byte widened to int, so the count always lies between 0 and
        // 255.
        return (await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken)).Parameter.Value;
    }

    public async ValueTask<bool> IsSelectableAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        programId.ThrowIfUnknown();

        if (!await HasProgramAsync(side, programId, cancellationToken)) {
            throw new ValueIsInvalidException($"No information about program {programId} are available");
        }

        HearingInstrumentParameterKey<bool> parameterKey =
            HearingInstrumentParameterKeys.IsSelectable(side, programId.ConvertToSlotInfo(), _hearingSystem.DeviceInformation().GetGuid(side));

        return (await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken)).Parameter.Value;
    }

    public async ValueTask<bool> AreCustomNamesSupportedAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        Guid guid = _hearingSystem.DeviceInformation().GetGuid(side);
        HearingInstrumentParameterKey<bool> parameterKey = HearingInstrumentParameterKeys.CustomProgramNamesSupported(side, guid);
        HearingInstrumentParameterAvailability<bool> parameterAvailability =
            await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken);

        bool enabled = parameterAvailability.Parameter.Value;

        // This logs on every call, including the internal support check made by
        // GetCustomNameAsync.
        Log.Message($"Custom Program names {(enabled ? "are" : "are not")} supported.", _hearingSystem.ToString(side));

        return parameterAvailability.Parameter.Value;
    }

    public async ValueTask<string> GetCustomNameAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        programId.ThrowIfUnknown();

        if (!await HasProgramAsync(side, programId, cancellationToken)) {
            throw new ValueIsInvalidException($"No information about program {programId} are available");
        }

        // Custom names must be supported in addition to the program existing; otherwise
        // OperationNotSupportedException is thrown before any name is read.
        if (!await AreCustomNamesSupportedAsync(side, CancellationToken.None)) {
            throw new OperationNotSupportedException("Feature not supported.");
        }

        HearingInstrumentParameterKey<string> parameterKey =
            HearingInstrumentParameterKeys.CustomProgramName(side, programId.ConvertToSlotInfo(), _hearingSystem.DeviceInformation().GetGuid(side));

        return (await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken)).Parameter.Value;
    }

    public async ValueTask<bool> HasProgramAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        programId.ThrowIfUnknown();

        // Existence is derived from the count alone: the id's underlying value must be below it.
        // For example, with a count of 3, values 0, 1 and 2 return true and 3 returns false.
        int numberOfPrograms = await GetNumberOfProgramsAsync(side, cancellationToken);

        return programId < (ProgramId) numberOfPrograms;
    }

    public async Task<bool> WriteAsync(ProgramId programId, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Both)
    {
        programId.ThrowIfUnknown();

        // receiverSide chooses the target. Left or Right writes one side. Both writes the master
        // side once when both sides share addresses, otherwise it writes every side. Any other
        // value throws InvalidSideException.
        switch (receiverSide) {
            case ReceiverSide.Left:
                return await WriteAsync(programId, Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await WriteAsync(programId, Side.Right, cancellationToken);
            case ReceiverSide.Both:
                if (await _hearingSystem.HasSameAddresses(cancellationToken)) {
                    return await WriteAsync(programId, _hearingSystem.MasterSide, cancellationToken);
                }
                else {
                    // The per-side writes are started together, and the result is true only when
                    // every side's write returned true.
                    List<Task<bool>> tasks = _hearingSystem.Sides.Select(side => WriteAsync(programId, side, cancellationToken)).ToList();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);
                }
            default:
                throw new Shared.Abstractions.Exceptions.InvalidSideException(receiverSide);
        }
    }

    private async Task<bool> WriteAsync(ProgramId programId, Side side, CancellationToken cancellationToken)
    {
        // Existence is checked through the hearing system's program extension, and a missing
        // program throws before any tone is sent.
        if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken)) {
            throw new ValueIsInvalidException($"No information about program {programId} is available");
        }

        List<byte> tones = new();

        Log.Message($"Writing program to {programId}.", _hearingSystem.ToString(side));

        Platform platform = await _hearingSystem.DeviceInformation().GetPlatformAsync(side, cancellationToken);
        // Only Sesame platforms also need the firmware version to decide whether an explicit mute
        // change is required; for other platforms the platform alone decides, so no firmware read
        // is made.
        bool requiresExplicitMuteChange = platform != Platform.Sesame
            ? _volumeConverter.RequiresExplicitMuteChange(platform)
            : _volumeConverter.RequiresExplicitMuteChange(platform, await _hearingSystem.DeviceInformation().GetFirmwareVersionAsync(side, cancellationToken));

        // When a mute change is required, 0x5B is added first so it precedes the program byte in
        // the same tone sequence.
        if (requiresExplicitMuteChange) {
            tones.Add(0x5B);
        }

        // The program byte is 0x40 plus the id's underlying value; for example, a value of 2 gives
        // 0x42.
        tones.Add((byte) (0x40 + programId));

        // All bytes are sent in one WriteTonesAsync call, and its result is returned as this
        // side's success.
        return await _hearingSystem.WriteTonesAsync(side, tones.ToArray(), cancellationToken);
    }
}
