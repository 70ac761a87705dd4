// Stand-in for Android.Gms.Common.GoogleApiAvailability and ConnectionResult (Google Play services): the
// stand-in location services below are always present.
using Android.Content;

namespace Android.Gms.Common
{
    public class GoogleApiAvailability
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

        public virtual int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.Success;
    }

    public class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
    }
}
