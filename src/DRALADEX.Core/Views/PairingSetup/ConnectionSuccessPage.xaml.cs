using DRALADEX.Core.ViewModels.PairingSetup;

namespace DRALADEX.Core.Views.PairingSetup
{
    public partial class ConnectionSuccessPage
    {
        public ConnectionSuccessPage(ConnectionSuccessViewModel viewModel)
        {
            // Set before InitializeComponent so the compiled bindings resolve against the view
            // model at once.
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
