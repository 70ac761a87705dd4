/*
 * Exposes the pairing type stored in the foundation configuration to components that only know
 * IPairingTypeService.
 */
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services
{
    /// <summary>
    /// The components' view of the stored pairing type.
    /// </summary>
    public class PairingTypeService : IPairingTypeService
    {
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;

        public PairingTypeService(IFoundationConfigurationManager foundationConfigurationManager)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
        }

        /// <summary>
        /// Reads the manager's property on every call and caches nothing, so a changed
        /// configuration shows at once.
        /// </summary>
        public PairingType GetPairingType() => _foundationConfigurationManager.PairingType;
    }
}
