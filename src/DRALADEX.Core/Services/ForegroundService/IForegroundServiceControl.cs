namespace DRALADEX.Core.Services.ForegroundService
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public interface IForegroundServiceControl
    {
    }
}
