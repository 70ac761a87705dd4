/*
 * Writes a directional-hearing setting to the hearing system as a tone byte, and reports whether
 * that setting is available for a given side and program. WriteAsync resolves a ReceiverSide into
 * Sides: only the master side when the addresses match, otherwise every side concurrently with the
 * results ANDed. Each per-side write first switches Baby Boomer off unless the back-facing angle
 * is chosen, then maps the IntelliZoom value to an IntelliZoomCommand and writes it.
 * IsSupportedAsync runs checks on side count, BiCros, program presence and program number before
 * asking the parameter checker for the stored availability value.
 */
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.Abstractions.Models;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Acoustic.shared;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Extensions;

/// <inheritdoc cref="IIntelliZoomExtension" />
internal class IntelliZoomExtension : IIntelliZoomExtension
{
    /// <summary>
    /// Answers availability lookups for stored parameter keys; only IsSupportedAsync uses it.
    /// </summary>
    private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
    private readonly IHearingSystemInternal _hearingSystem;

    public IntelliZoomExtension(IHearingSystemInternal hearingSystem, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
    {
        _hearingSystem = hearingSystem;
        _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
    }

    /// <inheritdoc cref="IIntelliZoomExtension.WriteAsync" />
    public async Task<bool> WriteAsync(IntelliZoom intelliZoom, CancellationToken cancellationToken,
                                       ReceiverSide receiverSide = ReceiverSide.Both)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await WriteIntelliZoomAsync(intelliZoom, Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await WriteIntelliZoomAsync(intelliZoom, Side.Right, cancellationToken);
            case ReceiverSide.Both:
                if (await _hearingSystem.HasSameAddresses(cancellationToken))
                {
                    return await WriteIntelliZoomAsync(intelliZoom, _hearingSystem.MasterSide, cancellationToken);
                }

                // ToArray materialises the tasks so each side is written exactly once. After
                // WhenAll, Result does not block, and a faulted write surfaces as an exception
                // instead of as false.
                var tasks = _hearingSystem.Sides.Select(side => WriteIntelliZoomAsync(intelliZoom, side, cancellationToken)).ToArray();

                await Task.WhenAll(tasks);

                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    /// <inheritdoc cref="IIntelliZoomExtension.IsSupportedAsync" />
    public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken = default)
    {
        // Both arguments are validated before any device query, so an unknown side or program
        // throws even on a monaural system.
        side.ThrowIfUnknown();
        programId.ThrowIfUnknown();

        // Count() == 1 is tested first, so with two sides the BiCros query is never made. A single
        // side that is BiCros continues to the checks below.
        if (_hearingSystem.Sides.Count() == 1 && !await _hearingSystem.CrosVolume().IsBiCrosAsync(side, cancellationToken))
        {
            Log.Message("Monaural and non-BiCros devices do not support directional hearing (Intelli Zoom).", _hearingSystem.ToString(side),
                        LogChannels.Shared);

            return false;
        }

        // Maybe it is not necessary to check if the program exists.
        // The verification should already be included within the IHearingSystemInternal.
        // But an extra check is not a problem.
        if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken))
        {
            // A missing program throws, whereas the other failed checks in this method log and
            // return false.
            throw new ValueIsInvalidException($"No information about program {programId} are available");
        }

        const ProgramId intelliZoomAvailableOnlyForProgramId = ProgramId.Program01;

        // Only Program01 passes; for example, Program02 on an otherwise capable device logs and
        // returns false without reading the parameter.
        if (programId != intelliZoomAvailableOnlyForProgramId)
        {
            Log.Message($"Intelli Zoom is not supported for {programId} because is only supported for {intelliZoomAvailableOnlyForProgramId}.", _hearingSystem.ToString(side), LogChannels.Shared);

            return false;
        }

        // The key combines the side with that side's device GUID, so left and right are looked up
        // separately.
        var key
            = HearingInstrumentParameterKeys.IntelliZoomAvailable(side, _hearingSystem.DeviceInformation().GetGuid(side));

        var checkedValue = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken);

        // Once every earlier check passes, the stored availability value alone decides the answer.
        return checkedValue.Parameter.Value;
    }

    private IntelliZoomCommand GetIntelliZoomStep(IntelliZoom intelliZoom)
    {
        // NoIntelliZoom maps to the base position and each named angle to the next position in
        // order. Invalid and any unlisted value fall to the default branch and throw.
        switch (intelliZoom)
        {
            case IntelliZoom.NoIntelliZoom:
                return IntelliZoomCommand.BasePosition;
            case IntelliZoom.AngleOfConcernInFront:
                return IntelliZoomCommand.Position01;
            case IntelliZoom.AngleOfConcernToTheRight:
                return IntelliZoomCommand.Position02;
            case IntelliZoom.AngleOfConcernToTheRightSide:
                return IntelliZoomCommand.Position03;
            case IntelliZoom.AngleOfConcernBehindRight:
                return IntelliZoomCommand.Position04;
            case IntelliZoom.AngleOfConcernInBack:
                return IntelliZoomCommand.Position05;
            case IntelliZoom.AngleOfConcernBehindLeft:
                return IntelliZoomCommand.Position06;
            case IntelliZoom.AngleOfConcernToTheLeftSide:
                return IntelliZoomCommand.Position07;
            case IntelliZoom.AngleOfConcernToTheLeft:
                return IntelliZoomCommand.Position08;
            case IntelliZoom.AngleOfConcernAutomatic:
                return IntelliZoomCommand.Position09;
            case IntelliZoom.AngleOfConcernMeasuredByHI:
                return IntelliZoomCommand.Position10;
            default:
                throw new ValueIsInvalidException($"The value {intelliZoom} is an invalid {nameof(IntelliZoom)} value");
        }
    }

    private async Task<bool> WriteIntelliZoomAsync(IntelliZoom intelliZoom, Side side, CancellationToken cancellationToken)
    {
        // Invalid is rejected before the Baby Boomer write, so it causes no side effect on the
        // device.
        if (intelliZoom == IntelliZoom.Invalid)
        {
            throw new ValueIsInvalidException($"Cannot set IntelliZoom to {intelliZoom}");
        }

        // workaround. Device does not work, if baby boomer is enabled!
        if (intelliZoom != IntelliZoom.AngleOfConcernInBack)
        {
            Log.Message("As a workaround we switch off Baby Boomer first " +
                        "(even though it might not even be enabled).", _hearingSystem.ToString(side),
                        LogChannels.Shared);

            // The Off write runs for every value except AngleOfConcernInBack, and always before
            // the tone. Its result is not checked, so a failed Off write does not stop the
            // IntelliZoom write. ToReceiverSide limits the write to this side, so under Both each
            // concurrent task clears only its own side.
            await _hearingSystem.BabyBoomer().WriteAsync(BabyBoomer.Off, cancellationToken, side.ToReceiverSide());
        }

        Log.Message($"Writing intelli zoom to {intelliZoom}.", _hearingSystem.ToString(side), LogChannels.Shared);

        // The command's enum value is cast to the byte that is written. The fourth WriteToneAsync
        // argument is omitted, so its declared default applies.
        return await _hearingSystem.WriteToneAsync(side: side, (byte)GetIntelliZoomStep(intelliZoom),
                                                   cancellationToken: cancellationToken);
    }
}
