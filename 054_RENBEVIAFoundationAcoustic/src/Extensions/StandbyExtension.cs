/*
 * Turns standby on or off on the hearing instruments by writing one of two fixed tone codes
 * through the shared hearing system. The public methods turn a ReceiverSide into the sides to
 * address, and the private helpers log and send the tone for one side. When both sides are
 * requested and the instruments share an address, one write to the master side covers both.
 * Otherwise each side is written concurrently.
 */
namespace RENBEVIA.Foundation.Acoustic.Extensions;

using System.Linq;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal class StandbyExtension(IHearingSystemInternal hearingSystem) : IStandbyExtension
{
    /// <summary>
    /// Tone codes sent to the device: 80 starts standby and 81 ends it.
    /// </summary>
    private const byte EnableStandbyTone = 80;
    private const byte DisableStandbyTone = 81;

    private readonly IHearingSystemInternal _hearingSystem = hearingSystem;

    /// <summary>
    /// For Both with distinct addresses, this returns true only if every side's write succeeded. An
    /// empty side list yields true, because All over no elements is true. Values other than Left,
    /// Right and Both throw InvalidSideException.
    /// </summary>
    public async Task<bool> DisableAsync(
        CancellationToken cancellationToken,
        ReceiverSide receiverSide) =>
        receiverSide switch
        {
            ReceiverSide.Left => await DisableStandbyAsync(Side.Left, cancellationToken),
            ReceiverSide.Right => await DisableStandbyAsync(Side.Right, cancellationToken),
            ReceiverSide.Both =>
                await _hearingSystem.HasSameAddresses(cancellationToken) == true ?
                    await DisableStandbyAsync(_hearingSystem.MasterSide, cancellationToken) :
                    (await Task.WhenAll([.. _hearingSystem.Sides.Select(side => DisableStandbyAsync(side, cancellationToken))])).All(x => x),
            _ => throw new InvalidSideException(receiverSide)
        };

    public async Task<bool> EnableAsync(
        CancellationToken cancellationToken,
        ReceiverSide receiverSide) =>
        receiverSide switch
        {
            ReceiverSide.Left => await EnableStandbyAsync(Side.Left, cancellationToken),
            ReceiverSide.Right => await EnableStandbyAsync(Side.Right, cancellationToken),
            ReceiverSide.Both =>
                await _hearingSystem.HasSameAddresses(cancellationToken) == true ?
                    await EnableStandbyAsync(_hearingSystem.MasterSide, cancellationToken) :
                    (await Task.WhenAll([.. _hearingSystem.Sides.Select(side => EnableStandbyAsync(side, cancellationToken))])).All(x => x),
            _ => throw new InvalidSideException(receiverSide)
        };

    private async Task<bool> DisableStandbyAsync(Side side, CancellationToken cancellationToken)
    {
        Log.Message("Disabling Standby.", _hearingSystem.ToString(side), LogChannels.SdkAcoustics);
        // Unlike the enable path, this write passes true as the final WriteToneAsync argument.
        return await _hearingSystem.WriteToneAsync(side, DisableStandbyTone, cancellationToken, true);
    }

    private async Task<bool> EnableStandbyAsync(Side side, CancellationToken cancellationToken)
    {
        Log.Message("Enabling Standby.", _hearingSystem.ToString(side), LogChannels.SdkAcoustics);
        return await _hearingSystem.WriteToneAsync(side, EnableStandbyTone, cancellationToken, false);
    }
}
