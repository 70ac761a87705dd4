/*
 * AppVersionControlManager implements IAppVersionControlManager and holds no fields or state.
 */
namespace DRALADEX.Core.Services.Managers
{
    public class AppVersionControlManager : IAppVersionControlManager
    {
    }
}
