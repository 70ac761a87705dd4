namespace DRALADEX.Core.Services.Tracking
{
    public class TrackingService : ITrackingService
    {
    }
}
