/*
 * Decides whether the SLNF feature is available for a side and program, and writes an SLNF setting
 * to one or both sides as a single tone. IsSupportedAsync returns false for single-sided systems
 * that are not BiCros and for any program other than Program1, and it throws for unknown programs.
 * Otherwise it reads an availability parameter through the checker. Writes fan out by receiver
 * side like the other extensions, and each per-side write switches BabyBoomer off before sending
 * the tone for any setting other than Off.
 */
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal class SlnfExtension : ISlnfExtension
{
    private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;

    private readonly IHearingSystemInternal _hearingSystem;

    public SlnfExtension(IHearingSystemInternal hearingSystem, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
    {
        _hearingSystem = hearingSystem;
        _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
    }

    public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        programId.ThrowIfUnknown();

        // The single-sided check runs first, so such systems get false even for a program id that
        // does not exist; with two sides the BiCros query is skipped entirely.
        if (_hearingSystem.Sides.Count() == 1 && !await _hearingSystem.CrosVolume().IsBiCrosAsync(side, cancellationToken)) {
            Log.Message("Monaural and non-BiCros devices do not support directional hearing (SLNF).", _hearingSystem.ToString(side));
            return false;
        }

        if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken)) {
            throw new ValueIsInvalidException($"No information about program {programId} are available");
        }

        // Only Program1 can report support; other existing programs return false without reading
        // the device parameter.
        if (programId != ProgramId.Program1) {
            Log.Message($"SLNF is not supported for {programId} because is only supported for {ProgramId.Program1}.", _hearingSystem.ToString(side));
            return false;
        }

        HearingInstrumentParameterKey<bool> parameterKey =
            HearingInstrumentParameterKeys.SideLookNarrowFocusAvailable(side, _hearingSystem.DeviceInformation().GetGuid(side));

        // The availability key depends only on side and device GUID, not on the program.
        return (await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(parameterKey, cancellationToken)).Parameter.Value;
    }

    public async Task<bool> WriteAsync(Slnf slnf, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Both)
    {
        // No program id is validated here. Both writes the master side once when addresses match;
        // otherwise it writes all sides concurrently and succeeds only if each write succeeds.
        switch (receiverSide) {
            case ReceiverSide.Left:
                return await WriteAsync(slnf, Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await WriteAsync(slnf, Side.Right, cancellationToken);
            case ReceiverSide.Both:
                if (await _hearingSystem.HasSameAddresses(cancellationToken)) {
                    return await WriteAsync(slnf, _hearingSystem.MasterSide, cancellationToken);
                }
                else {
                    Task<bool>[] tasks = _hearingSystem.Sides.Select(side => WriteAsync(slnf, side, cancellationToken)).ToArray();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);
                }
            default:
                throw new Shared.Abstractions.Exceptions.InvalidSideException(receiverSide);
        }
    }

    /// <summary>
    /// Maps the public Slnf value to the SideLookNarrowFocus value whose numeric value becomes the
    /// tone byte. Omni maps to Front, and unmapped values throw.
    /// </summary>
    private SideLookNarrowFocus GetIntelliZoomStep(Slnf slnf) =>
        slnf switch {
            Slnf.Off => SideLookNarrowFocus.Off,
            Slnf.Omni => SideLookNarrowFocus.Front,
            Slnf.Left => SideLookNarrowFocus.Left,
            Slnf.Back => SideLookNarrowFocus.Back,
            Slnf.Right => SideLookNarrowFocus.Right,
            _ => throw new ValueIsInvalidException($"We do not have a command id for SLNF.{slnf}")
        };

    private async Task<bool> WriteAsync(Slnf slnf, Side side, CancellationToken cancellationToken)
    {
        // NotAvailable is rejected before the BabyBoomer write, so an invalid request sends
        // nothing to the device.
        if (slnf == Slnf.NotAvailable) {
            throw new ValueIsInvalidException($"Cannot set Slnf to {Slnf.NotAvailable}");
        }

        // WORKAROUND:
        // Turn BabyBoomer off before changing SLNF for HI to work around a firmware bug, where sequentially switching SLNF back to Off
        // on the HI doesn't work. Besides, we have discussed this with our acoustic experts, and we support this change.
        // So turning off the BabyBoomer before changing the SLNF from a command different from Off is an undocumented safety switch, as suggested
        // by our acoustic experts.
        if (slnf != Slnf.Off) {
            Log.Message("As a workaround we switch off Baby Boomer first (even though it might not even be enabled).", _hearingSystem.ToString(side));
            await _hearingSystem.BabyBoomer().WriteAsync(BabyBoomer.Off, cancellationToken, side.ToReceiverSide());
        }

        Log.Message($"Writing Slnf to {slnf}", _hearingSystem.ToString(side));
        // The return value reflects only this tone write; the result of the BabyBoomer write above
        // is discarded.
        return await _hearingSystem.WriteToneAsync(side, (byte) GetIntelliZoomStep(slnf), cancellationToken);
    }
}
