/*
 * Data store contract for preparation; it declares no members.
 */
namespace DRALADEX.Core.Services.Prepare
{
    public interface IDataStoreService
    {
    }
}
