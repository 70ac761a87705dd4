/*
 * Turns flight mode on or off by sending one of two fixed tone bytes through the hearing system's
 * WriteToneAsync: 0x67 to enable, 0x68 to disable. Each public method picks the sides from
 * ReceiverSide and calls a private per-side helper that logs and then writes the tone.
 */
using System.Linq;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Extensions;

internal class FlightModeExtension : IFlightModeExtension
{
    private readonly IHearingSystemInternal _hearingSystem;


    public FlightModeExtension(IHearingSystemInternal hearingSystem)
    {
        _hearingSystem = hearingSystem;
    }

    public async Task<bool> DisableAsync(CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.AllReceivers)
    {
        switch(receiverSide)
        {
            case ReceiverSide.Master:
                return await DisableFlightModeAsync(Side.Master, cancellationToken);
            case ReceiverSide.Slave:
                return await DisableFlightModeAsync(Side.Slave, cancellationToken);
            // When HasSameAddresses is true, only MasterSide is written; otherwise every side is
            // written at the same time, and the result is true only when all writes return true.
            case ReceiverSide.AllReceivers:

                if(await _hearingSystem.HasSameAddresses(cancellationToken))
                {
                    return await DisableFlightModeAsync(_hearingSystem.MasterSide, cancellationToken);
                }
                var tasks = _hearingSystem.Sides.Select(side => DisableFlightModeAsync(side, cancellationToken)).ToArray();

                await Task.WhenAll(tasks);
                
                return tasks.All(x=> x.Result);
            // Unlike the EasyFit extension, a ReceiverSide value outside the three listed cases
            // throws InvalidSideException instead of being treated as all receivers.
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    public async Task<bool> EnableAsync(CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.AllReceivers)
    {
        switch(receiverSide)
        {
            case ReceiverSide.Master:
                return await EnableFlightModeAsync(Side.Master, cancellationToken);
            case ReceiverSide.Slave:
                return await EnableFlightModeAsync(Side.Slave, cancellationToken);
            // Routes exactly like DisableAsync; only the per-side helper differs.
            case ReceiverSide.AllReceivers:

                if(await _hearingSystem.HasSameAddresses(cancellationToken))
                {
                    return await EnableFlightModeAsync(_hearingSystem.MasterSide, cancellationToken);
                }
                var tasks = _hearingSystem.Sides.Select(side => EnableFlightModeAsync(side, cancellationToken)).ToArray();

                await Task.WhenAll(tasks);
                
                return tasks.All(x=> x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    /// <summary>
    /// Not async: it logs and then returns the WriteToneAsync task to the caller directly.
    /// </summary>
    private Task<bool> DisableFlightModeAsync(Side side, CancellationToken cancellationToken)
    {
        Log.Message("Disable Flight Mode.", _hearingSystem.ToString(side));

        const byte tone = 0x68;

        return _hearingSystem.WriteToneAsync(side, tone, cancellationToken);
    }

    private Task<bool> EnableFlightModeAsync(Side side, CancellationToken cancellationToken)
    {
        Log.Message("Enable Flight Mode.", _hearingSystem.ToString(side));

        const byte tone = 0x67;

        return _hearingSystem.WriteToneAsync(side, tone, cancellationToken);
    }
}
