/*
 * Wellbeing settings menu, inheriting all behaviour from SettingsMenuViewModel with the injected
 * navigation service.
 */
using Component.Contracts;
using DRALADEX.Core.ViewModels.Settings;

namespace DRALADEX.Core.ViewModels.Settings.Wellbeing
{
    public class WellbeingSettingsPageViewModel : SettingsMenuViewModel
    {
        public WellbeingSettingsPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }
    }
}
