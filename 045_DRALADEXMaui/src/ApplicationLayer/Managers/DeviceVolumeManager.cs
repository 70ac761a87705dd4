namespace DRALADEX.Maui.ApplicationLayer.Managers
{
    using Android.Media;
    using DRALADEX.Core.Services.Managers;

    /// <summary>
    ///     Class to control the Android device volume
    ///     <see href="https://developer.android.com/reference/android/media/AudioManager#setStreamVolume(int,%20int,%20int)" />.
    /// </summary>
    public class DeviceVolumeManager : IDeviceVolumeManager
    {
        /// <summary>
        /// The platform volume manager that every call here passes straight through to.
        /// </summary>
        private readonly RENBEVIA.Foundation.Audio.Droid.Contracts.IDeviceVolumeManager _volumeManager;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DeviceVolumeManager" /> class.
        /// </summary>
        /// <param name="volumeManager"> The volume manager. </param>
        public DeviceVolumeManager(RENBEVIA.Foundation.Audio.Droid.Contracts.IDeviceVolumeManager volumeManager)
        {
            _volumeManager = volumeManager;
        }

        /// <summary>
        ///     Gets the device audio volume.
        /// </summary>
        /// <returns> The Android device's media audio volume. </returns>
        public object GetDeviceCurrentVolume()
        {
            // Returned as object, so callers must know the runtime type the platform manager
            // returns.
            return _volumeManager.GetDeviceCurrentVolume();
        }
        /// <summary>
        ///     Gets the maximum device audio volume.
        /// </summary>
        /// <returns> The maximum (allowed) Android device's media audio volume. </returns>
        public object GetDeviceMaxVolume()
        {
            return _volumeManager.GetDeviceMaxVolume();
        }

        /// <summary>
        ///     Sets the device audio volume.
        /// </summary>
        /// <param name="volumeLevel"> The media audio volume that we want to set. </param>
        public void SetDeviceVolume(int volumeLevel)
        {
            // The value is passed as is; range checks against the maximum are left to the platform
            // manager.
            _volumeManager.SetVolume(volumeLevel);
        }
    }
}
