using System.Threading;
using System.Threading.Tasks;
using DRALADEX.Core.Services.ProgramManager;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Logger;
using HearingSystemProvider = DRALADEX.Core.RemoteControl.HearingSystemProvider.HearingSystemProvider;

namespace DRALADEX.Core.Services.HearingSystem
{
    /// <summary>
    /// Finds the stored aids among the phone's bonded devices (058) and selects them again; stored
    /// acoustic aids are loaded again from what 054 keeps of them.
    /// </summary>
    public class HearingSystemInitializationService : IHearingSystemInitializationService
    {
        private readonly IHearingSystemPersistenceService _hearingSystemPersistenceService;
        private readonly IDiscovery _discovery;
        private readonly HearingSystemProvider _hearingSystemProvider;
        private readonly IProgramFacade _programFacade;
        private readonly IHearingSystemFactory _hearingSystemFactory;

        public HearingSystemInitializationService(IHearingSystemPersistenceService hearingSystemPersistenceService, IDiscovery discovery,
            HearingSystemProvider hearingSystemProvider, IProgramFacade programFacade, IHearingSystemFactory hearingSystemFactory)
        {
            _hearingSystemPersistenceService = hearingSystemPersistenceService;
            _discovery = discovery;
            _hearingSystemProvider = hearingSystemProvider;
            _programFacade = programFacade;
            _hearingSystemFactory = hearingSystemFactory;
        }

        public async Task<bool> InitializeAsync(CancellationToken cancellationToken)
        {
            var storedIds = await _hearingSystemPersistenceService.GetStoredIds();
            if (storedIds.Count == 0)
            {
                return await LoadAcousticHearingSystemAsync(cancellationToken);
            }

            var hearingSystem = _hearingSystemProvider.BleHearingSystem
                                ?? await _discovery.GetBondedHearingSystemsAsync(storedIds, cancellationToken);
            if (hearingSystem == null || !await hearingSystem.SelectAsync(cancellationToken))
            {
                Log.Warning("[HearingSystemInitializationService] The paired hearing system could not be connected.");
                return false;
            }

            // As at pairing, the programs are read before the aids become the app's hearing system.
            await _programFacade.ReadProgramsAsync(cancellationToken, hearingSystem);
            _hearingSystemProvider.BleHearingSystem = hearingSystem;
            return true;
        }

        /// <summary>
        /// Acoustic aids are not connected: they are the app's again once loaded, and their programs are
        /// what 054 keeps of them.
        /// </summary>
        private async Task<bool> LoadAcousticHearingSystemAsync(CancellationToken cancellationToken)
        {
            var storedIds = await _hearingSystemPersistenceService.GetStoredAcousticIds();
            if (storedIds.Count == 0)
            {
                return false;
            }

            var hearingSystem = _hearingSystemProvider.ArcHearingSystem ?? await _hearingSystemFactory.LoadAsync(storedIds, cancellationToken);
            await hearingSystem.SelectAsync(cancellationToken);
            _hearingSystemProvider.ArcHearingSystem = hearingSystem;
            await _programFacade.ReadProgramsAsync(cancellationToken);
            return true;
        }
    }
}
