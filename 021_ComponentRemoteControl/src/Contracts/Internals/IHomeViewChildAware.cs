/*
 * Internal counterpart of IHomeViewAware without the tab reset: it offers only refresh and
 * navigated-to.
 */
using System.Threading.Tasks;

namespace Component.RemoteControl.Contracts.Internals
{
    internal interface IHomeViewChildAware
    {
        Task Refresh();

        Task NavigatedTo();
    }
}
