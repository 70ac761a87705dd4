/*
 * Code-behind for the environment switch debug page: sets the injected view model as binding
 * context, then loads the XAML.
 */
using DRALADEX.Core.ViewModels.Utilities;

namespace DRALADEX.Core.Views.Utilities
{
    public partial class EnvironmentSwitchDebugPage
    {
        public EnvironmentSwitchDebugPage(EnvironmentSwitchDebugViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
