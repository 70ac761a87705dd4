/*
 * App settings menu, whose behaviour comes entirely from SettingsMenuViewModel and the injected
 * navigation service.
 */
using Component.Contracts;
using DRALADEX.Core.ViewModels.Settings;

namespace DRALADEX.Core.ViewModels.Settings.AppSettings
{
    public class AppSettingsPageViewModel : SettingsMenuViewModel
    {
        public AppSettingsPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }
    }
}
