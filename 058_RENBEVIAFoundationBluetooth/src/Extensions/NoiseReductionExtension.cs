/*
 * Checks whether a program on a side offers the noise reduction FAPI service, and reads or writes
 * the speech noise management broadband strength through the FAPI command protocol. The read and
 * each per-side write first call IsSupportedAsync. That check validates side and program, requires
 * the program to exist and the side to support FAPI, then looks for NoiseReductionServiceId among
 * the side's FAPI contracts. Writes to both sides run concurrently and succeed only if every side
 * does.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Extensions;

internal class NoiseReductionExtension : INoiseReductionExtension
{
    private readonly IHearingSystemInternal _hearingSystem;
    private readonly IFapiCommandProtocol _fapiCommandProtocol;

    /// <summary>
    /// The service id for noise reduction
    /// </summary>
    private const int NoiseReductionServiceId = 21;

    internal NoiseReductionExtension(IHearingSystemInternal hearingSystem, IFapiCommandProtocol fapiCommandProtocol)
    {
        _hearingSystem = hearingSystem;
        _fapiCommandProtocol = fapiCommandProtocol;
    }

    /// <inheritdoc />
    public async Task<SpeechNoiseManagementBroadbandStrength> GetSpeechNoiseManagementBroadbandStrengthAsync(
        ProgramId programId, Side side, CancellationToken cancellationToken)
    {
        // An unsupported read throws, whereas an unsupported write returns false.
        if (!await IsSupportedAsync(programId, side, cancellationToken))
        {
            throw new OperationNotSupportedException(
                "SpeechNoiseManagementBroadbandStrength cannot be read for that device.");
        }

        return await _fapiCommandProtocol.GetSpeechNoiseManagementBroadbandStrength(programId, side,
            _hearingSystem, cancellationToken);
    }

    /// <inheritdoc />
    public async ValueTask<bool> IsSupportedAsync(ProgramId programId, Side side,
        CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        programId.ThrowIfUnknown();

        // A program the side does not have is an error rather than an unsupported case, so this
        // throws before any protocol check.
        if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken))
        {
            throw new ValueIsInvalidException($"No information about program {programId} are available");
        }

        if (!_hearingSystem.Protocols.SupportsFapiProtocol(side))
        {
            Log.Message("Does not have NoiseReduction Service - does not support FAPI.", _hearingSystem.ToString(side));
            return false;
        }

        // A null contract list means discovery failed and throws. An empty list reaches the next
        // check and returns false, because All is true on an empty sequence.
        var contracts = (await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken))?.ToArray();

        if (contracts is null)
        {
            throw new OperationFailedException("Fapi Services cannot be discovered.");
        }

        if (contracts.All(c => c.Id != NoiseReductionServiceId))
        {
            Log.Message("Does not have NoiseReduction Service.", _hearingSystem.ToString(side));
            return false;
        }

        Log.Message("Does have NoiseReduction Service.", _hearingSystem.ToString(side));

        return true;
    }

    public async Task<bool> WriteSpeechNoiseManagementBroadbandStrengthAsync(ProgramId programId,
        SpeechNoiseManagementBroadbandStrength broadbandStrength,
        ReceiverSide receiverSide, CancellationToken cancellationToken)
    {
        // An unrecognized ReceiverSide throws InvalidSideException instead of writing anything.
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await WriteAsync(programId,
                    broadbandStrength, Side.Left,
                    cancellationToken);
            case ReceiverSide.Right:
                return await WriteAsync(programId,
                    broadbandStrength, Side.Right,
                    cancellationToken);
            case ReceiverSide.Both:
                // Each side is written concurrently. If either side throws, for example because
                // the program is missing there, WhenAll rethrows and no bool is returned.
                var tasks = _hearingSystem.Sides.Select(side => WriteAsync(programId,
                    broadbandStrength, side, cancellationToken)
                ).ToList();

                await Task.WhenAll(tasks);

                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    private async Task<bool> WriteAsync(ProgramId programId,
        SpeechNoiseManagementBroadbandStrength broadbandStrength,
        Side side, CancellationToken cancellationToken)
    {
        // The && short-circuits, so the FAPI set command is sent only after the support check
        // returns true, and an unsupported side yields false without a write.
        return await IsSupportedAsync(programId, side, cancellationToken) &&
               await _fapiCommandProtocol.SetSpeechNoiseManagementBroadbandStrength(programId,
                   broadbandStrength, side, _hearingSystem, cancellationToken);
    }
}
