/*
 * Answers whether the phone is still bonded with the paired aids. It collects one Bluetooth id per
 * side from the current hearing system and hands them to a platform-specific check. Both guard
 * conditions are tested in this shared code, so a platform subclass only runs when a system exists
 * and Bluetooth is on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.Contracts;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.BluetoothLE
{
    /// <summary>
    /// Checks that the phone is still bonded with each aid of the paired hearing system; the
    /// platform answers for the aids' ids. Unknown without a paired system or with Bluetooth off.
    /// </summary>
    public abstract class BondingStateProviderBase : IBondingStateProvider
    {
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private readonly IBluetoothAdapterService _bluetoothAdapterService;

        protected BondingStateProviderBase(IApplicationLifecycle applicationLifecycle, IHearingSystemProvider hearingSystemProvider,
            IFoundationConfigurationManager foundationConfigurationManager, IBluetoothAdapterService bluetoothAdapterService)
        {
            _hearingSystemProvider = hearingSystemProvider;
            _bluetoothAdapterService = bluetoothAdapterService;
        }

        public async Task<BondState> GetBondStateAsync(CancellationToken cancellationToken)
        {
            var hearingSystem = _hearingSystemProvider.BleHearingSystem;
            // The null check comes first, so Bluetooth is only queried when a system exists;
            // either failure returns Unknown without asking the platform.
            if (hearingSystem == null || !await _bluetoothAdapterService.IsBluetoothEnabled())
            {
                return BondState.Unknown;
            }

            // One entry per side: a two-sided system yields two ids and a one-sided system yields
            // one; a repeated side would make ToDictionary throw.
            var guids = hearingSystem.Sides.ToDictionary(side => side, side => hearingSystem.DiscoveryInformation().GetGuid(side));
            return await GetBondStateNative(guids, cancellationToken);
        }

        protected abstract Task<BondState> GetBondStateNative(IDictionary<Side, Guid> guids, CancellationToken cancellationToken);
    }
}
