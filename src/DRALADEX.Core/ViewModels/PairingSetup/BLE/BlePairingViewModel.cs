/*
 * Starts pairing when the page is navigated to. It uses the discovery result that the
 * discovered-devices page passes under its key. When pairing returns, it navigates to the success
 * or failure page according to the result. IsPairing is set around the pair call so the page can
 * show progress.
 */
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.ViewModels.PairingSetup.BLE
{
    /// <summary>
    /// Pairs the selected hearing system while the page is shown, then leads to the success or
    /// the failure page.
    /// </summary>
    public class BlePairingViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        private readonly IPairingFacade _pairingFacade;
        private readonly INavigationService _navigationService;
        private bool _isPairing;

        public BlePairingViewModel(IPairingFacade pairingFacade, INavigationService navigationService)
        {
            _pairingFacade = pairingFacade;
            _navigationService = navigationService;
        }

        public bool IsPairing
        {
            get => _isPairing;
            private set => SetProperty(ref _isPairing, value);
        }

        public async Task OnNavigatedTo(INavigationParameters parameters)
        {
            // Null parameters and a missing result both end up here as null.
            var discoveryResult = parameters?.GetValue<IDiscoveryResult>(DiscoveredDevicesPageViewModel.DiscoveryResultKey);
            // Without a result the page stays as it is and nothing is paired.
            if (discoveryResult == null)
            {
                return;
            }

            IsPairing = true;
            // No cancellation is passed, so the page waits for the facade's answer whatever
            // happens on screen.
            var paired = await _pairingFacade.PairAsync(discoveryResult, CancellationToken.None);
            IsPairing = false;
            await _navigationService.NavigateAsync(paired ? DraladexViewPaths.ConnectionSuccessPage : DraladexViewPaths.BLEPairingFailedPage);
        }
    }
}
