/*
 * Connection event kinds; Unknown is zero, so it is the default.
 */
namespace RENBEVIA.Foundation.Bluetooth.Models
{
    internal enum EventType
    {
        Unknown,
        Connected,
        Disconnected,
        ConnectionLost
    }
}
