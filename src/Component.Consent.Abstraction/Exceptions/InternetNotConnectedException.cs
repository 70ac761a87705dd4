/*
 * Signals that consent for a feature cannot be requested while the internet is disconnected; the
 * message names the feature.
 */
namespace Component.Consent.Abstraction.Exceptions
{
    public class InternetNotConnectedException : Exception
    {
        public InternetNotConnectedException(string featureKey) : base($"Internet is not connected, consent for the feature {featureKey} cannot be requested")
        {
        }
    }
}
