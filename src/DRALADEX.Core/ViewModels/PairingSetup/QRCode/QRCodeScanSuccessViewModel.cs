/*
 * Page model shown after a successful scan; its only command continues to the connection success
 * page, the same page Bluetooth pairing leads to.
 */
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.PairingSetup.QRCode
{
    public class QRCodeScanSuccessViewModel : PropertyChangedHandlerBase
    {
        public QRCodeScanSuccessViewModel(INavigationService navigationService)
        {
            ContinueCommand = new AsyncCommand(_ => navigationService.NavigateAsync(DraladexViewPaths.ConnectionSuccessPage));
        }

        public IAsyncCommand ContinueCommand { get; }
    }
}
