// Stand-in for Microsoft.Maui.ApplicationModel.Platform's Android members: the activity in the foreground,
// which the Android host sets when an activity resumes (null while none is shown), the wait for one, and MAUI's pending
// permission requests, which end with the answer the activity hands to OnRequestPermissionsResult.
using System.Collections.Concurrent;

namespace Microsoft.Maui.ApplicationModel
{
    public static class PlatformExtensions
    {
        private static readonly ConcurrentDictionary<int, TaskCompletionSource> PendingRequests = new();
        // MAUI's own request codes, apart from those the app's permission managers count from 1.
        private static int _lastRequestCode = 0x4000;
        private static Android.App.Activity _currentActivity;

        /// <summary>MAUI's request of Android permissions: the activity in front asks, and the request ends with its answer.</summary>
        public static async Task RequestPermissionsAsync(string[] permissions)
        {
            var activity = await Platform.WaitForActivityAsync();
            var requestCode = Interlocked.Increment(ref _lastRequestCode);
            var answered = PendingRequests[requestCode] = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            activity.RunOnUiThread(() => activity.RequestPermissions(permissions, requestCode));
            await answered.Task;
        }
        private static readonly TaskCompletionSource<Android.App.Activity> FirstActivity = new(TaskCreationOptions.RunContinuationsAsynchronously);

        extension(Platform)
        {
            // The application's context, which the Android host sets at start.
            public static Android.Content.Context AppContext => Android.App.Application.Context;

            // Permission results go to MAUI's pending permission requests.
            public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
            {
                if (PendingRequests.TryRemove(requestCode, out var answered))
                    answered.SetResult();
            }

            public static Android.App.Activity CurrentActivity
            {
                get => _currentActivity;
                set
                {
                    _currentActivity = value;
                    if (value != null)
                        FirstActivity.TrySetResult(value);
                }
            }

            // The activity in front, as soon as the host shows one.
            public static Task<Android.App.Activity> WaitForActivityAsync(CancellationToken cancelToken = default)
                => _currentActivity != null ? Task.FromResult(_currentActivity) : FirstActivity.Task.WaitAsync(cancelToken);
        }
    }
}
