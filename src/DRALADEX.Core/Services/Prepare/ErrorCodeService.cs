/*
 * Implements the member-free error code contract; it holds no state.
 */
namespace DRALADEX.Core.Services.Prepare
{
    public class ErrorCodeService : IErrorCodeService
    {
    }
}
