using Android.Content;
using Component.HaDataProvider.Utils;

namespace Component.HaDataProvider.Maui.Platforms;

public class PlatformApplicationLaunchHelper:IPlatformApplicationLaunchHelper {

    /// <summary>
    /// Invokes the platform implementation for opening a uri.
    /// </summary>
    /// <param name="uri">The uri to open.</param>
    /// <returns>The <see cref="Task"/> for the request.</returns>
    public Task OpenAsync(Uri uri) {
        if (uri == null) {
            throw new ArgumentNullException(nameof(uri));
        }

        // The .NET Uri is re-parsed from its string form because Android needs its own Uri type;
        // ActionView lets the system choose the app.
        var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri.ToString()));
        var context = Android.App.Application.Context;
        // SetFlags replaces any existing flags; NewTask is needed because the application context
        // is not an activity.
        intent.SetFlags(ActivityFlags.NewTask);
        context.StartActivity(intent);
        return Task.CompletedTask;
    }
}
