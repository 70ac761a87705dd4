/*
 * Code-behind for the wellbeing settings page: binds the injected view model, then builds the
 * controls declared in XAML.
 */
using DRALADEX.Core.ViewModels.Settings.Wellbeing;

namespace DRALADEX.Core.Views.Settings.Wellbeing
{
    public partial class WellbeingSettingsPage
    {
        public WellbeingSettingsPage(WellbeingSettingsPageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
