/*
 * Binds this debug view to the injected wellbeing data view model before building its XAML-defined
 * controls.
 */
using DRALADEX.Core.ViewModels.NormeVan;

namespace DRALADEX.Core.Views.NormeVan
{
    public partial class WellbeingDataDebugView
    {
        public WellbeingDataDebugView(WellbeingDataDebugViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
