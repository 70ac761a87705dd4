/*
 * Contract for sending a feature's consent status to the backend, recording a sync request, and
 * sending pending consents. The isOperationalConsent flag separates operational consent from data
 * collection consent.
 */
using System.Threading.Tasks;

namespace Component.Consent.Services
{
    public interface IConsentStatusService
    {
        Task SendConsentStatusToBackend(string featureKey, bool consentStatus, bool isOperationalConsent);
        Task SendPendingConsentsToBackend();
        Task AddSyncRequestToDb(string featureKey, bool consentStatus, bool isOperationalConsent);
    }
}
