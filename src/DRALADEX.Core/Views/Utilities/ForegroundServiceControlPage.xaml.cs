/*
 * Gives the foreground service control page its injected view model as binding context, then
 * builds the page from XAML.
 */
using DRALADEX.Core.ViewModels.Utilities;

namespace DRALADEX.Core.Views.Utilities
{
    public partial class ForegroundServiceControlPage
    {
        public ForegroundServiceControlPage(ForegroundServiceControlViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
