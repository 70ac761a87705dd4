/*
 * Signals that data collection for a feature is refused in a blacklisted fitting country. Both the
 * feature key and the country name appear in the message.
 */
namespace Component.Consent.Abstraction.Exceptions
{
    public class FittingCountryBlacklistedDataCollectionException : Exception
    {
        public FittingCountryBlacklistedDataCollectionException(string featureKey, string countryName)
            : base($"Data collection for the feature {featureKey} is not possible in the blacklisted fitting country {countryName}")
        {
        }
    }
}
