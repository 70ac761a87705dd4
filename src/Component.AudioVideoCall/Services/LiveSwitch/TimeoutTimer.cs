using System;
using System.Threading;

namespace Component.AudioVideoCall.Services.LiveSwitch
{
    /// <summary>
    /// Calls back once, with the given state, when the timeout (milliseconds) passes without Stop.
    /// </summary>
    public class TimeoutTimer : ITimeoutTimer
    {
        private readonly Action<object> _callback;
        private readonly object _state;
        private Timer _timer;

        public TimeoutTimer(Action<object> callback, object state)
        {
            _callback = callback;
            _state = state;
        }

        public void Start(int timeout)
        {
            _timer = new Timer(_ => _callback?.Invoke(_state), null, timeout, Timeout.Infinite);
        }

        public void Stop()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}
