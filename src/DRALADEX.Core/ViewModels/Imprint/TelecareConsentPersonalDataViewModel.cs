using Component.Command;
using Component.Consent.Abstraction.Services;
using Component.Contracts.Commands;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Imprint
{
    /// <summary>
    /// Opens the privacy settings of the Telecare feature.
    /// </summary>
    public class TelecareConsentPersonalDataViewModel : PropertyChangedHandlerBase
    {
        /// <summary>
        /// The feature key the consent component registers Telecare under.
        /// </summary>
        private const string TelecareFeatureKey = "Telecare";

        public TelecareConsentPersonalDataViewModel(IConsentManagementService consentManagementService)
        {
            ManageConsentsCommand = new AsyncCommand(_ => consentManagementService.ManageConsents(TelecareFeatureKey));
        }

        public IAsyncCommand ManageConsentsCommand { get; }
    }
}
