/*
 * Contract for a home view to refresh, respond to navigation and reset its default tab.
 */
using System.Threading.Tasks;

namespace Component.RemoteControl.Contracts
{
    public interface IHomeViewAware
    {
        Task Refresh();
        Task NavigatedTo();

        Task ResetToDefaultTab();
    }
}
