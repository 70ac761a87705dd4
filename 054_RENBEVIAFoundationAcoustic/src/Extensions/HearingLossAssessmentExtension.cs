/*
 * Sends five kinds of commands to the hearing system, each as a single tone byte written through
 * WriteToneAsync. Each public method turns a ReceiverSide into one or more concrete Sides. A
 * private helper per command then checks the Side and writes its byte. For Both, the hearing
 * system is first asked whether the sides share addresses: if they do, only the master side is
 * written; otherwise every side is written concurrently and the results are combined with a
 * logical AND. No state is kept beyond the injected hearing system, so the methods need no
 * particular call order here.
 */
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.Abstractions.Models;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Acoustic.shared;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Extensions;

/// <inheritdoc cref="IHearingLossAssessmentExtension" />
internal class HearingLossAssessmentExtension : IHearingLossAssessmentExtension
{
    /// <summary>
    /// Every command goes through this instance: it answers the address check, supplies MasterSide
    /// and Sides, and performs the actual tone write.
    /// </summary>
    private readonly IHearingSystemInternal _hearingSystem;

    public HearingLossAssessmentExtension(IHearingSystemInternal hearingSystem)
    {
        _hearingSystem = hearingSystem;
    }

    /// <inheritdoc cref="IHearingLossAssessmentExtension.EnterAsync" />
    public async Task<bool> EnterAsync(ReceiverSide receiverSide, CancellationToken cancellationToken)
    {
        // Left and Right map straight to one Side. Any ReceiverSide value other than the three
        // listed reaches the default branch and throws InvalidSideException.
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await Enter(Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await Enter(Side.Right, cancellationToken);
            case ReceiverSide.Both:
                // When the sides report the same addresses, one write to the master side stands
                // for both, so the command is not sent twice.
                if (await _hearingSystem.HasSameAddresses(cancellationToken))
                {
                    return await Enter(_hearingSystem.MasterSide, cancellationToken);
                }

                // ToList starts each write once and keeps the tasks. With a lazy Select, the later
                // All would enumerate again and send the commands a second time.
                var tasks = _hearingSystem.Sides.Select(side => Enter(side, cancellationToken)).ToList();

                // After WhenAll every task has finished, so reading Result cannot block. If any
                // write throws, WhenAll rethrows and the combined result below is never computed.
                await Task.WhenAll(tasks);

                // Both succeeds only if every side reports true; for example, Left true and Right
                // false gives false.
                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    /// <inheritdoc cref="IHearingLossAssessmentExtension.ExitAsync" />
    public async Task<bool> ExitAsync(ReceiverSide receiverSide, CancellationToken cancellationToken)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await Exit(Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await Exit(Side.Right, cancellationToken);
            case ReceiverSide.Both:
                if (await _hearingSystem.HasSameAddresses(cancellationToken))
                {
                    return await Exit(_hearingSystem.MasterSide, cancellationToken);
                }

                var tasks = _hearingSystem.Sides.Select(side => Exit(side, cancellationToken)).ToList();

                await Task.WhenAll(tasks);

                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    /// <inheritdoc cref="IHearingLossAssessmentExtension.SetFrequencyAsync" />
    public async Task<bool> SetFrequencyAsync(HlaaFrequency hlaaFrequency, CancellationToken cancellationToken,
                                              ReceiverSide receiverSide = ReceiverSide.Both)
    {
        // receiverSide defaults to Both, so callers that omit it go through the address check and
        // may write to both sides.
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await SetFrequency(hlaaFrequency, Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await SetFrequency(hlaaFrequency, Side.Right, cancellationToken);
            case ReceiverSide.Both:
                if (await _hearingSystem.HasSameAddresses(cancellationToken))
                {
                    return await SetFrequency(hlaaFrequency, _hearingSystem.MasterSide, cancellationToken);
                }

                var tasks = _hearingSystem.Sides.Select(side => SetFrequency(hlaaFrequency, side, cancellationToken)).ToList();

                await Task.WhenAll(tasks);

                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    /// <inheritdoc cref="IHearingLossAssessmentExtension.PlaySequenceAsync" />
    public async Task<bool> PlaySequenceAsync(HlaaSequence hlaaSequence, CancellationToken cancellationToken,
                                              ReceiverSide receiverSide = ReceiverSide.Both)
    {
        // The sequence value is forwarded unchanged to every chosen side, so both sides receive
        // the same byte.
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await PlaySequence(hlaaSequence, Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await PlaySequence(hlaaSequence, Side.Right, cancellationToken);
            case ReceiverSide.Both:
                if (await _hearingSystem.HasSameAddresses(cancellationToken))
                {
                    return await PlaySequence(hlaaSequence, _hearingSystem.MasterSide, cancellationToken);
                }

                var tasks = _hearingSystem.Sides.Select(side => PlaySequence(hlaaSequence, side, cancellationToken)).ToList();

                await Task.WhenAll(tasks);

                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    /// <inheritdoc cref="IHearingLossAssessmentExtension.KeepAliveAsync" />
    public async Task<bool> KeepAliveAsync(CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Both)
    {
        // Keep-alive has no payload, so under Both each side gets the identical fixed write.
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await KeepAlive(Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await KeepAlive(Side.Right, cancellationToken);
            case ReceiverSide.Both:
                if (await _hearingSystem.HasSameAddresses(cancellationToken))
                {
                    return await KeepAlive(_hearingSystem.MasterSide, cancellationToken);
                }

                var tasks = _hearingSystem.Sides.Select(side => KeepAlive(side, cancellationToken)).ToList();

                await Task.WhenAll(tasks);

                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    /// <summary>
    /// Every command in this class goes through WriteToneAsync to the side chosen here, without
    /// the sniff-suspend tone.
    /// </summary>
    private async Task<bool> SetFrequency(HlaaFrequency hlaaFrequency, Side side, CancellationToken cancellationToken)
    {
        // ThrowIfUnknown also covers MasterSide and the entries of Sides, which come from the
        // hearing system rather than from the switch above.
        side.ThrowIfUnknown();

        // The fourth WriteToneAsync argument is left out here, so its declared default applies;
        // the other four helpers pass false explicitly.
        return await _hearingSystem.WriteToneAsync(side: side, hlaaFrequency.ToByte(), cancellationToken: cancellationToken);
    }

    private async Task<bool> PlaySequence(HlaaSequence hlaaSequence, Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        // ToByte converts the sequence enum to the byte that is written.
        return await _hearingSystem.WriteToneAsync(side, hlaaSequence.ToByte(), cancellationToken, false);
    }

    private async Task<bool> KeepAlive(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        return await _hearingSystem.WriteToneAsync(side, 238, cancellationToken, false);
    }

    private async Task<bool> Enter(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        // Enter and Exit differ only in the fixed byte written, 72 versus 73. This class tracks no
        // mode state, so it does not check whether Exit follows an Enter.
        return await _hearingSystem.WriteToneAsync(side, 72, cancellationToken, false);
    }

    private async Task<bool> Exit(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        return await _hearingSystem.WriteToneAsync(side, 73, cancellationToken, false);
    }
}
