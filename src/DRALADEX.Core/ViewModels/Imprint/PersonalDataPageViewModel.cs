using Component.Command;
using Component.Consent.Abstraction.Services;
using Component.Contracts.Commands;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Imprint
{
    /// <summary>
    /// Opens the consent settings, where the use of personal data is granted or withdrawn.
    /// </summary>
    public class PersonalDataPageViewModel : PropertyChangedHandlerBase
    {
        public PersonalDataPageViewModel(IConsentManagementService consentManagementService)
        {
            ManageConsentsCommand = new AsyncCommand(_ => consentManagementService.ManageConsents());
        }

        public IAsyncCommand ManageConsentsCommand { get; }
    }
}
