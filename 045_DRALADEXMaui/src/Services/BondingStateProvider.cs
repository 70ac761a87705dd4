/*
 * Decides whether the hearing system counts as bonded on Android by asking the discovery service
 * whether each side's peripheral identifier is currently available. The base class is built from
 * the lifecycle, hearing system, configuration and adapter services, and this subclass adds only
 * the discovery dependency and the native check.
 */
using Android.Bluetooth;
using RENBEVIA.Foundation;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Logger;
using Java.Lang;
using DRALADEX.Core.Services.Logger;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.ViewModels;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using Component.Contracts;

namespace DRALADEX.Maui.Services
{
    class BondingStateProvider : BondingStateProviderBase
    {
        private readonly IDiscovery _discovery;

        public BondingStateProvider(
            IDiscovery discovery,
            IApplicationLifecycle applicationLifecycle,
            IHearingSystemProvider hearingSystemProvider,
            IFoundationConfigurationManager foundationConfigurationManager,
            IBluetoothAdapterService bluetoothAdapterService) : base(applicationLifecycle, hearingSystemProvider, foundationConfigurationManager, bluetoothAdapterService)
        {
            _discovery = discovery;
        }

        /// <summary>
        /// Checks the sides in dictionary order and stops at the first unavailable one, so one
        /// missing side makes the whole result NotBonded; for example, Left available and Right not
        /// gives NotBonded after two lookups. An empty dictionary skips the loop and yields Bonded.
        /// </summary>
        protected override async Task<BondState> GetBondStateNative(IDictionary<Side, Guid> guids, CancellationToken cancellationToken)
        {
            foreach (var guid in guids)
            {
                var peripheralExists = await _discovery.IsAvailableAsync(guid.Value, cancellationToken);
                if (!peripheralExists)
                {
                    Log.Message(
                        $"[BondingStateProvider] {guid.Key} - {guid.Value} is not bonded.");
                    return BondState.NotBonded;
                }
            }

            return BondState.Bonded;
        }
    }
}
