using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.PairingSetup.BLE
{
    /// <summary>
    /// Reports a failed pairing; try again goes back to the setup selection.
    /// </summary>
    public class BLEPairingFailedViewModel : PropertyChangedHandlerBase
    {
        public BLEPairingFailedViewModel(INavigationService navigationService)
        {
            TryAgainCommand = new AsyncCommand(_ => navigationService.PopToRootAsync());
        }

        public IAsyncCommand TryAgainCommand { get; }
    }
}
