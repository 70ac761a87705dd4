using System.Timers;

namespace Component.Contracts
{
    /// <summary>
    /// A timer that raises <see cref="Elapsed"/> every <see cref="Interval"/> milliseconds while it
    /// runs, once or repeatedly as <see cref="AutoReset"/> says.
    /// </summary>
    public interface ITimer
    {
        event ElapsedEventHandler Elapsed;

        double Interval { get; set; }

        bool AutoReset { get; set; }

        bool Enabled { get; set; }

        void Start();

        void Stop();
    }
}
