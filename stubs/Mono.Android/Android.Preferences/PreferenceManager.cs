// Stand-in for Android.Preferences.PreferenceManager (the app's default shared preferences) and Android.Manifest
// (the permission names) of the Android host API.
using Android.Content;

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        /// <summary>
        /// Each context keeps its own stores here, so two contexts give different preferences,
        /// unlike Android, where one file is shared process-wide.
        /// </summary>
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) =>
            context.GetSharedPreferences(context.PackageName + "_preferences", FileCreationMode.Private);
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
            public const string ActivityRecognition = "android.permission.ACTIVITY_RECOGNITION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
            public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
            public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
        }
    }
}
