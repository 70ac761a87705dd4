/*
 * Extension methods that start work or event handlers without awaiting them. Any exception is
 * logged instead of reaching the caller. The event variants run on the thread pool and isolate
 * each subscriber, so one throwing handler does not stop the rest.
 */
using System;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.TaskExtension
{
    public static class Tasks
    {
        /// <summary>
        /// Being async void, this returns to the caller at the first await. A failure of the task
        /// is caught and logged here.
        /// </summary>
        public static async void AsFireAndForget(this Task task)
        {
            try
            {
                await task;
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        public static void InvokeAsyncSafe<T>(this EventHandler<T> eventHandler, object sender, T eventArgs)
        {
            AsFireAndForget(Task.Run(() =>
            {
                var invocationList = eventHandler?.GetInvocationList();
                // A null event has no subscribers, so only a warning is logged.
                if (invocationList == null)
                {
                    Log.Warning($"No handlers to invoke - {eventArgs} - {sender}");
                    return; //no events
                }

                // Handlers run one after another on the same pool thread, each in its own try, so
                // a failure is logged and the remaining handlers still run.
                foreach (var @delegate in invocationList)
                {
                    try
                    {
                        ((EventHandler<T>) @delegate)(sender, eventArgs);
                    }
                    catch (Exception e)
                    {
                        Log.Exception(e);
                    }
                }
            }));
        }

        public static void InvokeAsFireAndForget<T>(this EventHandler<T> eventHandler, object sender, T eventArgs)
        {
            AsFireAndForget(Task.Run(() =>
            {
                var invocationList = eventHandler?.GetInvocationList();
                if (invocationList == null)
                {
                    Log.Warning($"No handlers to invoke - {eventArgs} - {sender}");
                    return; //no events
                }

                foreach (var @delegate in invocationList)
                {
                    try
                    {
                        // Each handler gets its own pool task, so handlers may run concurrently
                        // and AsFireAndForget logs their exceptions. The surrounding catch only
                        // sees failures in starting the task.
                        AsFireAndForget(Task.Run(() => { ((EventHandler<T>) @delegate)(sender, eventArgs); }));
                    }
                    catch (Exception e)
                    {
                        Log.Exception(e);
                    }
                }
            }));
        }

        public static void InvokeAsFireAndForget<T>(this Action<T> action, T obj)
        {
            AsFireAndForget(Task.Run(() =>
            {
                // A null action is skipped without logging.
                action?.Invoke(obj);
            }));
        }
    }
}
