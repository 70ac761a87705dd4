using System.Threading.Tasks;
using Component.Contracts;
using Component.HaDataProvider.Utils;

namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// The wearing-time deep link opens the data provider's (014/015) consent page.
    /// </summary>
    public class WearingTimeManager : IWearingTimeManager
    {
        private readonly INavigationService _navigationService;

        public WearingTimeManager(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public Task NavigateToWearingTimeConsentPage()
        {
            return _navigationService.NavigateAsync(NavigationConstants.FenroRenWearingTimeConsentPage);
        }
    }
}
