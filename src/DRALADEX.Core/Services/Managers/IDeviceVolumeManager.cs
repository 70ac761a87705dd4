namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// The phone's volume on the stream the app plays on.
    /// </summary>
    public interface IDeviceVolumeManager
    {
        object GetDeviceCurrentVolume();

        object GetDeviceMaxVolume();

        void SetDeviceVolume(int volumeLevel);
    }
}
