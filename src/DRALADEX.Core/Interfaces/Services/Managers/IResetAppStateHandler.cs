/*
 * IResetAppStateHandler declares no members, so any class can implement it.
 */
namespace DRALADEX.Core.Interfaces.Services.Managers
{
    public interface IResetAppStateHandler
    {
    }
}
