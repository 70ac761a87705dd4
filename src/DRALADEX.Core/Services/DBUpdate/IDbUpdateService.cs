/*
 * IDbUpdateService declares a single synchronous Update call with no inputs and no result.
 */
namespace DRALADEX.Core.Services.DBUpdate
{
    public interface IDbUpdateService
    {
        void Update();
    }
}
