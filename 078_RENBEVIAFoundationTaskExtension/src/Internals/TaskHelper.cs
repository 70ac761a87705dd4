/*
 * Adds cancellation and timeout to awaited work by racing it against a TaskCompletionSource.
 * RegisterCancellation hooks the caller's token and a timer-backed token so that either one faults
 * that source. WhenAny waits for whichever task finishes first and rethrows a fault from either
 * task. DisposeRegistrations unhooks both callbacks once the caller is done.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.TaskExtension.Internals
{
    internal class TaskHelper : ITaskHelper
    {
        public IList<CancellationTokenRegistration> RegisterCancellation<T>(TaskCompletionSource<T> tcs,
            CancellationToken cancellationToken, int timeout, [CallerMemberName] string name = "")
        {
            // A token that is already cancelled throws at once instead of registering.
            cancellationToken.ThrowIfCancellationRequested();

            var cancelRegistration = cancellationToken.Register(() =>
            {
                Log.Message($"Task {name} was cancelled as cancellation token was cancelled.");
                tcs.TrySetException(new OperationCanceledException($"{name} was cancelled."));
            });


            // The new source cancels itself after timeout milliseconds, so 5000 gives five
            // seconds. Its callback faults tcs with OperationExceededTimeoutException; if tcs has
            // already completed, TrySetException leaves it unchanged.
            var timeoutRegistration =
                new CancellationTokenSource(timeout).Token.Register(() =>
                {
                    Log.Message($"Task {name}  was cancelled after {timeout} ms.");
                    tcs.TrySetException(new OperationExceededTimeoutException(name));
                });
            return new List<CancellationTokenRegistration>
            {
                cancelRegistration,
                timeoutRegistration
            };
        }

        public async Task<T> WhenAny<T>(Task<T> task, TaskCompletionSource<T> tcs)
        {
            // Task.WhenAny does not throw for faulted tasks, so faults are checked explicitly
            // afterwards.
            await Task.WhenAny(task, tcs.Task);
            ThrowIfAnyIsFaulted(task, tcs.Task);
            return task.Result;
        }

        public async Task WhenAny<T>(Task task, TaskCompletionSource<T> tcs)
        {
            await Task.WhenAny(task, tcs.Task);
            ThrowIfAnyIsFaulted(task, tcs.Task);
        }

        public void DisposeRegistrations(IList<CancellationTokenRegistration> registrations)
        {
            if (registrations == null)
            {
                return;
            }

            foreach (var registration in registrations)
            {
                registration.Dispose();
            }
        }

        /// <summary>
        /// The work is checked before the source, so when both are faulted the work's own exception
        /// is thrown.
        /// </summary>
        private void ThrowIfAnyIsFaulted(params Task[] tasks)
        {
            foreach (var task in tasks)
            {
                if (task.IsFaulted)
                {
                    ThrowException(task.Exception);
                }
            }
        }

        internal void ThrowException(Exception exception)
        {
            if (exception == null)
            {
                throw new AppBaseException("Exception is null");
            }

            // A faulted Task holds an AggregateException. Throwing its inner exception gives
            // callers the original type, such as OperationCanceledException, instead of the
            // wrapper.
            throw exception.InnerException ?? exception;
        }
    }
}
