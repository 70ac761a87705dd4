using Component.Telecare.Chat.Models;

namespace Component.Telecare.Chat.Services
{
    /// <summary>
    /// Service for platform specific phone call functionality
    /// </summary>
    public interface IPhoneCallService
    {
        /// <summary>
        /// Opens the phone dialer; the result reports the outcome instead of throwing an exception.
        /// </summary>
        PhoneCallResult LaunchDialer(string phoneNumber);
    }
}
