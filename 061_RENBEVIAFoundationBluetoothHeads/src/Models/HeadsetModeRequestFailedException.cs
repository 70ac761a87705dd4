/*
 * Headset-mode error that wraps the given text, e.g. "enable" becomes "Requesting enable failed".
 */
namespace RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions.Models
{
    public class HeadsetModeRequestFailedException : HeadsetModeException
    {
        public HeadsetModeRequestFailedException(string message) : base($"Requesting {message} failed")
        {
        }
    }
}
