using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.Contracts.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.HearingSystem;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Logger;
using HearingSystemProvider = DRALADEX.Core.RemoteControl.HearingSystemProvider.HearingSystemProvider;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// Pairs a discovered Bluetooth hearing system through 058 (select: bond and connect), then
    /// stores its ids and pairing type and hands it to the app's hearing-system provider; acoustic
    /// aids (054) likewise, without a pairing type.
    /// </summary>
    public class DraladexPairingService : IDraladexPairingService
    {
        private readonly IHearingSystemPersistenceService _hearingSystemPersistenceService;
        private readonly HearingSystemProvider _hearingSystemProvider;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;

        public DraladexPairingService(IHearingSystemPersistenceService hearingSystemPersistenceService,
            HearingSystemProvider hearingSystemProvider, IFoundationConfigurationManager foundationConfigurationManager)
        {
            _hearingSystemPersistenceService = hearingSystemPersistenceService;
            _hearingSystemProvider = hearingSystemProvider;
            _foundationConfigurationManager = foundationConfigurationManager;
        }

        public async Task<bool> PairAsync(IHearingSystem hearingSystem, CancellationToken cancellationToken)
        {
            try
            {
                if (!await hearingSystem.SelectAsync(cancellationToken))
                {
                    Log.Error("[DraladexPairingService] Pairing failed: the hearing system could not be selected.");
                    return false;
                }
            }
            catch (Exception exception) when (exception is not OperationCanceledException)
            {
                Log.Exception(exception);
                return false;
            }

            await _hearingSystemPersistenceService.StoreHearingSystem(hearingSystem);
            // Aids paired after a Telecare code keep the Telecare pairing, which every part that asks
            // for Telecare counts.
            if (_foundationConfigurationManager.PairingType != PairingType.Telecare)
                _foundationConfigurationManager.PairingType = hearingSystem.Sides.Count() == 2 ? PairingType.BleBi : PairingType.BleMono;
            _hearingSystemProvider.BleHearingSystem = hearingSystem;
            Log.Message($"[DraladexPairingService] Paired {_foundationConfigurationManager.PairingType}.");
            return true;
        }

        public async Task PairAsync(RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem hearingSystem, CancellationToken cancellationToken)
        {
            await hearingSystem.SelectAsync(cancellationToken);
            // The pairing types have no acoustic value: the stored ids tell the next start of the aids.
            await _hearingSystemPersistenceService.StoreHearingSystem(hearingSystem);
            _hearingSystemProvider.ArcHearingSystem = hearingSystem;
            Log.Message("[DraladexPairingService] Paired acoustic hearing aids.");
        }
    }
}
