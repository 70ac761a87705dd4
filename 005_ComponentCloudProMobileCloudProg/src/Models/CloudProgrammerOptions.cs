namespace Component.CloudProMobile.CloudProgrammer.Models;

/// <summary>
/// Configurable cloudprogrammer options. 
/// </summary>
public class CloudProgrammerOptions
{
    /// <summary>
    /// This has priority over <see cref="Component.CloudProMobile.SignalRClient.Contracts.ConnectionData.AutomaticReconnectEnabled"/>
    /// </summary>
    public bool SignalRAutoReconnectEnabled { get; set; } = true;

    /// <summary>
    /// The amount of time in milliseconds before attempting to reconnect to the SignalR hub.
    /// </summary>
    public int SignalRReconnectTimeout { get; set; } = 2000;

    /// <summary>
    /// The amount of time in milliseconds before timeout on the SignalR hub is considered.
    /// </summary>
    public int SignalRHubConnectionTimeout { get; set; } = 8000;

    /// <summary>
    /// The amount of time in milliseconds before bluetooth connection and communication is considered failed. 
    /// </summary>
    public int BluetoothConnectionTimeout { get; set; } = 5000;

    /// <summary>
    ///    The amount of times hearing aid connect and init are retried
    /// </summary>
    public int HearingAidConnectAndInitRetryCount { get; set; } = 6;

    /// <summary>
    /// The amount of time in milliseconds before a hub connection deadlock is considered an error
    /// </summary>
    public double HubConnectionDeadlockErrorTimeout { get; set; } = 350_000;


    /// <summary>
    /// Minimum seconds to wait before closing the hubprotocol if inactive.
    /// </summary>
    public int HubConnectionCloseOnIncactivityTimeoutSec { get; set; } = 900;
}
