// Stand-in for Android.Gms.Location's location settings (Google Play services): the stand-in phone's location
// service is on, so every settings check answers success.
using Android.Gms.Common.Apis;

namespace Android.Gms.Location
{
    public static class LocationServices
    {
        public static Api API { get; } = new("LocationServices.API");

        public static ISettingsApi SettingsApi { get; } = new PhoneSettingsApi();

        private sealed class PhoneSettingsApi : ISettingsApi
        {
            /// <summary>
            /// The client and request are never looked at in this stub, whereas Google Play
            /// services checks the device's settings against the requests and can answer
            /// ResolutionRequired.
            /// </summary>
            public System.Threading.Tasks.Task<LocationSettingsResult> CheckLocationSettingsAsync(GoogleApiClient client, LocationSettingsRequest locationSettingsRequest) =>
                System.Threading.Tasks.Task.FromResult(new LocationSettingsResult(new Statuses(LocationSettingsStatusCodes.Success)));
        }
    }

    public interface ISettingsApi
    {
        System.Threading.Tasks.Task<LocationSettingsResult> CheckLocationSettingsAsync(GoogleApiClient client, LocationSettingsRequest locationSettingsRequest);
    }

    public class LocationRequest : Java.Lang.Object
    {
        public const int PriorityHighAccuracy = 100;

        public long Interval { get; private set; }

        public long FastestInterval { get; private set; }

        public int Priority { get; private set; }

        public LocationRequest SetInterval(long millis) { Interval = millis; return this; }

        public LocationRequest SetFastestInterval(long millis) { FastestInterval = millis; return this; }

        public LocationRequest SetPriority(int priority) { Priority = priority; return this; }
    }

    public class LocationSettingsRequest : Java.Lang.Object
    {
        private LocationSettingsRequest(IList<LocationRequest> requests) => LocationRequests = requests;

        public IList<LocationRequest> LocationRequests { get; }

        public class Builder : Java.Lang.Object
        {
            private readonly List<LocationRequest> _requests = new();

            public Builder AddLocationRequest(LocationRequest request)
            {
                _requests.Add(request);
                return this;
            }

            public LocationSettingsRequest Build() => new(_requests);
        }
    }

    public class LocationSettingsResult : Java.Lang.Object
    {
        public LocationSettingsResult(Statuses status) => Status = status;

        public Statuses Status { get; }
    }

    public static class LocationSettingsStatusCodes
    {
        public const int Success = 0;
        public const int ResolutionRequired = 6;
        public const int SettingsChangeUnavailable = 8502;
    }
}
