/*
 * Implements the member-free toolbar modification contract; it keeps no state.
 */
namespace DRALADEX.Core.Services.Toolbar
{
    public class ModifyToolbarService : IModifyToolbarService
    {
    }
}
