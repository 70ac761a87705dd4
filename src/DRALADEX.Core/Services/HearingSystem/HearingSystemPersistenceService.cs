using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Services;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.HearingSystem
{
    /// <summary>
    /// The app's persistence of the paired aids is 016's: one configuration key per side. Acoustic aids
    /// are kept apart, since the phone's bonded devices do not hold them.
    /// </summary>
    public class HearingSystemPersistenceService : BleHearingSystemPersistenceService, IHearingSystemPersistenceService
    {
        private static readonly ConfigurationKey<Dictionary<Side, Guid>> AcousticHearingAidGuids =
            new("HearingAidConnection", nameof(AcousticHearingAidGuids), new Dictionary<Side, Guid>());

        private readonly IConfigurationService _configurationService;

        public HearingSystemPersistenceService(ILogger<BleHearingSystemPersistenceService> logger, IConfigurationService configurationService)
            : base(logger, configurationService)
        {
            _configurationService = configurationService;
        }

        public Task StoreHearingSystem(RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem hearingSystem) =>
            _configurationService.SetConfiguration(AcousticHearingAidGuids, hearingSystem.Sides.ToDictionary(side => side, side => hearingSystem.DeviceInformation().GetGuid(side)));

        public Task<Dictionary<Side, Guid>> GetStoredAcousticIds() => _configurationService.GetConfiguration(AcousticHearingAidGuids);

        /// <summary>
        /// Deletes the Bluetooth and the acoustic ids.
        /// </summary>
        public new async Task DeleteHearingSystem()
        {
            await base.DeleteHearingSystem();
            await _configurationService.DeleteConfiguration(AcousticHearingAidGuids);
        }
    }
}
