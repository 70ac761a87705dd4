/*
 * Switches a hearing system's receivers into flight mode by turning off their RF chip, per side or
 * on both sides at once. EnableAsync maps the requested receiver side onto one or more sides and
 * calls EnableFlightModeAsync for each. That method first asks IsSupportedAsync, then picks the
 * protocol the side speaks. Sides that speak the advanced control protocol always count as
 * supported. For the rest, support depends on FAPI being available and on the version of the
 * wireless service contract the device reports.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{ 
    internal class FlightModeExtension : IFlightModeExtension
    {
        #region Fields

        /// <summary>
        /// Contract id matched against the FAPI contracts in IsSupportedAsync.
        /// </summary>
        private const int WirelessServiceId = 38;

        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IHearingSystemInternal _hearingSystem;

        #endregion

        #region Constructors

        public FlightModeExtension(
            IHearingSystemInternal hearingSystem, 
            IFapiCommandProtocol fapiCommandProtocol, 
            IAdvancedCommandProtocol advancedCommandProtocol)
        {
            _hearingSystem = hearingSystem;
            _fapiCommandProtocol = fapiCommandProtocol;
            _advancedCommandProtocol = advancedCommandProtocol;
        }
        #endregion

        /// <summary>
        /// Returns whether the RF chip was disabled; any side that is not supported makes the call
        /// throw rather than return false.
        /// </summary>
        public async Task<bool> EnableAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await EnableFlightModeAsync(Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await EnableFlightModeAsync(Side.Right, cancellationToken);
                case ReceiverSide.Binaural:
                     // Binaural starts every side concurrently, so one side's request does not
                     // wait for the other's.
                     var tasks = _hearingSystem.Sides
                         .Select(side => EnableFlightModeAsync(side, cancellationToken).AsTask())
                         .ToList();
                     // WhenAll rethrows if any side fails, so Result below is only read once every
                     // task has completed successfully.
                     await Task.WhenAll(tasks);
                     // True only if every side reported success; with an empty Sides collection
                     // All yields true.
                     return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        public async ValueTask<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // The advanced control protocol is checked first and needs no contract lookup.
            if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
            {
                return true;
            }

            if (!_hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                Logger.Log.Message(
                    "Does not support Flight Mode as it does not support FAPI.", _hearingSystem.ToString(side));
                return false;
            }

            // The contracts are materialized once so the three Any checks below do not query them
            // again.
            var contracts = (await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken))?.ToArray();

            if (contracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            // Any major version above 5 qualifies whatever the minor version, so 6.0 passes here.
            if (contracts.Any(c => c.Id == WirelessServiceId && c.Version.Major > 5))
            {
                Logger.Log.Message(
                    "Supports Flight Mode. Wireless Major Version is higher than 5.", "");
                return true;
            }

            // Within major version 5 the minor must be at least 2: 5.2 passes, but 5.1 fails this
            // check and every later one.
            if (contracts.Any(c =>
                c.Id == WirelessServiceId && c.Version.Major == 5 && c.Version.Minor >= 2))
            {
                Logger.Log.Message(
                    "Supports Flight Mode. Wireless Version is higher or equal than 5.2.", "");
                return true;
            }

            // Major version 2 is accepted from minor 8 up, so 2.9 passes while 3.0 and 4.x fall
            // through to false.
            if (contracts.Any(c =>
                c.Id == WirelessServiceId && c.Version.Major == 2 && c.Version.Minor >= 8))
            {
                Logger.Log.Message(
                    "Supports Flight Mode. D11 Wireless Version is higher or equal than 2.8.", "");
                return true;
            }

            Logger.Log.Message(
                $"Flight Mode is not supported as it supports neither Wireless Service version 5.2 or higher nor D11 Wireless Service Version 2.8 or higher.",
                _hearingSystem.ToString(side));
            return false;
        }

        /// <summary>
        /// Support is checked before anything is sent, so an unsupported side throws instead of
        /// returning false.
        /// </summary>
        private async ValueTask<bool> EnableFlightModeAsync(Side side, CancellationToken cancellationToken)
        {
            if (!await IsSupportedAsync(side, cancellationToken))
            {
                throw new OperationNotSupportedException("Feature not supported for that device.");
            }

            // The advanced protocol is asked for again here to choose the command path, matching
            // the order used in IsSupportedAsync.
            if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
            {
                return await _advancedCommandProtocol.DisableRfChipAsync(_hearingSystem, side, cancellationToken);
            }

            return await _fapiCommandProtocol.DisableRfChipAsync(_hearingSystem, side, cancellationToken);
        }
    }
}
