using System.Threading.Tasks;
using Component.Contracts;
using Component.HaDataProvider;
using Component.HaDataProvider.Services;
using Component.HaDataProvider.Utils;

namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// The wearing-time deep link opens the data provider's (014/015) consent page; once the user shares the wearing
    /// time, it opens the data-sync page, whose spinner waits for the push that the link asks for.
    /// </summary>
    public class WearingTimeManager : IWearingTimeManager
    {
        private readonly INavigationService _navigationService;
        private readonly IConfigurationService _configurationService;
        private readonly IWearingTimeDataExchangeService _wearingTimeDataExchangeService;

        public WearingTimeManager(INavigationService navigationService, IConfigurationService configurationService,
            IWearingTimeDataExchangeService wearingTimeDataExchangeService)
        {
            _navigationService = navigationService;
            _configurationService = configurationService;
            _wearingTimeDataExchangeService = wearingTimeDataExchangeService;
        }

        public async Task NavigateToWearingTimeConsentPage()
        {
            if (!await _configurationService.GetConfiguration(ConfigurationKeys.ConsentGrantedForFenroRen))
            {
                await _navigationService.NavigateAsync(NavigationConstants.FenroRenWearingTimeConsentPage);
                return;
            }

            await _navigationService.NavigateAsync(NavigationConstants.DataSyncPage);
            _wearingTimeDataExchangeService.RequestWearingTimePush();
        }
    }
}
