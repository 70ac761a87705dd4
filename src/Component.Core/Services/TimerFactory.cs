using Component.Contracts;
using ITimer = Component.Contracts.ITimer;

namespace Component.Core.Services
{
    /// <summary>
    /// Hands out new, stopped system timers.
    /// </summary>
    public class TimerFactory : ITimerFactory
    {
        public ITimer GetTimer() => new Timer();

        private sealed class Timer : System.Timers.Timer, ITimer
        {
        }
    }
}
