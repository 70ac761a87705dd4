/*
 * Caches the bonded accessories of each hearing device side and raises BondedAccessoriesChanged
 * whenever a non-null value is stored. GetBondedAccessoriesAsync returns the cached value when one
 * exists. Otherwise, on active program info version 3 or later, it initializes the active program
 * info and decodes its contents; on older versions it reads the whole bonding table and converts
 * it. Later, active program info notifications replace the cache only when the TV box count or the
 * phone clip availability differs. A disconnect resets that side to null, so the next request
 * reads from the device again.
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
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Communication.BondingTable
{
    internal class BondingTableExtension : IBondingTableExtension
    {
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IBondingTableConverter _bondingTableConverter;
        private readonly IBondingTableProtocol _bondingTableProtocol;
        private readonly IHearingSystemInternal _hearingSystem;
        /// <summary>
        /// Per-side caches; null means not yet read or cleared by a disconnect, which makes
        /// GetBondedAccessoriesAsync go to the device again.
        /// </summary>
        private BondedAccessories _leftBondedAccessories;
        private BondedAccessories _rightBondedAccessories;

        internal BondingTableExtension(IHearingSystemInternal hearingSystem,
            IActiveProgramInfoProtocol activeProgramInfoProtocol, IBondingTableConverter bondingTableConverter,
            IBondingTableProtocol bondingTableProtocol)
        {
            _hearingSystem = hearingSystem;
            _activeProgramInfoProtocol = activeProgramInfoProtocol;
            _bondingTableConverter = bondingTableConverter;
            _bondingTableProtocol = bondingTableProtocol;

            // Subscribed once for the instance's lifetime: program info notifications keep the
            // cache current, disconnect events invalidate it.
            _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
        }

        public event EventHandler<BondedAccessoriesChangedArgs> BondedAccessoriesChanged;

        public async ValueTask<BondedAccessories> GetBondedAccessoriesAsync(Side side,
            CancellationToken cancellationToken)
        {
            // Checked first because GetBondedAccessories treats every side other than Left as
            // Right.
            side.ThrowIfUnknown();

            // cached
            if (GetBondedAccessories(side) != null)
            {
                return GetBondedAccessories(side);
            }

            BondedAccessories bondedAccessories;

            // bonded accessory info could be subscribed instead of read out
            if ((await _hearingSystem.Protocols.GetActiveProgramInfoVersion(side)).Major >= 3)
            {
                bondedAccessories = await InitializeAsync(cancellationToken, side);
            }
            else
            {
                var bondingTable =
                    await _bondingTableProtocol.ReadBondingTableAsync(side, _hearingSystem, cancellationToken);
                bondedAccessories = _bondingTableConverter.ToBondedAccessories(bondingTable);
            }

            // Storing the result also logs it and raises BondedAccessoriesChanged, including on
            // the first read.
            SetBondedAccessories(side, bondedAccessories);
            return bondedAccessories;
        }

        internal BondedAccessories GetBondedAccessories(Side side)
        {
            return side == Side.Left ? _leftBondedAccessories : _rightBondedAccessories;
        }

        internal void SetBondedAccessories(Side side, BondedAccessories value)
        {
            // Sides other than Left and Right store nothing, yet a non-null value is still logged
            // and announced below.
            switch (side)
            {
                case Side.Left:
                    _leftBondedAccessories = value;
                    break;
                case Side.Right:
                    _rightBondedAccessories = value;
                    break;
            }

            // A null value only clears the cache; no log entry and no event follow, so disconnects
            // are not reported to subscribers.
            if (value == null)
            {
                return;
            }

            Log.Message($"Bonded accessories is set to {value}.", _hearingSystem.ToString(side));

            BondedAccessoriesChanged?.InvokeAsyncSafe(this, new BondedAccessoriesChangedArgs(value, side));
        }

        private async Task<BondedAccessories> InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            // InitializeAsync must succeed before GetActiveProgramInfo is read; a false result
            // becomes InitializationFailedException for the caller.
            if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
            {
                throw new InitializationFailedException();
            }

            var contents = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
            return _activeProgramInfoProtocol.ToBondedAccessories(contents.Id, contents.Data);
        }

        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            try
            {
                var bondedAccessories = GetBondedAccessories(side);
                // Only the TV box count and phone clip availability decide whether the
                // notification counts as a change; other differences leave the cached object in
                // place.
                var newBondedAccessories = _activeProgramInfoProtocol.ToBondedAccessories(args.Id, args.Data);
                // initial notification or changed
                if (bondedAccessories == null ||
                    bondedAccessories.NumberOfTvBoxes != newBondedAccessories.NumberOfTvBoxes ||
                    bondedAccessories.PhoneClipAvailable != newBondedAccessories.PhoneClipAvailable)
                {
                    Log.Message(
                        $"Bonded accessories changed from {bondedAccessories?.ToString() ?? "null"} to {newBondedAccessories}.",
                        _hearingSystem.ToString(side));
                    SetBondedAccessories(side, newBondedAccessories);
                }
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException) { }
            catch (Exception ex)
            {
                // ActiveProgramInfoVersionDoesNotSupportException is ignored silently above; any
                // other failure is logged rather than rethrown, so it does not escape the event
                // handler into the code raising the notification.
                Log.Exception(ex, null, default(LogChannels), $"{_hearingSystem.ToString(side)}");
            }
        }

        private void OnConnectionStateChanged(Side side, ConnectionStatus state)
        {
            // Only Disconnected clears the side; every other status keeps the cache.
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
