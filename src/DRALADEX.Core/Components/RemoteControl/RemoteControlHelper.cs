using System;
using System.Linq;
using System.Threading.Tasks;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Contracts;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.RemoteControl.Helpers.EventArgs;
using DRALADEX.Core.DebugPages.ViewModels;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.ProgramManager;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.Services;
using RENBEVIA.Foundation.Audio.Abstractions.Exception;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.TaskExtension;
using HiPlatform = RENBEVIA.Foundation.Shared.Abstractions.Models.Platform;

namespace DRALADEX.Core.Components.RemoteControl
{
    /// <summary>
    /// The app's side of the remote control: tone errors as alerts, the program bar when there is a
    /// program to switch to, the aids' platform, the debug, assistant and wellbeing pages, and the
    /// assistant's button whenever another hearing system is paired or the aids' support of it changes.
    /// </summary>
    public class RemoteControlHelper : IRemoteControlHelper
    {
        private readonly IAlertService _alertService;
        private readonly INavigationService _navigationService;
        private readonly IProgramFacade _programFacade;
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private readonly IDigitalAssistantNavigator _digitalAssistantNavigator;
        private readonly IDigitalAssistantComponentStateHandler _digitalAssistantComponentStateHandler;
        private readonly IResolveViewForViewModelService _resolveViewForViewModelService;
        private readonly DebugViewModel _debugViewModel;
        private readonly IBrandingService _brandingService;

        public RemoteControlHelper(IAlertService alertService, INavigationService navigationService, IProgramFacade programFacade,
            IHearingSystemProvider hearingSystemProvider, IDigitalAssistantNavigator digitalAssistantNavigator,
            IDigitalAssistantComponentStateHandler digitalAssistantComponentStateHandler, IResolveViewForViewModelService resolveViewForViewModelService, DebugViewModel debugViewModel,
            IBrandingService brandingService)
        {
            _brandingService = brandingService;
            _resolveViewForViewModelService = resolveViewForViewModelService;
            _debugViewModel = debugViewModel;
            _alertService = alertService;
            _navigationService = navigationService;
            _programFacade = programFacade;
            _hearingSystemProvider = hearingSystemProvider;
            _digitalAssistantNavigator = digitalAssistantNavigator;
            _digitalAssistantComponentStateHandler = digitalAssistantComponentStateHandler;
            _hearingSystemProvider.BleHearingSystemChanged += (_, _) =>
            {
                NotifyDigitalAssistantVisibilityAsync().AsFireAndForget();
                ReadPlatformAsync().AsFireAndForget();
            };
            ReadPlatformAsync().AsFireAndForget();
            // 009 evaluates the connected aids after they are paired and tells when that changes their support.
            _digitalAssistantComponentStateHandler.NotifyDigitalAssistantSupport += (_, e) =>
                NotifyDigitalAssistantVisibility?.Invoke(this, new DigitalAssistantEventArgs(e.IsDigitalAssistantSupported));
        }

        public event EventHandler<DigitalAssistantEventArgs> NotifyDigitalAssistantVisibility;

        // The brands name their run devices with a feature toggle; the branding service answers at once.
        public bool IsRunDevice => _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.IsRunDevice).Result == FeatureStatus.Enabled;

        /// <summary>
        /// The platform last read from the paired aids. The property is read on the main thread, which must not wait for
        /// the read: the read waits for the aids' parameter cache, which a read started there may hold until the main thread runs it on.
        /// </summary>
        public HiPlatform HaPlatform { get; private set; }

        public Task DisplayToneStatusErrorAsync(ToneStatusException toneStatusException)
        {
            return _alertService.CreateAlert(toneStatusException.Message);
        }

        public Task<bool> IsProgramBarVisible()
        {
            return Task.FromResult(_programFacade.Programs.Count(program => program.IsSelectable) > 1);
        }

        /// <summary>
        /// The debug menu's page binds nothing itself: it is opened for its view model, as NavigationMapper maps it.
        /// </summary>
        public async Task OpenDebugPage()
        {
            var page = await _resolveViewForViewModelService.CreateForViewModel<Page, DebugViewModel>(_debugViewModel);
            page.BindingContext = _debugViewModel;
            await (Application.Current.MainPage is FlyoutPage drawer ? drawer.Detail : Application.Current.MainPage).Navigation.PushAsync(page);
        }

        public Task<bool> IsDigitalAssistantSupported()
        {
            return _digitalAssistantComponentStateHandler.IsDigitalAssistantSupported();
        }

        public Task OpenDigitalAssistantAsync()
        {
            return _digitalAssistantNavigator.NavigateToDigitalAssistant(true);
        }

        public Task OpenNormeVanAsync()
        {
            return _navigationService.NavigateAsync(DraladexViewPaths.NormeVanPage);
        }

        private async Task ReadPlatformAsync()
        {
            var hearingSystem = _hearingSystemProvider.BleHearingSystem;
            HaPlatform = hearingSystem == null ? HiPlatform.Unknown : await hearingSystem.Platform().GetAsync(hearingSystem.MasterSide);
        }

        private async Task NotifyDigitalAssistantVisibilityAsync()
        {
            NotifyDigitalAssistantVisibility?.Invoke(this, new DigitalAssistantEventArgs(await IsDigitalAssistantSupported()));
        }
    }
}
