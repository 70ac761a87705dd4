/*
 * Code-behind for the low battery interval page: sets the injected view model as binding context,
 * then builds the XAML.
 */
using DRALADEX.Core.ViewModels.LowBatteryIntervals;

namespace DRALADEX.Core.Views.LowBatteryIntervals
{
    public partial class LowBatteryInterval
    {
        public LowBatteryInterval(LowBatteryIntervalViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
