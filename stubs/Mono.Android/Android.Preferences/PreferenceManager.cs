// Stand-in for Android.Preferences.PreferenceManager (Android host API).
using Android.Content;

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) =>
            context.GetSharedPreferences(context.PackageName + "_preferences", FileCreationMode.Private);
    }
}

namespace Android
{
    /// <summary>Stand-in for Android.Manifest: the permission names.</summary>
    public static class Manifest
    {
        public static class Permission
        {
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
            public const string ActivityRecognition = "android.permission.ACTIVITY_RECOGNITION";
        }
    }
}
