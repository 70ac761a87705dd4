/*
 * Implements the member-free user interface contract; it keeps no state.
 */
namespace DRALADEX.Core.Services.Prepare
{
    public class UserInterfaceService : IUserInterfaceService
    {
    }
}
