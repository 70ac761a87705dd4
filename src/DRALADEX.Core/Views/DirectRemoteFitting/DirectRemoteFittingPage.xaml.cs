using DRALADEX.Core.ViewModels.DirectRemoteFitting;

namespace DRALADEX.Core.Views.DirectRemoteFitting
{
    public partial class DirectRemoteFittingPage
    {
        public DirectRemoteFittingPage(DirectRemoteFittingViewModel viewModel)
        {
            // Set before InitializeComponent so the compiled bindings resolve against the view
            // model at once.
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
