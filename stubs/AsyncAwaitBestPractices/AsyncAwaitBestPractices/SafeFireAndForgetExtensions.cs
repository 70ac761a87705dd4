// Stand-in for AsyncAwaitBestPractices.SafeFireAndForgetExtensions: starts a task without awaiting it and
// hands its exception to the default handler (if one is set) instead of losing or rethrowing it.
namespace AsyncAwaitBestPractices
{
    public static class SafeFireAndForgetExtensions
    {
        private static Action<Exception>? _defaultExceptionHandler;

        public static void SetDefaultExceptionHandling(Action<Exception> onException) =>
            _defaultExceptionHandler = onException ?? throw new ArgumentNullException(nameof(onException));

        public static async void SafeFireAndForget(this Task task)
        {
            try
            {
                await task.ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                _defaultExceptionHandler?.Invoke(exception);
            }
        }
    }
}
