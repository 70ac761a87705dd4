/*
 * Mirrors the provider's connection state. It starts from the provider's current value and then
 * follows its change event. Every real change also raises IsConnected.
 */
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Toolbar
{
    /// <summary>
    /// Whether the current hearing system is connected, kept up to date from the connection
    /// state provider.
    /// </summary>
    public class ConnectionStatusViewModel : PropertyChangedHandlerBase
    {
        private ConnectionState _connectionState;

        public ConnectionStatusViewModel(IConnectionStateProvider connectionStateProvider)
        {
            _connectionState = connectionStateProvider.ConnectionState;
            // Updates go through the private setter, so the derived IsConnected notification is
            // raised as well.
            connectionStateProvider.ConnectionStateChanged += (_, args) => ConnectionState = args.ConnectionState;
        }

        public ConnectionState ConnectionState
        {
            get => _connectionState;
            private set
            {
                if (SetProperty(ref _connectionState, value))
                {
                    OnPropertyChanged(nameof(IsConnected));
                }
            }
        }

        /// <summary>
        /// Every state other than Disconnected counts as connected, including any in-between state.
        /// </summary>
        public bool IsConnected => ConnectionState != ConnectionState.Disconnected;
    }
}
