/*
 * Binds the settings page to the injected view model, then builds its XAML layout.
 */
using DRALADEX.Core.ViewModels.Settings;

namespace DRALADEX.Core.Views.Settings
{
    public partial class SettingsPage
    {
        public SettingsPage(SettingsViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
