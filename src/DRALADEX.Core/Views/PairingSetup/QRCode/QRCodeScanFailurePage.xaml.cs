using DRALADEX.Core.ViewModels.PairingSetup.QRCode;

namespace DRALADEX.Core.Views.PairingSetup.QRCode
{
    public partial class QRCodeScanFailurePage
    {
        public QRCodeScanFailurePage(QRCodeScanFailureViewModel viewModel)
        {
            // Set before InitializeComponent so the compiled bindings resolve against the view
            // model at once.
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
