/*
 * Reports sound balance support and range for a side and writes a sound balance position as a
 * single tone. Support is read per program through the parameter checker after confirming that the
 * program exists, while the maximum position comes from the converter alone. A write converts the
 * public value to an extended form, validates it and sends one byte per side. It fans out over
 * receiver sides the same way as the program and SLNF writes.
 */
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal class SoundBalanceExtension : ISoundBalanceExtension
{
    private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;

    private readonly ISoundBalanceConverter _soundBalanceConverter;

    private readonly IHearingSystemInternal _hearingSystem;

    public SoundBalanceExtension(
        IHearingSystemInternal hearingSystem,
        IHearingInstrumentParameterChecker hearingInstrumentParameterChecker,
        ISoundBalanceConverter soundBalanceConverter)
    {
        _hearingSystem = hearingSystem;
        _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
        _soundBalanceConverter = soundBalanceConverter;
    }

    /// <summary>
    /// The side is only validated. The converter's step count is returned synchronously, so every
    /// side reports the same maximum.
    /// </summary>
    public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        return ValueTask.FromResult(_soundBalanceConverter.GetMaxSteps());
    }

    public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        programId.ThrowIfUnknown();

        // Unknown programs throw rather than return false.
        if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken)) {
            throw new ValueIsInvalidException($"No information about program {programId} are available");
        }

        HearingInstrumentParameterKey<bool> parameterKey = HearingInstrumentParameterKeys.SoundBalanceAvailable(side, programId.ConvertToSlotInfo(), _hearingSystem.DeviceInformation().GetGuid(side));

        return (await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken)).Parameter.Value;
    }

    public async Task<bool> WriteAsync(ISoundBalance soundBalance, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Both)
    {
        // Both writes the master side once when addresses match; otherwise it writes every side
        // concurrently and returns true only if each write succeeds. Other values throw
        // InvalidSideException.
        switch (receiverSide) {
            case ReceiverSide.Left:
                return await WriteAsync(soundBalance, Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await WriteAsync(soundBalance, Side.Right, cancellationToken);
            case ReceiverSide.Both:
                if (await _hearingSystem.HasSameAddresses(cancellationToken)) {
                    return await WriteAsync(soundBalance, _hearingSystem.MasterSide, cancellationToken);
                }
                else {
                    List<Task<bool>> tasks = _hearingSystem.Sides.Select(side => WriteAsync(soundBalance, side, cancellationToken)).ToList();

                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);
                }
            default:
                throw new Shared.Abstractions.Exceptions.InvalidSideException(receiverSide);
        }
    }

    private async Task<bool> WriteAsync(ISoundBalance soundBalance, Side side, CancellationToken cancellationToken)
    {
        IExtendedSoundBalance extendedSoundBalance = _soundBalanceConverter.FromSoundBalance(soundBalance);

        // Validation of the converted value runs before anything is logged or sent to the device.
        _soundBalanceConverter.EnsureIsValid(extendedSoundBalance);

        Log.Message($"Writing sound balance to {extendedSoundBalance}.", _hearingSystem.ToString(side));

        // The tone byte is 32 plus the extended position; for example, position 5 gives 37.
        return await _hearingSystem.WriteToneAsync(side, (byte) (32 + extendedSoundBalance.Position), cancellationToken);
    }
}
