/*
 * Carries one consent change to listeners: the feature key is fixed at construction, and the old
 * and new statuses are assigned afterwards.
 */
using Component.Consent.Abstraction.Enum;

namespace Component.Consent.Abstraction.Models
{
    /// <summary>
    /// A feature's consent changed from OldConsentStatus to NewConsentStatus.
    /// </summary>
    public class ConsentStatusChangedEventArgs : EventArgs
    {
        public ConsentStatusChangedEventArgs(string featureKey)
        {
            FeatureKey = featureKey;
        }

        public string FeatureKey { get; }

        /// <summary>
        /// Both statuses keep the enum's zero value until they are assigned.
        /// </summary>
        public ConsentStatus OldConsentStatus { get; set; }

        public ConsentStatus NewConsentStatus { get; set; }
    }
}
