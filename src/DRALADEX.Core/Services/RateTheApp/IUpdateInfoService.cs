/*
 * Contract that reports asynchronously whether an update is available.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.RateTheApp
{
    public interface IUpdateInfoService
    {
        Task<bool> IsUpdateAvailable();
    }
}
