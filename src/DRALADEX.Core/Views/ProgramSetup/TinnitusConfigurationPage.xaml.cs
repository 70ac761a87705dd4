using DRALADEX.Core.ViewModels.ProgramSetup;

namespace DRALADEX.Core.Views.ProgramSetup
{
    public partial class TinnitusConfigurationPage
    {
        public TinnitusConfigurationPage(TinnitusConfigurationViewModel viewModel)
        {
            // Set before InitializeComponent so the compiled bindings resolve against the view
            // model at once.
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
