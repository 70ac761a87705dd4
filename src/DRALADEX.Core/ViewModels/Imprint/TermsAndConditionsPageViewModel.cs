/*
 * Exposes one command that asks the consent service to show the terms and conditions. The command
 * runs the service call's own task, so it ends when that call ends.
 */
using Component.Command;
using Component.Consent.Abstraction.Services;
using Component.Contracts.Commands;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Imprint
{
    /// <summary>
    /// Opens the consent component's terms and conditions.
    /// </summary>
    public class TermsAndConditionsPageViewModel : PropertyChangedHandlerBase
    {
        public TermsAndConditionsPageViewModel(IConsentManagementService consentManagementService)
        {
            ShowTermsAndConditionsCommand = new AsyncCommand(_ => consentManagementService.ShowTermsAndConditions());
        }

        public IAsyncCommand ShowTermsAndConditionsCommand { get; }
    }
}
