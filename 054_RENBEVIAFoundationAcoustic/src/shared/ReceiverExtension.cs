/*
 * Mutes and unmutes receivers by writing a single tone byte through the IHearingSystemInternal
 * that the constructor receives. MuteAsync and UnmuteAsync take the same path. A left or right
 * request writes to that side only. A request for all sides either writes once to the master side
 * or writes to every side at the same time.
 */
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.shared;

internal class ReceiverExtension : IReceiverExtension
{
    private readonly IHearingSystemInternal _hearingSystem;

    public ReceiverExtension(IHearingSystemInternal hearingSystem)
    {
        _hearingSystem = hearingSystem;
    }

    public async Task<bool> MuteAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await Mute(Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await Mute(Side.Right, cancellationToken);
            case ReceiverSide.All:
                // When Utilities.HasSameAddresses reports true, only MasterSide is written and its
                // result alone is returned.
                if (await Utilities.HasSameAddresses(_hearingSystem, cancellationToken))
                {
                    return await Mute(_hearingSystem.MasterSide, cancellationToken);
                }

                // ToList starts every write at once. If Sides is empty, WhenAll completes at once
                // and All returns true.
                var tasks = _hearingSystem.Sides.Select(side => Mute(side, cancellationToken)).ToList();

                await Task.WhenAll(tasks);

                // All reports success only if every side succeeded. Results are read after
                // WhenAll, so none block.
                return tasks.All(x => x.Result);
            default:
                // Any ReceiverSide other than Left, Right or All throws InvalidSideException
                // instead of returning false.
                throw new InvalidSideException(receiverSide);
        }
    }


    public async Task<bool> UnmuteAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await Unmute(Side.Left, cancellationToken);
            case ReceiverSide.Right:
                return await Unmute(Side.Right, cancellationToken);
            case ReceiverSide.All:
                if (await Utilities.HasSameAddresses(_hearingSystem, cancellationToken))
                {
                    return await Unmute(_hearingSystem.MasterSide, cancellationToken);
                }

                var tasks = _hearingSystem.Sides.Select(side => Unmute(side, cancellationToken)).ToList();

                await Task.WhenAll(tasks);

                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    private async Task<bool> Mute(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        // 90 is 0x5a, the same value as Receiver.Mute. ThrowIfUnknown runs first, so an unknown
        // side throws before any tone is written.
        return await _hearingSystem.WriteToneAsync(side, 90, cancellationToken);
    }

    private async Task<bool> Unmute(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        // 91 is 0x5b, the same value as Receiver.NotMute.
        return await _hearingSystem.WriteToneAsync(side, 91, cancellationToken);
    }
}
