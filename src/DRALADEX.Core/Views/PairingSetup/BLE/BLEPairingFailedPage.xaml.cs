using DRALADEX.Core.ViewModels.PairingSetup.BLE;

namespace DRALADEX.Core.Views.PairingSetup.BLE
{
    public partial class BLEPairingFailedPage
    {
        public BLEPairingFailedPage(BLEPairingFailedViewModel viewModel)
        {
            // Set before InitializeComponent so the compiled bindings resolve against the view
            // model at once.
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
