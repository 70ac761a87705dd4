namespace DRALADEX.Core.Services.Tracking
{
    public interface ITrackingService
    {
    }
}
