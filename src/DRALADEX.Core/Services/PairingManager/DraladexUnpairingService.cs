using System.Threading;
using System.Threading.Tasks;
using Component.Contracts.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.HearingSystem;
using RENBEVIA.Foundation.Logger;
using HearingSystemProvider = DRALADEX.Core.RemoteControl.HearingSystemProvider.HearingSystemProvider;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// The reverse of the pairing: deselects the aids in 058, deletes their stored ids, clears the
    /// pairing type and the provider's hearing system.
    /// </summary>
    public class DraladexUnpairingService : IDraladexUnpairingService
    {
        private readonly IHearingSystemPersistenceService _hearingSystemPersistenceService;
        private readonly HearingSystemProvider _hearingSystemProvider;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;

        public DraladexUnpairingService(IHearingSystemPersistenceService hearingSystemPersistenceService,
            HearingSystemProvider hearingSystemProvider, IFoundationConfigurationManager foundationConfigurationManager)
        {
            _hearingSystemPersistenceService = hearingSystemPersistenceService;
            _hearingSystemProvider = hearingSystemProvider;
            _foundationConfigurationManager = foundationConfigurationManager;
        }

        public async Task UnpairAsync(CancellationToken cancellationToken)
        {
            var hearingSystem = _hearingSystemProvider.BleHearingSystem;
            if (hearingSystem != null)
            {
                await hearingSystem.DeselectAsync(cancellationToken);
            }

            await _hearingSystemPersistenceService.DeleteHearingSystem();
            _foundationConfigurationManager.PairingType = PairingType.None;
            _hearingSystemProvider.BleHearingSystem = null;
            Log.Message("[DraladexUnpairingService] Unpaired.");
        }
    }
}
