using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.Contracts;
using Component.HearingAidConnection.Models;
using Component.HearingAidSimulation.Abstraction.Persistency;
using DRALADEX.Core.DebugPages.Contracts;
using DRALADEX.Core.Services.ProgramManager;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Logger;
using HearingSystemProvider = DRALADEX.Core.RemoteControl.HearingSystemProvider.HearingSystemProvider;

namespace DRALADEX.Core.Services.HearingSystem
{
    /// <summary>
    /// Finds the stored aids among the phone's bonded devices (058) and selects them again; stored
    /// acoustic aids are loaded again from what 054 keeps of them. The debug pages' simulated aids are
    /// available again while their setting is on, and selected when they are the stored ones.
    /// </summary>
    public class HearingSystemInitializationService : IHearingSystemInitializationService
    {
        private readonly IHearingSystemPersistenceService _hearingSystemPersistenceService;
        private readonly IDiscovery _discovery;
        private readonly HearingSystemProvider _hearingSystemProvider;
        private readonly IProgramFacade _programFacade;
        private readonly IHearingSystemFactory _hearingSystemFactory;
        private readonly IConfigurationService _configurationService;
        private readonly IFakeHearingSystemRepository _fakeHearingSystemRepository;

        public HearingSystemInitializationService(IHearingSystemPersistenceService hearingSystemPersistenceService, IDiscovery discovery,
            HearingSystemProvider hearingSystemProvider, IProgramFacade programFacade, IHearingSystemFactory hearingSystemFactory,
            IConfigurationService configurationService, IFakeHearingSystemRepository fakeHearingSystemRepository)
        {
            _configurationService = configurationService;
            _fakeHearingSystemRepository = fakeHearingSystemRepository;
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

            if (await _configurationService.GetConfiguration(ConfigurationKeys.FakeHearingSystemEnabled))
            {
                await _fakeHearingSystemRepository.MakeFakesAvailable(cancellationToken);
            }

            // Simulated aids are among no phone's bonded devices, where 058 would look for them forever.
            var hearingSystem = _hearingSystemProvider.BleHearingSystem
                                ?? FakeHearingSystems.FakeBleHearingSystems?.Select(fake => fake.HearingSystem).FirstOrDefault(fake =>
                                    storedIds.All(id => fake.DiscoveryInformation().GetGuid(id.Key) == id.Value))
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
