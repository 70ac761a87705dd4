// Stand-in for Android.Gms.Common.Apis (Google Play services): the API client, which connects at once on this phone,
// and the status of an answer, whose resolution opens the settings screen it names.
using Android.OS;

namespace Android.Gms.Common.Apis
{
    public class Api : Java.Lang.Object
    {
        internal Api(string name) => Name = name;

        public string Name { get; }
    }

    public class GoogleApiClient : Java.Lang.Object
    {
        private readonly List<IConnectionCallbacks> _connectionCallbacks;

        private GoogleApiClient(List<IConnectionCallbacks> connectionCallbacks) => _connectionCallbacks = connectionCallbacks;

        public bool IsConnected { get; private set; }

        /// <summary>Play services are on this phone: the client connects and its callbacks hear it.</summary>
        public void Connect()
        {
            IsConnected = true;
            foreach (var callback in _connectionCallbacks) callback.OnConnected(null);
        }

        public void Disconnect() => IsConnected = false;

        public interface IConnectionCallbacks
        {
            void OnConnected(Bundle connectionHint);

            void OnConnectionSuspended(int cause);
        }

        public interface IOnConnectionFailedListener
        {
            void OnConnectionFailed(ConnectionResult result);
        }

        public class Builder : Java.Lang.Object
        {
            private readonly List<IConnectionCallbacks> _connectionCallbacks = new();

            public Builder(Android.Content.Context context)
            {
            }

            public Builder AddConnectionCallbacks(IConnectionCallbacks listener)
            {
                _connectionCallbacks.Add(listener);
                return this;
            }

            public Builder AddOnConnectionFailedListener(IOnConnectionFailedListener listener) => this;

            public Builder AddApi(Api api) => this;

            public GoogleApiClient Build() => new(_connectionCallbacks);
        }
    }

    /// <summary>The status of a Play services answer.</summary>
    public class Statuses : Java.Lang.Object
    {
        public Statuses(int statusCode, Android.Content.Intent resolution = null)
        {
            StatusCode = statusCode;
            Resolution = resolution;
        }

        public int StatusCode { get; }

        public Android.Content.Intent Resolution { get; }

        public void StartResolutionForResult(Android.App.Activity activity, int requestCode) =>
            activity.StartActivityForResult(Resolution, requestCode);
    }
}
