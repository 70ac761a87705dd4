namespace DRALADEX.Core.Services.CallControl
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public interface ICallControlService
    {
    }
}
