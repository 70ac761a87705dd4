/*
 * Implements the member-free data tracking contract; it holds no state.
 */
namespace DRALADEX.Core.Services.Tracking
{
    public class DataTrackingService : IDataTrackingService
    {
    }
}
