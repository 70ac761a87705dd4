/*
 * Turns Bluetooth connection events from the current hearing system into a two-valued
 * ConnectionState and re-publishes them through ConnectionStateChanged. The constructor hooks the
 * provider's system-swap event and the device-state events of the system present at that moment.
 * Each swap moves the device-state subscription to the new system and reports the status of its
 * master side at once. Each status event is mapped and raised again, and the last reported value
 * stays readable in ConnectionState.
 */
using Component.HearingAidConnection.Abstractions;

using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.HaDataProvider.Services;

public class ConnectionStateProvider : IConnectionStateProvider
{
    /// <summary>
    /// Holds the enum default until the first swap or status event arrives, because the constructor
    /// reads no initial status.
    /// </summary>
    public ConnectionState ConnectionState { get; private set; }

    public event EventHandler<ConnectionStateEventArgs> ConnectionStateChanged;

    public ConnectionStateProvider(IBleHearingSystemProvider hearingSystemProvider)
    {
        if (hearingSystemProvider is not null)
        {
            hearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
            if (hearingSystemProvider.BleHearingSystem is not null)
            {
                hearingSystemProvider.BleHearingSystem.DeviceState().ConnectionStatusChanged += ConnectionStatusChanged;
            }
        }
    }

    /// <summary>
    /// Unhooks the old system first, so a replaced system no longer drives this provider; a null
    /// new system is reported as Disconnected.
    /// </summary>
    private void OnBleHearingSystemChanged(object sender, BleHearingSystemChangedEventArgs e)
    {
        if (e.OldHearingSystem is not null)
        {
            e.OldHearingSystem.DeviceState().ConnectionStatusChanged -= ConnectionStatusChanged;
        }

        if (e.NewHearingSystem is not null)
        {
            var deviceState = e.NewHearingSystem.DeviceState();
            deviceState.ConnectionStatusChanged += ConnectionStatusChanged;
            // Reports the new system's current state straight away rather than waiting for its
            // next status event.
            var connectionState = ConvertConnectionStatus(deviceState.GetConnectionStatus(e.NewHearingSystem.MasterSide));
            NotifyConnectionChangedToObservers(connectionState);
        }
        else
        {
            NotifyConnectionChangedToObservers(ConnectionState.Disconnected);
        }
    }

    private void ConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
    {
        var connectionState = ConvertConnectionStatus(e.ConnectionStatus);
        NotifyConnectionChangedToObservers(connectionState);
    }

    /// <summary>
    /// Only Connected maps to Connected; every other status becomes Disconnected.
    /// </summary>
    private static ConnectionState ConvertConnectionStatus(ConnectionStatus connectionStatus)
    {
        return connectionStatus == ConnectionStatus.Connected ? ConnectionState.Connected : ConnectionState.Disconnected;
    }

    private void NotifyConnectionChangedToObservers(ConnectionState connectionState)
    {
        // Set before the event is raised, so handlers that read ConnectionState see the new value.
        ConnectionState = connectionState;
        ConnectionStateChanged?.Invoke(this, new ConnectionStateEventArgs(connectionState));
    }
}
