using Component.Consent.Abstraction.Enum;
using Component.Contracts.Models;

namespace Component.Consent.Abstraction
{
    /// <summary>
    /// Tracks a usage event under a feature context, as far as the user's data-collection consent
    /// for that context allows.
    /// </summary>
    public interface IFeatureTrackingService
    {
        Task TrackEvent(DataTrackingContext dataTrackingContext, DataTrackingEvent dataTrackingEvent);

        Task SendDataToRemote(bool forceSend);
    }
}
