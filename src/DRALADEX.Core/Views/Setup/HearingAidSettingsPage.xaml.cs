using DRALADEX.Core.ViewModels.Setup;

namespace DRALADEX.Core.Views.Setup
{
    public partial class HearingAidSettingsPage
    {
        public HearingAidSettingsPage(HearingAidSettingsPageViewModel viewModel)
        {
            // Set before InitializeComponent so the compiled bindings resolve against the view
            // model at once.
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
