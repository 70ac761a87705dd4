using System.Threading.Tasks;
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using DRALADEX.Navigation.Contracts;

namespace DRALADEX.Core.Services.ConsentActivationProvider
{
    /// <summary>
    /// Activates Telecare from its consent switch page: the Telecare code setup, where the user enters the audiologist's
    /// code.
    /// </summary>
    public class TelecareActivationProvider : IFeatureActivationProvider
    {
        private readonly INavigationService _navigationService;

        public TelecareActivationProvider(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public Task Activate(bool isRequestFromConsentSwitch)
        {
            return _navigationService.NavigateAsync(DraladexViewPaths.TelecareCodeSetupPage);
        }
    }
}
