using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Contracts;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.TaskExtension;

namespace DRALADEX.Core.ViewModels.Home
{
    /// <summary>
    /// The home page's model: hosts the remote control's home view (021) and starts the foreground
    /// service that keeps the aids' link alive while the app runs.
    /// </summary>
    public class HomeViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        private readonly IServiceProvider _serviceProvider;

        public HomeViewModel(IServiceProvider serviceProvider, IBleHearingSystemProvider hearingSystemProvider)
        {
            _serviceProvider = serviceProvider;
            if (hearingSystemProvider.BleHearingSystem != null)
                hearingSystemProvider.BleHearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
            hearingSystemProvider.BleHearingSystemChanged += (_, e) =>
            {
                if (e.OldHearingSystem != null)
                    e.OldHearingSystem.DeviceState().ConnectionStatusChanged -= OnConnectionStatusChanged;
                if (e.NewHearingSystem != null)
                    e.NewHearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
            };
        }

        /// <summary>
        /// The remote control's home view model, handed in by the home page once its view exists.
        /// </summary>
        public IHomeViewAware HomeViewAware { get; set; }

        /// <summary>
        /// Opening the home page refreshes the remote control and shows its default tab.
        /// </summary>
        public async Task OnNavigatedTo(INavigationParameters parameters)
        {
            if (HomeViewAware == null)
                return;
            await HomeViewAware.NavigatedTo();
            await HomeViewAware.ResetToDefaultTab();
        }

        /// <summary>
        /// The remote control refreshes itself when an aid's link is lost and leaves a reconnected aid to its host,
        /// which refreshes it then, so that its sliders and the decouple button are enabled again.
        /// </summary>
        private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
        {
            if (e.ConnectionStatus == ConnectionStatus.Connected && HomeViewAware != null)
                HomeViewAware.Refresh().AsFireAndForget();
        }

        public Task StartForegroundService()
        {
            // The agent is the running activity, so it is looked up on each call.
            if (_serviceProvider.GetService(typeof(IForegroundServiceAgent)) is IForegroundServiceAgent agent
                && !agent.StartForegroundService())
            {
                Log.Error("[HomeViewModel] The foreground service could not be started.");
            }

            return Task.CompletedTask;
        }
    }
}
