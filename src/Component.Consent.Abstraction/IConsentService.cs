/*
 * A consent contract that inherits operational consent and adds data-collection consent per
 * feature key. It provides status queries, normal and forced user prompts, updates, notifications,
 * a change event and an allow check. It also covers resetting all statuses and two UPID
 * operations, neither of which takes the UPID as a parameter.
 */
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Services;

namespace Component.Consent.Abstraction
{
    /// <summary>
    /// Operational consent plus the per-feature data-collection consent and the checks around it.
    /// </summary>
    public interface IConsentService : IOperationalConsentService
    {
        event EventHandler<ConsentStatusChangedEventArgs>? DataCollectionConsentStatusChanged;

        Task<ConsentStatus> GetDataCollectionConsentStatus(string featureKey);

        Task<ConsentStatus> RequestDataCollectionConsentFromUser(string featureKey);

        /// <summary>
        /// This is the forced counterpart of RequestDataCollectionConsentFromUser, and both return
        /// the resulting ConsentStatus.
        /// </summary>
        Task<ConsentStatus> ForceRequestDataCollectionConsentFromUser(string featureKey);

        Task UpdateDataCollectionConsent(string featureKey, ConsentStatus consentStatus);

        Task ShowDataCollectionConsentNotification(string featureKey);

        Task<bool> IsDataCollectionAllowed(string featureKey);

        Task ResetAllConsentStatus();

        Task SetConsentedUpid();

        Task ResetConsentForInvalidUpid();
    }
}
