using DRALADEX.Core.ViewModels.ControlCenter;

namespace DRALADEX.Core.Views.ControlCenter
{
    public partial class ActivateStreamingInformationPage
    {
        public ActivateStreamingInformationPage(ActivateStreamingInformationViewModel viewModel)
        {
            // Set before InitializeComponent so the compiled bindings resolve against the view
            // model at once.
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
