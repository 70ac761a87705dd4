/*
 * Code-behind: the injected debug events view model is bound before the markup loads.
 */
using DRALADEX.Core.ViewModels.DAEvents;

namespace DRALADEX.Core.Views.DAEvents
{
    public partial class EventDebugPage
    {
        public EventDebugPage(DebugEventsViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
