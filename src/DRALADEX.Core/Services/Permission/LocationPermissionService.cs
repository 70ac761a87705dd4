/*
 * Implements the member-free location permission contract; it holds no state.
 */
namespace DRALADEX.Core.Services.Permission
{
    public class LocationPermissionService : ILocationPermissionService
    {
    }
}
