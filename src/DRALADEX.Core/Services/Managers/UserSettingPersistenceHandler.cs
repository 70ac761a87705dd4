/*
 * UserSettingPersistenceHandler implements IUserSettingPersistenceHandler and holds no fields or
 * state.
 */
namespace DRALADEX.Core.Services.Managers
{
    public class UserSettingPersistenceHandler : IUserSettingPersistenceHandler
    {
    }
}
