/*
 * Contract with one asynchronous call that launches the store.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.RateTheApp
{
    public interface IRateTheAppManager
    {
        Task LaunchStore();
    }
}
