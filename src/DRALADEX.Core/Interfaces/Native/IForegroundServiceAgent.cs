namespace DRALADEX.Core.Interfaces.Native
{
    /// <summary>
    /// Starts and stops the foreground service that keeps the hearing-aid link alive.
    /// </summary>
    public interface IForegroundServiceAgent
    {
        bool StartForegroundService();

        bool StopForegroundService();
    }
}
