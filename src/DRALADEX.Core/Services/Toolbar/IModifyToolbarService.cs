/*
 * Toolbar modification contract; it declares no members.
 */
namespace DRALADEX.Core.Services.Toolbar
{
    public interface IModifyToolbarService
    {
    }
}
