/*
 * IUserSettingPersistenceHandler is the contract UserSettingPersistenceHandler implements; it
 * declares no members.
 */
namespace DRALADEX.Core.Services.Managers
{
    public interface IUserSettingPersistenceHandler
    {
    }
}
