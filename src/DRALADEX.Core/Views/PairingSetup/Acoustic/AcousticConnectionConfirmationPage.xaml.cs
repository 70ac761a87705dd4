using DRALADEX.Core.ViewModels.PairingSetup.Acoustic;

namespace DRALADEX.Core.Views.PairingSetup.Acoustic
{
    public partial class AcousticConnectionConfirmationPage
    {
        public AcousticConnectionConfirmationPage(AcousticConnectionConfirmationViewModel viewModel)
        {
            // Set before InitializeComponent so the compiled bindings resolve against the view
            // model at once.
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
