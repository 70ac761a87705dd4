using Component.Command;
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.Contracts.Commands;

namespace DRALADEX.Core.ViewModels.Settings
{
    /// <summary>
    /// The settings menu: the hearing-aid and app settings pages, privacy (the consent management
    /// of the consent component), help and the imprint.
    /// </summary>
    public class SettingsViewModel : SettingsMenuViewModel
    {
        public SettingsViewModel(INavigationService navigationService, IConsentManagementService consentManagementService)
            : base(navigationService)
        {
            PrivacyCommand = new AsyncCommand(_ => consentManagementService.ManageConsents());
        }

        public IAsyncCommand PrivacyCommand { get; }
    }
}
