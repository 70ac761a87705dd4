/*
 * Runs one delayed action at a time. Execute replaces any pending timer and Stop cancels it, both
 * under the same lock.
 */
using System;
using System.Threading;

namespace DRALADEX.Core.Services.Utilities
{
    public class TimerService : ITimerService
    {
        private readonly object _lock = new();
        private Timer _timer;

        public void Execute(long milliseconds, Action action)
        {
            lock (_lock)
            {
                _timer?.Dispose();
                // A period of Timeout.Infinite makes the timer fire once. The action runs on a
                // thread-pool thread, not the caller's thread.
                _timer = new Timer(_ => action(), null, milliseconds, Timeout.Infinite);
            }
        }

        public void Stop()
        {
            lock (_lock)
            {
                _timer?.Dispose();
                _timer = null;
            }
        }
    }
}
