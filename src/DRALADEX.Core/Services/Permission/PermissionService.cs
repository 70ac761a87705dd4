/*
 * Implements the member-free permission contract; it has no state or members.
 */
namespace DRALADEX.Core.Services.Permission
{
    public class PermissionService : IPermissionService
    {
    }
}
