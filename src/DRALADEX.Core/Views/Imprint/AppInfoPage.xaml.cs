/*
 * Code-behind: the injected view model is bound before the markup is initialized.
 */
using DRALADEX.Core.ViewModels.Imprint;

namespace DRALADEX.Core.Views.Imprint
{
    public partial class AppInfoPage
    {
        public AppInfoPage(AppInfoPageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
