using Component.Branding.Abstractions.Constants;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.ViewModels.Settings;

namespace DRALADEX.Core.ViewModels.Setup
{
    /// <summary>
    /// The paired aids' settings pages, and forgetting the aids: they are unpaired and the app
    /// starts over at the setup selection. Hands-free is offered where the brand's HandsFree toggle is on.
    /// </summary>
    public class HearingAidSettingsPageViewModel : SettingsMenuViewModel, INavigableTo
    {
        private readonly IApplicationFeatureService _applicationFeatureService;

        public HearingAidSettingsPageViewModel(INavigationService navigationService, IDraladexUnpairingService unpairingService, IAppLaunchManager appLaunchManager,
            IApplicationFeatureService applicationFeatureService)
            : base(navigationService)
        {
            _applicationFeatureService = applicationFeatureService;
            ForgetHearingAidsCommand = new AsyncCommand(async _ =>
            {
                await unpairingService.UnpairAsync(CancellationToken.None);
                await appLaunchManager.InitiateLaunchSequence();
            });
        }

        public IAsyncCommand ForgetHearingAidsCommand { get; }

        public bool IsHandsFreeOffered { get; private set; }

        public async Task OnNavigatedTo(INavigationParameters parameters)
        {
            IsHandsFreeOffered = await _applicationFeatureService.GetApplicationFeatureStatus(ToggleFeatureConstantKeys.HandsFree) == FeatureStatus.Enabled;
            OnPropertyChanged(nameof(IsHandsFreeOffered));
        }
    }
}
