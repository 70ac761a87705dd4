/*
 * Signals that operational consent is missing for a feature; the message carries the feature key.
 */
namespace Component.Consent.Abstraction.Exceptions
{
    public class OperationalConsentNotConsentedException : Exception
    {
        public OperationalConsentNotConsentedException(string featureKey) : base($"Operational consent is not given for the feature {featureKey}")
        {
        }
    }
}
