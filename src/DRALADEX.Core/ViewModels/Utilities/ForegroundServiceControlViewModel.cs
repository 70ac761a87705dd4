using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Utilities
{
    /// <summary>
    /// Starts and stops the foreground service that keeps the aids' link alive, and tells whether
    /// the request went through.
    /// </summary>
    public class ForegroundServiceControlViewModel : PropertyChangedHandlerBase
    {
        private string _result;

        public ForegroundServiceControlViewModel(IServiceProvider serviceProvider)
        {
            // The agent is the running activity, so it is looked up on each request.
            IForegroundServiceAgent Agent() => (IForegroundServiceAgent)serviceProvider.GetService(typeof(IForegroundServiceAgent));
            StartCommand = new Component.Command.Command(_ => Result = Agent()?.StartForegroundService() == true ? "Started" : "Not started");
            StopCommand = new Component.Command.Command(_ => Result = Agent()?.StopForegroundService() == true ? "Stopped" : "Not stopped");
        }

        public System.Windows.Input.ICommand StartCommand { get; }

        public System.Windows.Input.ICommand StopCommand { get; }

        public string Result
        {
            get => _result;
            private set => SetValue(ref _result, value);
        }
    }
}
