using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.PairingSetup.BLE
{
    /// <summary>
    /// Reports that the search found no hearing aids; try again goes back to the search.
    /// </summary>
    public class BLENotPairedViewModel : PropertyChangedHandlerBase
    {
        public BLENotPairedViewModel(INavigationService navigationService)
        {
            TryAgainCommand = new AsyncCommand(_ => navigationService.GoBackAsync());
        }

        public IAsyncCommand TryAgainCommand { get; }
    }
}
