#if ANDROID

namespace DRALADEX.Maui.ApplicationLayer.Managers
{
    using DRALADEX.Core.Services.Managers;
    using RENBEVIA.Foundation.Audio.Abstractions.Contracts;
    using RENBEVIA.Foundation.Audio.Abstractions.Models;

    /// <summary>
    ///     Class to control the Android audio udio stream
    ///     <see href="https://developer.android.com/reference/android/media/AudioManager#setStreamVolume(int,%20int,%20int)" />.
    /// </summary>
    public class DeviceAudioStreamManager:IDeviceStreamManager
    {
        private readonly ISoundPlayManager _volumeManager;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DeviceAudioStreamManager" /> class.
        /// </summary>
        /// <param name="volumeManager"> The volume manager. </param>
        public DeviceAudioStreamManager(ISoundPlayManager volumeManager)
        {
            _volumeManager = volumeManager;
        }

        /// <summary>
        ///     Sets the device audio stream to media
        /// </summary>
        public void SetDeviceStreamToMedia()
        {
            _volumeManager.SetDeviceStream(OutputStream.Media);
        }
        /// <summary>
        ///     Sets the device audio stream to Ringer
        /// </summary>
        public void SetDeviceStreamToRinger()
        {
            _volumeManager.SetDeviceStream(OutputStream.Ringer);
        }
        /// <summary>
        ///     Gets the current device audio stream
        /// </summary>
        /// <returns> The name of the current device audio stream. </returns>
        public string GetCurrentDeviceStream()
        {
            return _volumeManager.GetDeviceStream().ToString();
        }
    }
}

#endif
