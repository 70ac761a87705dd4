// Stand-in for Android.Gms.Tasks (Google Play services): a task that completes once with a result or an exception;
// its listeners are called when it completes, or at once if it already has (a failure listener only on a failure).
namespace Android.Gms.Tasks
{
    public interface IOnCompleteListener
    {
        void OnComplete(Task task);
    }

    public interface IOnSuccessListener
    {
        void OnSuccess(Java.Lang.Object result);
    }

    public interface IOnFailureListener
    {
        void OnFailure(Java.Lang.Exception e);
    }

    public abstract class Task : Java.Lang.Object
    {
        public abstract bool IsComplete { get; }

        public abstract bool IsSuccessful { get; }

        public abstract Java.Lang.Object Result { get; }

        public abstract Exception Exception { get; }

        /// <summary>
        /// The exception type is ignored in this stub: a failed task throws
        /// InvalidOperationException, whereas Google Play services rethrows the failure when it is
        /// of that type.
        /// </summary>
        public Java.Lang.Object GetResult(Java.Lang.Class exceptionType) => Result;

        public abstract Task AddOnCompleteListener(IOnCompleteListener listener);

        public abstract Task AddOnSuccessListener(IOnSuccessListener listener);

        public abstract Task AddOnFailureListener(IOnFailureListener listener);
    }

    public class TaskCompletionSource : Java.Lang.Object
    {
        private readonly CompletionTask _task = new();

        public Task Task => _task;

        public void SetResult(Java.Lang.Object result) => _task.Complete(result, null);

        public void SetException(Exception exception) => _task.Complete(null, exception);

        private sealed class CompletionTask : Task
        {
            private readonly List<object> _listeners = new();
            private Java.Lang.Object _result;

            public override bool IsComplete => Completed;

            public override bool IsSuccessful => Completed && Failure == null;

            public override Java.Lang.Object Result => IsSuccessful
                ? _result
                : throw new InvalidOperationException("The task has not completed successfully.", Failure);

            public override Exception Exception => Failure;

            private bool Completed { get; set; }

            private Exception Failure { get; set; }

            public override Task AddOnCompleteListener(IOnCompleteListener listener) => Add(listener);

            public override Task AddOnSuccessListener(IOnSuccessListener listener) => Add(listener);

            public override Task AddOnFailureListener(IOnFailureListener listener) => Add(listener);

            internal void Complete(Java.Lang.Object result, Exception exception)
            {
                List<object> listeners;
                lock (_listeners)
                {
                    if (Completed) throw new InvalidOperationException("The task is already complete.");
                    _result = result;
                    Failure = exception;
                    Completed = true;
                    listeners = _listeners.ToList();
                    _listeners.Clear();
                }
                // Listeners run at once on the thread that completes the task in this stub,
                // whereas Google Play services calls them on the main thread.
                foreach (var listener in listeners) Notify(listener);
            }

            private Task Add(object listener)
            {
                lock (_listeners)
                {
                    if (!Completed)
                    {
                        _listeners.Add(listener);
                        return this;
                    }
                }
                Notify(listener);
                return this;
            }

            private void Notify(object listener)
            {
                if (listener is IOnCompleteListener complete) complete.OnComplete(this);
                else if (listener is IOnSuccessListener success && IsSuccessful) success.OnSuccess(_result);
                else if (listener is IOnFailureListener failure && Failure != null)
                    failure.OnFailure(Failure as Java.Lang.Exception ?? new Java.Lang.Exception(Failure.Message));
            }
        }
    }
}
