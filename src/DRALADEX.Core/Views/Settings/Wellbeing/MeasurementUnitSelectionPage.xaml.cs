/*
 * Code-behind for the measurement unit selection page: sets its injected view model as binding
 * context, then builds the XAML layout.
 */
using DRALADEX.Core.ViewModels.Settings.Wellbeing;

namespace DRALADEX.Core.Views.Settings.Wellbeing
{
    public partial class MeasurementUnitSelectionPage
    {
        public MeasurementUnitSelectionPage(MeasurementUnitSelectionPageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
