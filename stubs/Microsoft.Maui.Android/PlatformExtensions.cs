// Stand-in for Microsoft.Maui.ApplicationModel.Platform's Android members: the activity in the foreground,
// which the Android host sets when an activity resumes (null while none is shown), and the wait for one.
namespace Microsoft.Maui.ApplicationModel
{
    public static class PlatformExtensions
    {
        private static Android.App.Activity _currentActivity;
        private static readonly TaskCompletionSource<Android.App.Activity> FirstActivity = new(TaskCreationOptions.RunContinuationsAsynchronously);

        extension(Platform)
        {
            // The application's context, which the Android host sets at start.
            public static Android.Content.Context AppContext => Android.App.Application.Context;

            // Permission results go to MAUI's pending permission requests; none are pending here.
            public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
            {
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
