/*
 * Keeps the last known bonded accessories for the left and right instrument and returns them,
 * reading from the device when nothing usable is cached. When the active program info version has
 * a major of 3 up to 8, the value comes from the active program info characteristic. Otherwise it
 * comes from the bonding table through the converter. Active program info change events refresh
 * the cache, and disconnects clear it. Every non-null store logs and raises
 * BondedAccessoriesChanged.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Communication.BondingTable
{
    internal class BondedAccessoriesExtension : IBondedAccessoriesExtension
    {
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IBondingTableConverter _bondingTableConverter;
        private readonly IHearingSystemInternal _hearingSystem;
        /// <summary>
        /// Per-side cache. Null means the side has not been read yet or was cleared by a
        /// disconnect.
        /// </summary>
        private BondedAccessories _leftBondedAccessories;
        private BondedAccessories _rightBondedAccessories;

        internal BondedAccessoriesExtension(IHearingSystemInternal hearingSystem,
            IActiveProgramInfoProtocol activeProgramInfoProtocol,
            IBondingTableConverter bondingTableConverter)
        {
            _hearingSystem = hearingSystem;
            _activeProgramInfoProtocol = activeProgramInfoProtocol;
            _bondingTableConverter = bondingTableConverter;
            // Both handlers are attached when the object is constructed, so cache updates and
            // clears can arrive before any GetBondedAccessoriesAsync call.
            _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
        }

        public event EventHandler<BondedAccessoriesChangedArgs> BondedAccessoriesChanged;

        public async ValueTask<BondedAccessories> GetBondedAccessoriesAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            Throw.NotConnected(_hearingSystem.GetDevice(side));

            var activeProgramInfoMajorVersion = await _hearingSystem.Protocols.GetActiveProgramInfoVersion(side);

            // Majors 3 through 8 count as supported. A 3.x or 8.x device uses the cache and active
            // program info, while a 2.x or 9.x device always goes back to the bonding table.
            var isActiveProgramInfoSupported = activeProgramInfoMajorVersion.Major >= 3 && activeProgramInfoMajorVersion.Major < 9;

            // The cache only short-cuts the supported path. On the bonding-table path every call
            // reads the table again and stores the result.
            if (GetBondedAccessories(side) is not null && isActiveProgramInfoSupported)
            {
                return GetBondedAccessories(side);
            }

            var bondedAccessories = isActiveProgramInfoSupported
                ? await InitializeAsync(side, cancellationToken)
                : _bondingTableConverter.ToBondedAccessories(await _hearingSystem.BondingTable.ReadBondingTableAsync(side, cancellationToken));

            // Storing a non-null result raises BondedAccessoriesChanged even when it equals the
            // value that was cached before.
            SetBondedAccessories(side, bondedAccessories);
            return bondedAccessories;
        }

        internal BondedAccessories GetBondedAccessories(Side side)
        {
            return side == Side.Left
                ? _leftBondedAccessories
                : _rightBondedAccessories;
        }

        internal void SetBondedAccessories(Side side, BondedAccessories value)
        {
            switch (side)
            {
                case Side.Left:
                    _leftBondedAccessories = value;
                    break;

                case Side.Right:
                    _rightBondedAccessories = value;
                    break;
            }

            // Clearing to null after a disconnect is silent, with no log line and no event.
            if (value is null)
            {
                return;
            }

            Log.Message($"Bonded accessories is set to {value}.", _hearingSystem.ToString(side));
            BondedAccessoriesChanged?.InvokeAsyncSafe(this, new BondedAccessoriesChangedArgs(value, side));
        }

        private async Task<BondedAccessories> InitializeAsync(Side side, CancellationToken cancellationToken)
        {
            // Passes itself to the active program info initialization. A false result becomes
            // InitializationFailedException, and nothing is cached for the side.
            if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
            {
                throw new InitializationFailedException();
            }

            var args = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
            // Uses the same conversion as the change handler, fed with the id and data read back
            // from ActiveProgramInfo for this side.
            return _activeProgramInfoProtocol.ToBondedAccessories(args.Id, args.Data);
        }

        private void OnActiveProgramInfoChanged(object sender, Models.CharacteristicEventArgs args)
        {
            var side = args.Side;
            try
            {
                var currentBondedAccessories = GetBondedAccessories(side);
                var newBondedAccessories = _activeProgramInfoProtocol.ToBondedAccessories(args.Id, args.Data);

                // Only the TV box count and the phone clip flag decide relevance. For example,
                // cached 1 TV box and new 2 stores the new value and raises the event, while a
                // change in any other field is dropped and the old object stays cached.
                var isRelevantChange = currentBondedAccessories is null ||
                                       currentBondedAccessories.NumberOfTvBoxes != newBondedAccessories.NumberOfTvBoxes ||
                                       currentBondedAccessories.PhoneClipAvailable != newBondedAccessories.PhoneClipAvailable;
                if (isRelevantChange)
                {
                    Log.Message($"Bonded accessories changed from {(currentBondedAccessories is not null ? currentBondedAccessories.ToString() : "null")} to {newBondedAccessories}.", _hearingSystem.ToString(side));
                    SetBondedAccessories(side, newBondedAccessories);
                }
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
                // Versions the protocol does not support are ignored without logging. Any other
                // exception is logged and swallowed so that it never escapes the event handler.
                return;
            }
            catch (Exception e)
            {
                Log.Exception(e, null, default, _hearingSystem.ToString(side));
            }
        }

        private void OnConnectionStateChanged(Side side, ConnectionStatus state)
        {
            // Only Disconnected clears the side's cache, and every other status leaves it
            // unchanged.
            if (state != ConnectionStatus.Disconnected)
            {
                return;
            }

            SetBondedAccessories(side, null);
        }

        private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
        {
            OnConnectionStateChanged(e.Side, e.ConnectionStatus);
        }
    }
}
