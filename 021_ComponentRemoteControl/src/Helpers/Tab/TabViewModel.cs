/*
 * Base for tab view models: it passes its services on to BaseViewModel and offers navigated-to,
 * navigated-from and refresh hooks that do nothing and return a completed task unless a subclass
 * overrides them. The protected constructor lets only derived types create it.
 */
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.ViewModels;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;

namespace Component.RemoteControl.Helpers.Tab
{
    internal class TabViewModel : BaseViewModel, ITabAware
    {
        protected TabViewModel(IHearingSystemProvider hearingSystemProvider, IProgramService programService, ILogger logger) : base(hearingSystemProvider, programService, logger)
        {
        }

        public virtual Task OnNavigatedTo()
        {
            return Task.CompletedTask;
        }

        public virtual Task OnNavigatedFrom()
        {
            return Task.CompletedTask;
        }

        public virtual Task Refresh()
        {
            return Task.CompletedTask;
        }
    }
}
