/*
 * Puts hearing aids into standby, one side or both. EnableAsync turns the requested receiver side
 * into one or more sides and runs the per-side routine for each. That routine tries the advanced
 * control protocol first and falls back to the FAPI protocol. For both sides the calls run at
 * once, and the result is true only if every side succeeds.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class StandbyExtension : IStandbyExtension
    {
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IHearingSystemInternal _hearingSystem;

        public StandbyExtension(IHearingSystemInternal hearingSystem, IAdvancedCommandProtocol advancedCommandProtocol,
            IFapiCommandProtocol fapiCommandProtocol)
        {
            _advancedCommandProtocol = advancedCommandProtocol;
            _fapiCommandProtocol = fapiCommandProtocol;
            _hearingSystem = hearingSystem;
        }

        public async Task<bool> EnableAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await EnableStandbyAsync(Side.Left, cancellationToken);

                case ReceiverSide.Right:
                    return await EnableStandbyAsync(Side.Right, cancellationToken);

                case ReceiverSide.Both:
                    // Both uses the hearing system's Sides collection rather than fixed Left and
                    // Right; if that collection is empty, All returns true.
                    var tasks = _hearingSystem.Sides.Select(side => EnableStandbyAsync(side, cancellationToken)).ToArray();
                    await Task.WhenAll(tasks);
                    // Result is read only after WhenAll has finished, so it does not block; an
                    // exception from any side's task surfaces from WhenAll first.
                    return tasks.All(x => x.Result);

                default:
                    // Any ReceiverSide value other than the three handled ones throws.
                    throw new InvalidSideException(receiverSide);
            }
        }

        private async Task<bool> EnableStandbyAsync(Side side, CancellationToken cancellationToken)
        {
            try
            {
                Log.Message("Go to Standby.", _hearingSystem.ToString(side));

                // The advanced check is awaited on each request; unless it yields true, FAPI
                // support is checked next.
                if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken) == true)
                {
                    var result = await _advancedCommandProtocol.GoToStandbyAsync(_hearingSystem, side, cancellationToken);
                    Log.Message($"Standby: {result}.", _hearingSystem.ToString(side));
                    return result;
                }

                if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
                {
                    var result = await _fapiCommandProtocol.EnableStandbyAsync(_hearingSystem, side, cancellationToken);
                    Log.Message($"Standby: {result}.", _hearingSystem.ToString(side));
                    return result;
                }
            }
            catch (HearingAidNotConnectedException)
            {
                // A dropped connection counts as success here, while any other exception reaches
                // the caller.
                Log.Message("Standby seems to be synchronized between both HIs. So this one might already have lost the connection.", _hearingSystem.ToString(side));
                return true;
            }

            // Reached only when neither protocol is supported on this side.
            throw new OperationNotSupportedException("No protocol available that supports this operation.");
        }
    }
}
