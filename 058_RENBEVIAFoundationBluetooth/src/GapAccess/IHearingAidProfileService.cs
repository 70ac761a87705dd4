using System.Threading;
using System.Threading.Tasks;

namespace RENBEVIA.Foundation.Bluetooth.GapAccess
{
    using Device = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    /// <summary>
    /// Profile-specific ordering rules that apply around bonding and profile startup.
    /// </summary>
    internal interface IHearingAidProfileService
    {
        /// <summary>
        /// Check if hearing aid profile requires system disconnect after bonding.
        /// </summary>
        /// <param name="device"> device to check for </param>
        /// <returns> true if hearing aid profile requires system disconnect after bonding, false otherwise </returns>
        bool RequiresDisconnectAfterBonding(Device device);

        /// <summary>
        /// Check if hearing aid profile requires hearing aid disconnect before bonding.
        /// </summary>
        /// <param name="device"> device to check for </param>
        /// <returns> true if hearing aid profile requires hearing aid disconnect before bonding, false otherwise </returns>
        bool RequiresDisconnectBeforeBonding(Device device);

        /// <summary>
        /// Waits for the native profile of the device to come up, and passing ignoreProfileWait as
        /// true skips that wait.
        /// </summary>
        Task WaitForProfileAsync(Device device, bool ignoreProfileWait, CancellationToken cancellationToken);

        Task StartNativeProfiles();
    }
}
