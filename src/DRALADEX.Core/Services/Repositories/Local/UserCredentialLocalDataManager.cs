/*
 * Implements the member-free local user credential contract; it holds no state.
 */
namespace DRALADEX.Core.Services.Repositories.Local
{
    public class UserCredentialLocalDataManager : IUserCredentialLocalDataManager
    {
    }
}
