using DRALADEX.Core.ViewModels.PairingSetup.BLE;

namespace DRALADEX.Core.Views.PairingSetup.BLE
{
    public partial class DiscoveredDevicesPage
    {
        public DiscoveredDevicesPage(DiscoveredDevicesPageViewModel viewModel)
        {
            // Set before InitializeComponent so the compiled bindings resolve against the view
            // model at once.
            BindingContext = viewModel;
            InitializeComponent();
        }

        // A back pops the page past the navigation service, which tells a view model only of its own navigations.
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ((DiscoveredDevicesPageViewModel)BindingContext).OnNavigatedFrom(null);
        }
    }
}
