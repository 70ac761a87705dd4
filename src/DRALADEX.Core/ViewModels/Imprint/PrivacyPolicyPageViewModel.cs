/*
 * Exposes one command that asks the consent service to show the privacy notice. The command runs
 * the service call's own task, so it ends when that call ends.
 */
using Component.Command;
using Component.Consent.Abstraction.Services;
using Component.Contracts.Commands;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Imprint
{
    /// <summary>
    /// Opens the consent component's privacy notice.
    /// </summary>
    public class PrivacyPolicyPageViewModel : PropertyChangedHandlerBase
    {
        public PrivacyPolicyPageViewModel(IConsentManagementService consentManagementService)
        {
            ShowPrivacyNoticeCommand = new AsyncCommand(_ => consentManagementService.ShowPrivacyNotice());
        }

        public IAsyncCommand ShowPrivacyNoticeCommand { get; }
    }
}
