using DRALADEX.Core.ViewModels.ProgramSetup;

namespace DRALADEX.Core.Views.ProgramSetup
{
    public partial class DirectionalHearingConfigurationPage
    {
        public DirectionalHearingConfigurationPage(DirectionalHearingConfigurationViewModel viewModel)
        {
            // Set before InitializeComponent so the compiled bindings resolve against the view
            // model at once.
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
