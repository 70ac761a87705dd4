/*
 * Location permission contract; it declares no members.
 */
namespace DRALADEX.Core.Services.Permission
{
    public interface ILocationPermissionService
    {
    }
}
