/*
 * Local user credential data contract; it declares no members.
 */
namespace DRALADEX.Core.Services.Repositories.Local
{
    public interface IUserCredentialLocalDataManager
    {
    }
}
