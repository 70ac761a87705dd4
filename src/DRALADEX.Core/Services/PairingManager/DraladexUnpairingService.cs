using System.Threading;
using System.Threading.Tasks;
using Component.Contracts.Models;
using Component.DigitalAssistant.Abstractions.Interfaces;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.HearingSystem;
using RENBEVIA.Foundation.Logger;
using HearingSystemProvider = DRALADEX.Core.RemoteControl.HearingSystemProvider.HearingSystemProvider;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// The reverse of the pairing: deselects the paired aids (058 releases Bluetooth aids, 054
    /// deletes what it kept of acoustic ones), deletes their stored ids, clears the pairing type, the
    /// assistant's state of the aids and the provider's hearing system.
    /// </summary>
    public class DraladexUnpairingService : IDraladexUnpairingService
    {
        private readonly IHearingSystemPersistenceService _hearingSystemPersistenceService;
        private readonly HearingSystemProvider _hearingSystemProvider;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IDigitalAssistantComponentStateHandler _digitalAssistantComponentStateHandler;

        public DraladexUnpairingService(IHearingSystemPersistenceService hearingSystemPersistenceService,
            HearingSystemProvider hearingSystemProvider, IFoundationConfigurationManager foundationConfigurationManager,
            IDigitalAssistantComponentStateHandler digitalAssistantComponentStateHandler)
        {
            _hearingSystemPersistenceService = hearingSystemPersistenceService;
            _hearingSystemProvider = hearingSystemProvider;
            _foundationConfigurationManager = foundationConfigurationManager;
            _digitalAssistantComponentStateHandler = digitalAssistantComponentStateHandler;
        }

        public async Task UnpairAsync(CancellationToken cancellationToken)
        {
            await _hearingSystemPersistenceService.DeleteHearingSystem();
            _foundationConfigurationManager.PairingType = PairingType.None;
            await _digitalAssistantComponentStateHandler.ClearDigitalAssistantInfo();

            // Only the system that is paired is cleared: the remote control takes a change to null
            // as the removal of the system it held.
            if (_hearingSystemProvider.BleHearingSystem is { } bleHearingSystem)
            {
                await bleHearingSystem.DeselectAsync(cancellationToken);
                _hearingSystemProvider.BleHearingSystem = null;
            }

            if (_hearingSystemProvider.ArcHearingSystem is { } arcHearingSystem)
            {
                await arcHearingSystem.DeselectAsync(cancellationToken);
                _hearingSystemProvider.ArcHearingSystem = null;
            }

            Log.Message("[DraladexUnpairingService] Unpaired.");
        }
    }
}
