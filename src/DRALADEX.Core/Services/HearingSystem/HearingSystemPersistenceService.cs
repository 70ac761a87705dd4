using Component.Contracts;
using Component.HearingAidConnection.Services;
using Microsoft.Extensions.Logging;

namespace DRALADEX.Core.Services.HearingSystem
{
    /// <summary>
    /// The app's persistence of the paired aids is 016's: one configuration key per side.
    /// </summary>
    public class HearingSystemPersistenceService : BleHearingSystemPersistenceService, IHearingSystemPersistenceService
    {
        public HearingSystemPersistenceService(ILogger<BleHearingSystemPersistenceService> logger, IConfigurationService configurationService)
            : base(logger, configurationService)
        {
        }
    }
}
