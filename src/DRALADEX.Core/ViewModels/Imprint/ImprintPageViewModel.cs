/*
 * Imprint page model that adds nothing to the settings menu base; its navigation comes from there.
 */
using Component.Contracts;
using DRALADEX.Core.ViewModels.Settings;

namespace DRALADEX.Core.ViewModels.Imprint
{
    public class ImprintPageViewModel : SettingsMenuViewModel
    {
        public ImprintPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }
    }
}
