/*
 * Code-behind that sets the injected view model as binding context before the markup loads.
 */
using DRALADEX.Core.ViewModels.CallControl;

namespace DRALADEX.Core.Views.CallControl
{
    public partial class CallControlPage
    {
        public CallControlPage(CallControlViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
