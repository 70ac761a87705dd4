using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.PairingSetup.QRCode
{
    /// <summary>
    /// The code could not be read; try again returns to the scanner.
    /// </summary>
    public class QRCodeScanFailureViewModel : PropertyChangedHandlerBase
    {
        public QRCodeScanFailureViewModel(INavigationService navigationService)
        {
            TryAgainCommand = new AsyncCommand(_ => navigationService.GoBackAsync());
        }

        public IAsyncCommand TryAgainCommand { get; }
    }
}
