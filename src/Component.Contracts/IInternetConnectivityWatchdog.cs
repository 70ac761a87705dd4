using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Tells whether the phone has Internet access and when that changes.
    /// </summary>
    public interface IInternetConnectivityWatchdog
    {
        event EventHandler<InternetConnectivityState> InternetConnectivityChanged;

        Task<bool> IsInternetConnected();
    }
}
