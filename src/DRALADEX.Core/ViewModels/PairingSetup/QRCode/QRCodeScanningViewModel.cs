/*
 * Handles a scanned code in three steps. A null, empty or invalid code goes straight to the
 * failure page. A valid one is read into device information, which the factory turns into a
 * hearing system stored as the provider's ArcHearingSystem; the success page follows. Any
 * exception while reading or creating is logged and also leads to the failure page.
 */
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.QrCode.Contracts;
using HearingSystemProvider = DRALADEX.Core.RemoteControl.HearingSystemProvider.HearingSystemProvider;

namespace DRALADEX.Core.ViewModels.PairingSetup.QRCode
{
    /// <summary>
    /// Takes the text read from the aids' QR code: a valid code names the aids, which are paired
    /// by tone (054) and become the app's acoustic hearing system; otherwise the failure page.
    /// </summary>
    public class QRCodeScanningViewModel : PropertyChangedHandlerBase
    {
        private readonly IQrCodeConverter _qrCodeConverter;
        private readonly IHearingSystemFactory _hearingSystemFactory;
        /// <summary>
        /// The concrete provider whose ArcHearingSystem receives the hearing system created from
        /// the code.
        /// </summary>
        private readonly HearingSystemProvider _hearingSystemProvider;
        private readonly INavigationService _navigationService;

        public QRCodeScanningViewModel(IQrCodeConverter qrCodeConverter, IHearingSystemFactory hearingSystemFactory,
            HearingSystemProvider hearingSystemProvider, INavigationService navigationService)
        {
            _qrCodeConverter = qrCodeConverter;
            _hearingSystemFactory = hearingSystemFactory;
            _hearingSystemProvider = hearingSystemProvider;
            _navigationService = navigationService;
            // The command passes the scanned text to the handler below as its parameter.
            ScanCommand = new AsyncCommand<string>(OnCodeScannedAsync);
        }

        public IAsyncCommand<string> ScanCommand { get; }

        private async Task OnCodeScannedAsync(string qrCode)
        {
            // The emptiness check runs first, so the converter never sees null or empty text.
            if (string.IsNullOrEmpty(qrCode) || !_qrCodeConverter.IsValid(qrCode))
            {
                await _navigationService.NavigateAsync(DraladexViewPaths.QRCodeScanFailurePage);
                return;
            }

            try
            {
                var devices = await _qrCodeConverter.ReadInformationAsync(qrCode, CancellationToken.None);
                // The assignment happens only after CreateAsync returns, so a failed read or
                // creation leaves the previous hearing system in place.
                _hearingSystemProvider.ArcHearingSystem = await _hearingSystemFactory.CreateAsync(devices, CancellationToken.None);
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                await _navigationService.NavigateAsync(DraladexViewPaths.QRCodeScanFailurePage);
                return;
            }

            // Navigation sits outside the try, so a failure while navigating to success does not
            // turn into the failure page.
            await _navigationService.NavigateAsync(DraladexViewPaths.QRCodeScanSuccessPage);
        }
    }
}
