namespace DRALADEX.Core.Interfaces.Native
{
    /// <summary>
    /// Starts and stops the foreground service that keeps the hearing aids' link alive (045's
    /// MainActivity); each returns whether the request went through.
    /// </summary>
    public interface IForegroundServiceAgent
    {
        bool StartForegroundService();

        bool StopForegroundService();
    }
}
