using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.ViewModels.Settings;

namespace DRALADEX.Core.ViewModels.Setup
{
    /// <summary>
    /// The paired aids' settings pages, and forgetting the aids: they are unpaired and the app
    /// starts over at the setup selection.
    /// </summary>
    public class HearingAidSettingsPageViewModel : SettingsMenuViewModel
    {
        public HearingAidSettingsPageViewModel(INavigationService navigationService, IDraladexUnpairingService unpairingService, IAppLaunchManager appLaunchManager)
            : base(navigationService)
        {
            ForgetHearingAidsCommand = new AsyncCommand(async _ =>
            {
                await unpairingService.UnpairAsync(CancellationToken.None);
                await appLaunchManager.InitiateLaunchSequence();
            });
        }

        public IAsyncCommand ForgetHearingAidsCommand { get; }
    }
}
