using Component.Contracts.Models;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.HearingSystem;

namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// The app's setup state as stored: set up once a pairing type other than None is stored, or
    /// acoustic aids (which have no pairing type).
    /// </summary>
    public class AppSetupStateHandler : IAppSetupStateHandler, IResetAppStateHandler
    {
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IHearingSystemPersistenceService _hearingSystemPersistenceService;

        public AppSetupStateHandler(IFoundationConfigurationManager foundationConfigurationManager, IHearingSystemPersistenceService hearingSystemPersistenceService)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
            _hearingSystemPersistenceService = hearingSystemPersistenceService;
        }

        // The configuration is read from the phone's preferences, which answer at once.
        public bool IsAppSetupCompleted => _foundationConfigurationManager.PairingType != PairingType.None
                                           || _hearingSystemPersistenceService.GetStoredAcousticIds().Result.Count > 0;
    }
}
