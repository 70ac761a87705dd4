/*
 * Declares reading the device's current and maximum volume, and setting it.
 */
namespace RENBEVIA.Foundation.Audio.Droid.Contracts
{
    public interface IDeviceVolumeManager
    {
        int GetDeviceCurrentVolume();

        int GetDeviceMaxVolume();

        void SetVolume(int volumeLevel);
    }
}
