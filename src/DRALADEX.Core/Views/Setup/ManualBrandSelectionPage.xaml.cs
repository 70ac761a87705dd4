/*
 * Sets the injected view model as binding context of the manual brand selection page, then builds
 * its XAML.
 */
using DRALADEX.Core.ViewModels.Setup;

namespace DRALADEX.Core.Views.Setup
{
    public partial class ManualBrandSelectionPage
    {
        public ManualBrandSelectionPage(ManualBrandSelectionViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
