/*
 * Base for the home screen's child view models. Refresh and NavigatedTo are virtual no-ops that
 * return completed tasks, so subclasses override only the hooks they need. The protected
 * constructor passes its services straight to BaseViewModel.
 */
using Component.RemoteControl.Contracts.Internals;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;

namespace Component.RemoteControl.ViewModels
{
    internal class HomeViewChildViewModel : BaseViewModel, IHomeViewChildAware
    {
        public virtual Task Refresh()
        {
            return Task.CompletedTask;
        }

        public virtual Task NavigatedTo()
        {
            return Task.CompletedTask;
        }

        protected HomeViewChildViewModel(IHearingSystemProvider hearingSystemProvider,
            IProgramService programService,
            ILogger<HomeViewChildViewModel> logger) : base(hearingSystemProvider, programService, logger)

        {

        }
    }
}
