/*
 * Platform contract with one query: whether the platform is higher than D10.
 */
namespace DRALADEX.Core.Services.ProgramManager
{
    public interface IHiPlatformService
    {
        bool IsPlatformHigherThanD10();
    }
}
