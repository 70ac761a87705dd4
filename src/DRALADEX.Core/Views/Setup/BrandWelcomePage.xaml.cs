/*
 * Gives the brand welcome page its injected view model as binding context, then builds its XAML.
 */
using DRALADEX.Core.ViewModels.Setup;

namespace DRALADEX.Core.Views.Setup
{
    public partial class BrandWelcomePage
    {
        public BrandWelcomePage(BrandWelcomeViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
