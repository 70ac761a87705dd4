using Component.Contracts.Models;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// The app's setup state as stored: set up once a pairing type other than None is stored.
    /// </summary>
    public class AppSetupStateHandler : IAppSetupStateHandler, IResetAppStateHandler
    {
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;

        public AppSetupStateHandler(IFoundationConfigurationManager foundationConfigurationManager)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
        }

        public bool IsAppSetupCompleted => _foundationConfigurationManager.PairingType != PairingType.None;
    }
}
