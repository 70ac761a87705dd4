/*
 * IWearingTimeManager declares one awaitable navigation to the wearing time consent page.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Managers
{
    public interface IWearingTimeManager
    {
        Task NavigateToWearingTimeConsentPage();
    }
}
