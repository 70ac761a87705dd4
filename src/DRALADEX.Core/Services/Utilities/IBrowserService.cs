/*
 * Browser contract; it declares no members.
 */
namespace DRALADEX.Core.Services.Utilities
{
    public interface IBrowserService
    {
    }
}
