using System;

namespace DRALADEX.Core.Services.Utilities
{
    /// <summary>
    /// Runs one action once after a delay; a new Execute replaces the pending one.
    /// </summary>
    public interface ITimerService
    {
        void Execute(long milliseconds, Action action);

        void Stop();
    }
}
