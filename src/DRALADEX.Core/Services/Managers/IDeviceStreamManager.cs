namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// The phone's audio stream the app's sounds play on.
    /// </summary>
    public interface IDeviceStreamManager
    {
        void SetDeviceStreamToMedia();

        void SetDeviceStreamToRinger();

        string GetCurrentDeviceStream();
    }
}
