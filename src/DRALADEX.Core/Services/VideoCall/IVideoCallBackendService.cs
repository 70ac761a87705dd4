namespace DRALADEX.Core.Services.VideoCall
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public interface IVideoCallBackendService
    {
    }
}
