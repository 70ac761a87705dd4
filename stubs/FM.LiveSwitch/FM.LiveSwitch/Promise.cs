// Stand-in for FM.LiveSwitch's Future/Promise (LiveSwitch SDK): a promise settled once; callbacks run on settle.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FM.LiveSwitch
{
    /// <summary>
    /// Settle records the first result or exception under the callback list's lock and ignores any
    /// later call. Callbacks queued before that run on the settling thread, while callbacks added
    /// afterwards run at once on the caller's thread. Then and Fail each return a new promise
    /// chained to this one. WaitForResult and AsTask read a task completion source that is settled
    /// at the same time.
    /// </summary>
    public delegate void Action1<T>(T arg);
    public delegate void Action2<T1, T2>(T1 arg1, T2 arg2);

    public abstract class Future<T>
    {
        private readonly List<(Action<T> Resolved, Action<Exception> Rejected)> _callbacks = new();
        private readonly TaskCompletionSource<T> _tcs = new(TaskCreationOptions.RunContinuationsAsynchronously);
        private bool _settled;
        private T _result;
        private Exception _exception;

        protected void Settle(T result, Exception exception)
        {
            List<(Action<T>, Action<Exception>)> callbacks;
            lock (_callbacks)
            {
                if (_settled) return;
                _settled = true;
                _result = result;
                _exception = exception;
                callbacks = new(_callbacks);
                _callbacks.Clear();
            }
            if (exception == null) _tcs.SetResult(result); else _tcs.SetException(exception);
            foreach (var (resolved, rejected) in callbacks)
                Run(resolved, rejected);
        }

        private void Run(Action<T> resolved, Action<Exception> rejected)
        {
            if (_exception == null) resolved(_result); else rejected(_exception);
        }

        private void OnSettled(Action<T> resolved, Action<Exception> rejected)
        {
            lock (_callbacks)
            {
                if (!_settled)
                {
                    _callbacks.Add((resolved, rejected));
                    return;
                }
            }
            Run(resolved, rejected);
        }

        public Future<T> Then(Action<T> resolve, Action<Exception> reject = null)
        {
            var next = new Promise<T>();
            OnSettled(r =>
            {
                try { resolve(r); next.Resolve(r); }
                catch (Exception e) { next.Reject(e); }
            }, e => { reject?.Invoke(e); next.Reject(e); });
            return next;
        }

        public Future<R> Then<R>(Func<T, Future<R>> resolve, Action<Exception> reject = null)
        {
            var next = new Promise<R>();
            OnSettled(r =>
            {
                try { resolve(r).Then(next.Resolve, next.Reject); }
                catch (Exception e) { next.Reject(e); }
            }, e => { reject?.Invoke(e); next.Reject(e); });
            return next;
        }

        public Future<T> Fail(Action<Exception> reject)
        {
            var next = new Promise<T>();
            OnSettled(next.Resolve, e => { reject(e); next.Reject(e); });
            return next;
        }

        public T WaitForResult() => _tcs.Task.GetAwaiter().GetResult();

        public Task<T> AsTask() => _tcs.Task;
    }

    public abstract class PromiseBase<T> : Future<T>
    {
        public void Resolve(T result) => Settle(result, null);

        public void Reject(Exception exception) => Settle(default, exception ?? new Exception("Rejected."));

        public static Future<T> ResolveNow(T result)
        {
            var p = new Promise<T>();
            p.Resolve(result);
            return p;
        }

        public static Future<R> ResolveNow<R>(R result) => PromiseBase<R>.ResolveNow(result);

        public static Future<T> RejectNow(Exception exception)
        {
            var p = new Promise<T>();
            p.Reject(exception);
            return p;
        }

        /// <summary>Runs the callback and turns a thrown exception into a rejection.</summary>
        public static Future<T> WrapPromise(Func<Future<T>> callback)
        {
            try { return callback(); }
            catch (Exception e) { return RejectNow(e); }
        }
    }

    public class Promise<T> : PromiseBase<T>
    {
    }

    public static class ManagedThread
    {
        public static void Dispatch(Action callback) => ThreadPool.QueueUserWorkItem(_ => callback());

        public static void Sleep(int milliseconds) => Thread.Sleep(milliseconds);
    }
}
