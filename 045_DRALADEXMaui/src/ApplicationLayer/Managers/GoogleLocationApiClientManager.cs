/*
 * Checks through Google Play services whether the device location settings meet a high-accuracy
 * request and reports the answer as a LocationStatus event. On the first call it builds the API
 * client, the location request and the settings request, starts a 5-second timeout on a Handler
 * and connects; OnConnected then runs the settings check. Once the client is connected, later
 * calls run the check directly. The settings check calls Dispose before raising its event, which
 * removes the pending timeout. If the timeout fires first, it raises Unknown and clears the
 * handler itself.
 */
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.OS;
using Microsoft.Maui.ApplicationModel;
using DRALADEX.Maui.ApplicationLayer.Uitilities;
using System;
using System.Threading.Tasks;
using Context = Android.Content.Context;

namespace DRALADEX.Maui.ApplicationLayer.Managers
{
    public class GoogleLocationApiClientManager : Java.Lang.Object, IGoogleLocationApiClientManager,
        GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener
    {
        /// <summary>
        /// Milliseconds: 5 * 1000 = 5000, so the timeout fires after five seconds.
        /// </summary>
        private const int LocationStatusResultTimeout = 5 * 1000;
        /// <summary>
        /// 6 * 60 * 60 * 1000 = 21,600,000 ms, or six hours; the fastest interval below is half
        /// that, 10,800,000 ms.
        /// </summary>
        private const int UpdateInterval = 6 * 60 * 60 * 1000;
        private const int FastestUpdateInterval = 3 * 60 * 60 * 1000;
        private GoogleApiClient _apiClient;
        private Handler _handler;
        private LocationRequest _locationRequest;
        private LocationSettingsRequest _locationSettingsRequest;

        public event EventHandler<CustomEventArguments> LocationStatusResultEventHandler;

        /// <summary>
        /// this API call could cause an ANR issue if it is taking too much time therefore a
        /// handler is used to clear the client handle and trigger a call complete event for 
        /// any handler who is listening for this event
        /// </summary>
        public async Task ConnectToLocationStatusApi()
        {
            // A connected client already has both requests built, so only the check is needed.
            if (IsApiConnected())
            {
                await CheckLocationSettings().ConfigureAwait(false);
            }
            else
            {
                BuildLocationApi();
                CreateLocationRequest();
                BuildLocationSettingsRequest();
                // Must run last, because connecting leads to OnConnected, which uses the
                // _apiClient and _locationSettingsRequest built above.
                ConnectApiClient();
            }
        }

        public void DisconnectToLocationStatusApi()
        {
            _apiClient?.Disconnect();
        }

        private bool IsApiConnected()
        {
            return _apiClient != null && _apiClient.IsConnected == true;
        }

        private void ConnectApiClient()
        {
            // Handler() binds to the calling thread's looper, so the timeout runs on that thread.
            _handler = new Handler();
            _handler.PostDelayed(() =>
            {
                LocationStatusResultEventHandler?.Invoke(this, new CustomEventArguments(LocationStatus.Unknown, null));
                Dispose();
            },
            LocationStatusResultTimeout);

            _apiClient?.Connect();
        }

        private void BuildLocationApi()
        {
            // Uses the current MAUI activity as the context; the as cast gives null if no activity
            // is current.
            _apiClient = new GoogleApiClient.Builder(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity as Context).AddConnectionCallbacks(this)
                                            .AddOnConnectionFailedListener(this)
                                            .AddApi(LocationServices.API)
                                            .Build();
        }

        protected void BuildLocationSettingsRequest()
        {
            var builder = new LocationSettingsRequest.Builder();
            builder.AddLocationRequest(_locationRequest);
            _locationSettingsRequest = builder.Build();
        }

        private void CreateLocationRequest()
        {
            _locationRequest = new LocationRequest();
            _locationRequest.SetInterval(UpdateInterval);
            _locationRequest.SetFastestInterval(FastestUpdateInterval);
            _locationRequest.SetPriority(LocationRequest.PriorityHighAccuracy);
        }

        private async Task CheckLocationSettings()
        {
            var result = await LocationServices.SettingsApi.CheckLocationSettingsAsync(_apiClient,
                                                                    _locationSettingsRequest);
            // Removing the timeout before raising the event keeps it from also reporting Unknown
            // for this check.
            Dispose();
            // Success maps to On, ResolutionRequired maps to Off, and SettingsChangeUnavailable or
            // any other code maps to Unknown. The result travels in the event arguments.
            switch (result.Status.StatusCode)
            {
                case LocationSettingsStatusCodes.Success:
                    {
                        LocationStatusResultEventHandler?.Invoke(this, new CustomEventArguments(LocationStatus.On, result));
                        break;
                    }
                case LocationSettingsStatusCodes.ResolutionRequired:
                    {
                        LocationStatusResultEventHandler?.Invoke(this, new CustomEventArguments(LocationStatus.Off, result));
                        break;
                    }
                case LocationSettingsStatusCodes.SettingsChangeUnavailable:
                    {
                        LocationStatusResultEventHandler?.Invoke(this, new CustomEventArguments(LocationStatus.Unknown, result));
                        break;
                    }
                default:
                    {
                        LocationStatusResultEventHandler?.Invoke(this, new CustomEventArguments(LocationStatus.Unknown, result));
                        break;
                    }
            }
        }

        /// <summary>
        /// Hides Java.Lang.Object.Dispose and only cancels and releases the timeout Handler. The
        /// API client stays connected until DisconnectToLocationStatusApi is called.
        /// </summary>
        public new void Dispose()
        {
            _handler?.RemoveCallbacksAndMessages(null);
            _handler?.Dispose();
            _handler = null;
        }

        #region IConnectionCallback

        /// <summary>
        /// Because this is async void, an exception from the settings check is not returned to the
        /// caller of this callback.
        /// </summary>
        public async void OnConnected(Bundle p0)
        {
            await CheckLocationSettings();
        }

        public void OnConnectionSuspended(int p0)
        {
        }

        #endregion

        #region IOnConnectionFailedListener

        public void OnConnectionFailed(Android.Gms.Common.ConnectionResult p0)
        {
        }

        #endregion
    }
}
