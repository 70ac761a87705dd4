using Android.Gms.Common;

namespace DRALADEX.Maui.Platform.Android.ApplicationLayer.Bluetooth
{
    /// <summary>
    /// Keeps track of availability of Google Play Services on the device.
    /// </summary>
    public interface IGooglePlayServicesAvailability
    {
        /// <summary>
        /// Evaluates availability of Google Play Services.
        /// </summary>
        /// <returns> Returns the evaluation as a boolean value. </returns>
        public bool IsGooglePlayServicesAvailable();
    }
}
