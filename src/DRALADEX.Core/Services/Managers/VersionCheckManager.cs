/*
 * VersionCheckManager implements IVersionCheckManager and holds no fields or state.
 */
namespace DRALADEX.Core.Services.Managers
{
    public class VersionCheckManager : IVersionCheckManager
    {
    }
}
