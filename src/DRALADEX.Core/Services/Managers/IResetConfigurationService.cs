/*
 * IResetConfigurationService is the contract ResetConfigurationService implements; it declares no
 * members.
 */
namespace DRALADEX.Core.Services.Managers
{
    public interface IResetConfigurationService
    {
    }
}
