using Component.Contracts;
using Component.Contracts.Models;
using Component.RemoteControl.Contracts;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.ViewModels.Home
{
    /// <summary>
    /// The home page's model: hosts the remote control's home view (021) and starts the foreground
    /// service that keeps the aids' link alive while the app runs.
    /// </summary>
    public class HomeViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        private readonly IServiceProvider _serviceProvider;

        public HomeViewModel(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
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
