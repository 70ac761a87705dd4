/*
 * Assigns the injected view model as the versions page's binding context, then loads the page's
 * XAML.
 */
using DRALADEX.Core.ViewModels.Settings.Version;

namespace DRALADEX.Core.Views.Settings.Version
{
    public partial class VersionsPage
    {
        public VersionsPage(VersionsPageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
