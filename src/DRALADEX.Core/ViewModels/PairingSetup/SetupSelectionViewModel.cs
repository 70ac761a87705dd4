/*
 * Offers the four setup routes as commands, each navigating to the first page of its route. The
 * Bluetooth route starts with instructions, the acoustic route with choosing the hearing-aid
 * category, the QR code route with scanning, and the Telecare route with entering the code.
 */
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.PairingSetup
{
    /// <summary>
    /// The first setup page: Bluetooth aids, tone-controlled (acoustic) aids, a QR code or a
    /// Telecare code.
    /// </summary>
    public class SetupSelectionViewModel : PropertyChangedHandlerBase
    {
        public SetupSelectionViewModel(INavigationService navigationService)
        {
            BluetoothCommand = new AsyncCommand(_ => navigationService.NavigateAsync(DraladexViewPaths.BLEInstructionsPage));
            AcousticCommand = new AsyncCommand(_ => navigationService.NavigateAsync(DraladexViewPaths.HICategorySelectionPage));
            QRCodeCommand = new AsyncCommand(_ => navigationService.NavigateAsync(DraladexViewPaths.QRCodeScanningPage));
            TelecareCodeCommand = new AsyncCommand(_ => navigationService.NavigateAsync(DraladexViewPaths.TelecareCodeSetupPage));
        }

        public IAsyncCommand BluetoothCommand { get; }

        public IAsyncCommand AcousticCommand { get; }

        public IAsyncCommand QRCodeCommand { get; }

        public IAsyncCommand TelecareCodeCommand { get; }
    }
}
