using Component.Command;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.PairingSetup.Telecare
{
    /// <summary>
    /// Asks for the Telecare consent (006's "Telecare" feature key); agreeing stores it and the
    /// Telecare pairing, then goes on to pair the aids; declining goes back.
    /// </summary>
    public class TelecareConsentViewModel : PropertyChangedHandlerBase
    {
        private const string TelecareFeatureKey = "Telecare";

        public TelecareConsentViewModel(IOperationalConsentService consentService, INavigationService navigationService,
            IFoundationConfigurationManager foundationConfigurationManager)
        {
            AcceptCommand = new AsyncCommand(async _ =>
            {
                await consentService.UpdateConsent(TelecareFeatureKey, ConsentStatus.Consented);
                foundationConfigurationManager.PairingType = PairingType.Telecare;
                await navigationService.NavigateAsync(DraladexViewPaths.BLEInstructionsPage);
            });
            DeclineCommand = new AsyncCommand(async _ =>
            {
                await consentService.UpdateConsent(TelecareFeatureKey, ConsentStatus.Declined);
                await navigationService.GoBackAsync();
            });
        }

        public IAsyncCommand AcceptCommand { get; }

        public IAsyncCommand DeclineCommand { get; }
    }
}
