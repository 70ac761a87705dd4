/*
 * Two-state BLE connection status; Disconnected is the default value 0.
 */
namespace Component.AudioVideoCall.Services.Ble
{
    public enum BleConnectionState
    {
        Disconnected,
        Connected
    }
}
