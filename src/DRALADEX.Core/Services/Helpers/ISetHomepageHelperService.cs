/*
 * ISetHomepageHelperService declares one awaitable call, SetHomePage, which takes no arguments.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Helpers
{
    public interface ISetHomepageHelperService
    {
        Task SetHomePage();
    }
}
