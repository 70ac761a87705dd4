using DRALADEX.Core.ViewModels.PairingSetup.Telecare;

namespace DRALADEX.Core.Views.PairingSetup.Telecare
{
    public partial class TelecareConsentPage
    {
        public TelecareConsentPage(TelecareConsentViewModel viewModel)
        {
            // Set before InitializeComponent so the compiled bindings resolve against the view
            // model at once.
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
