/*
 * Implements the member-free request data contract; it holds no state.
 */
namespace DRALADEX.Core.Services.Prepare
{
    public class RequestDataService : IRequestDataService
    {
    }
}
