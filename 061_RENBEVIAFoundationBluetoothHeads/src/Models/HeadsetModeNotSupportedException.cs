/*
 * Headset-mode error with a fixed message and no parameters, so every instance reads alike.
 */
namespace RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions.Models
{
    public class HeadsetModeNotSupportedException : HeadsetModeException
    {
        public HeadsetModeNotSupportedException() : base("Headset Mode is not supported!")
        {
        }
    }
}
