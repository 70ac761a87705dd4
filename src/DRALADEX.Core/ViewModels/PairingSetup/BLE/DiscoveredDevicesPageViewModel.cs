using System.Collections.ObjectModel;
using AsyncAwaitBestPractices;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.Core.Navigation;
using Component.HearingAidConnection.Models;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MVVM;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.ViewModels.PairingSetup.BLE
{
    /// <summary>
    /// Lists the hearing systems the search finds while the page is shown, after the debug menu's
    /// simulated ones while they are enabled; selecting one stops the search and pairs it. A search
    /// that ends having found nothing, having run its time or failed (Bluetooth left off at the
    /// prompt), leads to the not-paired page, whose Try again searches again. 058 runs one search at a
    /// time, so a page's search starts once the one that a page before it started has ended.
    /// </summary>
    public class DiscoveredDevicesPageViewModel : PropertyChangedHandlerBase, INavigableTo, INavigableFrom
    {
        public const string DiscoveryResultKey = "DiscoveryResult";

        public static readonly TimeSpan ScanTime = TimeSpan.FromSeconds(30);

        private static Task _search = Task.CompletedTask;

        private readonly IPairingFacade _pairingFacade;
        private readonly INavigationService _navigationService;
        private readonly IUiThreadService _uiThreadService;
        private readonly IBluetoothAdapterService _bluetoothAdapterService;
        private CancellationTokenSource _scanCancellationTokenSource;
        private bool _isScanning;

        public DiscoveredDevicesPageViewModel(IPairingFacade pairingFacade, INavigationService navigationService, IUiThreadService uiThreadService,
            IBluetoothAdapterService bluetoothAdapterService)
        {
            _pairingFacade = pairingFacade;
            _navigationService = navigationService;
            _uiThreadService = uiThreadService;
            _bluetoothAdapterService = bluetoothAdapterService;
            SelectCommand = new AsyncCommand<IDiscoveryResult>(SelectAsync, result => result?.IsComplete == true);
        }

        public ObservableCollection<IDiscoveryResult> DiscoveredDevices { get; } = new();

        public bool IsScanning
        {
            get => _isScanning;
            private set => SetProperty(ref _isScanning, value);
        }

        public IAsyncCommand<IDiscoveryResult> SelectCommand { get; }

        public Task OnNavigatedTo(INavigationParameters parameters)
        {
            DiscoverAsync().SafeFireAndForget();
            return Task.CompletedTask;
        }

        public Task OnNavigatedFrom(INavigationParameters parameters)
        {
            _scanCancellationTokenSource?.Cancel();
            return Task.CompletedTask;
        }

        private async Task DiscoverAsync()
        {
            _scanCancellationTokenSource?.Cancel();
            var scan = _scanCancellationTokenSource = new CancellationTokenSource();
            using var timedScan = CancellationTokenSource.CreateLinkedTokenSource(scan.Token);
            timedScan.CancelAfter(ScanTime);
            await _uiThreadService.ExecuteOnUiThread(() =>
            {
                DiscoveredDevices.Clear();
                foreach (var fake in FakeHearingSystems.FakeBleHearingSystems ?? Enumerable.Empty<IDiscoveryResult>())
                {
                    DiscoveredDevices.Add(fake);
                }
            });
            IsScanning = true;
            try
            {
                // The search needs the phone's Bluetooth: the user is asked to switch it on when it is off.
                await _bluetoothAdapterService.RequestTheUserToEnableBluetooth(timedScan.Token);
                await Task.WhenAny(_search);
                await (_search = _pairingFacade.DiscoverAsync(OnDiscoveryResultChanged, timedScan.Token));
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
            finally
            {
                IsScanning = false;
            }

            // The search ended (its time ran or it failed), neither the page left nor a result selected, and found nothing.
            if (!scan.IsCancellationRequested && DiscoveredDevices.Count == 0)
            {
                await _navigationService.NavigateAsync(DraladexViewPaths.BLENotPairedPage);
            }
        }

        private void OnDiscoveryResultChanged(IDiscoveryResult discoveryResult)
        {
            // A known id replaces its entry; an empty result only removes it. The simulated systems
            // are numbered apart from 058's results (both count from low numbers), so a result never
            // replaces one of them.
            _uiThreadService.ExecuteOnUiThread(() =>
            {
                var previous = DiscoveredDevices.FirstOrDefault(result => result.Id == discoveryResult.Id
                    && FakeHearingSystems.FakeBleHearingSystems?.Contains(result) != true);
                if (previous != null)
                {
                    DiscoveredDevices.Remove(previous);
                }

                if (!discoveryResult.IsEmpty)
                {
                    DiscoveredDevices.Add(discoveryResult);
                }
            }).SafeFireAndForget();
        }

        private Task SelectAsync(IDiscoveryResult discoveryResult)
        {
            _scanCancellationTokenSource?.Cancel();
            return _navigationService.NavigateAsync(DraladexViewPaths.BLEPairingPage,
                new NavigationParameters { { DiscoveryResultKey, discoveryResult } });
        }
    }
}
