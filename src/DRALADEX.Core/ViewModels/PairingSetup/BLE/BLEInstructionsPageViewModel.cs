using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.PairingSetup.BLE
{
    /// <summary>
    /// Tells the user to bring the aids into pairing mode; continue starts the search.
    /// </summary>
    public class BLEInstructionsPageViewModel : PropertyChangedHandlerBase
    {
        public BLEInstructionsPageViewModel(INavigationService navigationService)
        {
            ContinueCommand = new AsyncCommand(_ => navigationService.NavigateAsync(DraladexViewPaths.DiscoveredDevicesPage));
        }

        public IAsyncCommand ContinueCommand { get; }
    }
}
