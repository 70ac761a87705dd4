// Stand-in for Microsoft.Maui.ApplicationModel.Platform's Android members: the activity in the foreground,
// which the Android host sets when an activity resumes (null while none is shown).
namespace Microsoft.Maui.ApplicationModel
{
    public static class PlatformExtensions
    {
        private static Android.App.Activity _currentActivity;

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
                set => _currentActivity = value;
            }
        }
    }
}
