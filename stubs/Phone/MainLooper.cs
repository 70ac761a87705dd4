// Stand-in for the phone's main (UI) thread (Android's main looper): one thread runs the app's UI work in order;
// work posted from other threads waits its turn, and awaits on the main thread come back to it.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace Phone;

public sealed class MainLooper : IDispatcher, IDispatcherProvider
{
    private readonly BlockingCollection<Action> _queue = new();
    private readonly Thread _thread;
    private int _pending;

    public MainLooper()
    {
        _thread = new Thread(Loop) { IsBackground = true, Name = "main" };
        _thread.Start();
    }

    /// <summary>
    /// An exception that escaped on the main thread, after the process's unhandled-exception handlers (the crash
    /// reporter's) had it, as Android's runtime hands them one before it ends the app.
    /// </summary>
    public event Action<Exception> Crashed;

    public bool IsDispatchRequired => Thread.CurrentThread != _thread;

    public bool Dispatch(Action action)
    {
        Interlocked.Increment(ref _pending);
        _queue.Add(action);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => Dispatch(action));
        return true;
    }

    public IDispatcherTimer CreateTimer() => new LooperTimer(this);

    public IDispatcher GetForCurrentThread() => this;

    /// <summary>Runs the work on the main thread and waits for it.</summary>
    public void Invoke(Action action)
    {
        if (!IsDispatchRequired)
        {
            action();
            return;
        }

        var done = new TaskCompletionSource();
        Dispatch(() =>
        {
            try { action(); done.SetResult(); }
            catch (Exception exception) { done.SetException(exception); }
        });
        done.Task.GetAwaiter().GetResult();
    }

    /// <summary>Waits until the main thread has had nothing to do for the given quiet time (or the limit passes).</summary>
    public void WaitUntilIdle(TimeSpan quiet, TimeSpan limit)
    {
        var end = DateTime.UtcNow + limit;
        var idleSince = DateTime.UtcNow;
        while (DateTime.UtcNow < end)
        {
            if (Volatile.Read(ref _pending) > 0)
                idleSince = DateTime.UtcNow;
            else if (DateTime.UtcNow - idleSince >= quiet)
                return;
            Thread.Sleep(20);
        }
    }

    private void Loop()
    {
        SynchronizationContext.SetSynchronizationContext(new LooperContext(this));
        foreach (var action in _queue.GetConsumingEnumerable())
        {
            try { action(); }
            catch (Exception exception)
            {
                System.Runtime.ExceptionServices.ExceptionHandling.RaiseAppDomainUnhandledExceptionEvent(exception);
                Crashed?.Invoke(exception);
            }
            finally { Interlocked.Decrement(ref _pending); }
        }
    }

    private sealed class LooperContext(MainLooper looper) : SynchronizationContext
    {
        public override void Post(SendOrPostCallback callback, object state) => looper.Dispatch(() => callback(state));
        public override void Send(SendOrPostCallback callback, object state) => looper.Invoke(() => callback(state));
        public override SynchronizationContext CreateCopy() => this;
    }

    private sealed class LooperTimer(MainLooper looper) : IDispatcherTimer
    {
        private Timer _timer;
        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning => _timer != null;
        public event EventHandler Tick;

        public void Start()
        {
            Stop();
            _timer = new Timer(_ => looper.Dispatch(() =>
            {
                if (!IsRepeating) Stop();
                Tick?.Invoke(this, EventArgs.Empty);
            }), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        }

        public void Stop()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}
