/*
 * Code-behind for the app settings page: binds the injected view model first, then builds the
 * layout declared in XAML.
 */
using DRALADEX.Core.ViewModels.Settings.AppSettings;

namespace DRALADEX.Core.Views.Settings.AppSettings
{
    public partial class AppSettingsPage
    {
        public AppSettingsPage(AppSettingsPageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
