/*
 * Carries a location status together with a Google Play services location settings result as event
 * data; both are set in the constructor and stay publicly settable afterwards.
 */
namespace DRALADEX.Maui.ApplicationLayer.Uitilities
{
    using Android.Gms.Location;
    using DRALADEX.Maui.ApplicationLayer.Location;

    public class CustomEventArguments : EventArgs
    {
        public CustomEventArguments(LocationStatus locationStatus, LocationSettingsResult locationSettingsResult)
        {
            this.LocationStatus = locationStatus;
            LocationSettingsResult = locationSettingsResult;
        }

        public LocationStatus LocationStatus { get; set; }

        public LocationSettingsResult LocationSettingsResult { get; set; }
    }
}
