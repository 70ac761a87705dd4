/*
 * Hands the Telecare consent step to the consent component and reacts once to its outcome. On
 * arrival the page subscribes to the consent service's completion event and then opens the welcome
 * path. When the event fires, the handler unsubscribes itself and either goes back or records the
 * Telecare pairing type and moves on to the Bluetooth instructions. The subscription is made
 * before the consent flow opens, so a result raised during that flow reaches this page.
 */
using AsyncAwaitBestPractices;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.PairingSetup.Telecare
{
    /// <summary>
    /// Opens the consent component's Telecare flow (its welcome, the operational consent), which
    /// stores the consent; consented, the Telecare pairing is stored and the aids are paired next,
    /// otherwise the user is back at the code.
    /// </summary>
    public class TelecareConsentViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        private const string TelecareWelcomePath = "/telecarewelcome";

        private readonly IConsentNavigationService _consentNavigationService;
        private readonly INavigationService _navigationService;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;

        public TelecareConsentViewModel(IConsentNavigationService consentNavigationService, INavigationService navigationService,
            IFoundationConfigurationManager foundationConfigurationManager)
        {
            _consentNavigationService = consentNavigationService;
            _navigationService = navigationService;
            _foundationConfigurationManager = foundationConfigurationManager;
        }

        public Task OnNavigatedTo(INavigationParameters parameters)
        {
            // Removing before adding keeps exactly one subscription when the page is navigated to
            // again, so one consent result never starts two navigations.
            _consentNavigationService.ConsentRequestCompleted -= OnConsentRequestCompleted;
            _consentNavigationService.ConsentRequestCompleted += OnConsentRequestCompleted;
            return _consentNavigationService.NavigateAsync(TelecareWelcomePath);
        }

        private void OnConsentRequestCompleted(object sender, ConsentRequestCompletedEventArgs e)
        {
            // Unsubscribing first makes the handler one-shot, so a later consent request will not
            // drive this page's navigation.
            _consentNavigationService.ConsentRequestCompleted -= OnConsentRequestCompleted;
            // The event handler is synchronous, so the navigation runs fire-and-forget, and
            // SafeFireAndForget keeps its exceptions from reaching the event raiser.
            LeadOnAsync(e.ConsentStatus).SafeFireAndForget();
        }

        private Task LeadOnAsync(ConsentStatus consentStatus)
        {
            // Any status other than Consented returns to the previous page without storing
            // anything.
            if (consentStatus != ConsentStatus.Consented)
            {
                return _navigationService.GoBackAsync();
            }

            // The pairing type is stored before navigating, so the next pages already see
            // Telecare.
            _foundationConfigurationManager.PairingType = PairingType.Telecare;
            return _navigationService.NavigateAsync(DraladexViewPaths.BLEInstructionsPage);
        }
    }
}
