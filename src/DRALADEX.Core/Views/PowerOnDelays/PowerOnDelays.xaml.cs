/*
 * Code-behind for the power-on delay page: sets the injected view model as binding context, then
 * builds the XAML.
 */
using DRALADEX.Core.ViewModels.PowerOnDelays;

namespace DRALADEX.Core.Views.PowerOnDelays
{
    public partial class PowerOnDelays
    {
        public PowerOnDelays(PowerOnDelayViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
