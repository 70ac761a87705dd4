namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Represents the simply connection status between the hearing instrument to mobile device.
/// </summary>
public enum ConnectionStatus
{
    /// <summary>
    /// Connected is zero, so an unset value reads as connected.
    /// </summary>
    Connected,
    Connecting,
    Disconnected,

    /// <summary>
    /// Connected by the system, but not yet checked by the app; it is not connected again.
    /// </summary>
    NotTrustworthy,

    // Other names the callers use for the values above.
    Shutdown = Disconnected,
    Unbonding = Disconnected,
    NotConnected = Disconnected
}
