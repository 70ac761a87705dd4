/*
 * Drives the scan page. Navigating to it, or running StartScanCommand, starts a Bluetooth
 * discovery after the permission check, and a second run while scanning cancels the scan instead,
 * so the command toggles. Each discovery callback updates DiscoveredHearingAids on the UI thread,
 * replacing any entry with the same Id. SelectCommand, enabled only for complete results, stops
 * the scan, selects the chosen system, publishes it, stores its GUIDs and navigates on.
 * _isSelecting blocks new scans during a selection, and scanning and selection share
 * _scanCancellationTokenSource.
 */
using AsyncAwaitBestPractices;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.HearingAidConnection.Models;
using Component.HearingAidConnection.Services;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidConnection.ViewModels;

public class ScanPageViewModel : BaseViewModel, IDisposable
{
    private readonly IAppPermissions _appPermissions;
    private readonly IDiscovery _bleDiscovery;
    private readonly IInternalHearingSystemProvider _hearingSystemProvider;
    private readonly IConfigurationService _configurationService;
    private readonly IBleHearingSystemPersistenceService _hearingSystemPersistenceService;
    private readonly ILogger<ScanPageViewModel> _logger;
    private readonly INavigationService _navigationService;
    private readonly IUiThreadService _uiThreadService;
    private bool _isScanning;
    /// <summary>
    /// True for the whole of SelectHearingSystem; StartHearingAidDiscovery returns early while it
    /// is set.
    /// </summary>
    private bool _isSelecting;
    /// <summary>
    /// Token source of the current discovery; replaced on each scan and cancelled by the toggle and
    /// by selection.
    /// </summary>
    private CancellationTokenSource _scanCancellationTokenSource;

    #region Public Constructors

    public ScanPageViewModel(IDiscovery bleDiscovery,
        INavigationService navigationService,
        IInternalHearingSystemProvider hearingSystemProvider,
        IBleHearingSystemPersistenceService hearingSystemPersistenceService,
        IAppPermissions appPermissions,
        IUiThreadService uiThreadService,
        ILogger<ScanPageViewModel> logger,
        IConfigurationService configurationService)
    {
        _bleDiscovery = bleDiscovery;
        _navigationService = navigationService;
        _hearingSystemProvider = hearingSystemProvider;
        _hearingSystemPersistenceService = hearingSystemPersistenceService;
        _appPermissions = appPermissions;
        _uiThreadService = uiThreadService;
        _logger = logger;
        _configurationService = configurationService;

        // Creates the list and copies in any fake BLE results present now; because this view model
        // is a singleton, fakes set later are not picked up.
        InitDiscoveredHearingAidsList();

        StartScanCommand = new AsyncCommand(_ => StartHearingAidDiscovery());
        // CanConnect gates SelectCommand, so only complete results can be selected.
        SelectCommand = new AsyncCommand<DiscoveryResult>(SelectHearingSystem, CanConnect);
    }

    #endregion Public Constructors

    #region Public Properties

    /// <summary>
    /// Has no backing field, so the IsScanning setter raises its change notification.
    /// </summary>
    public string ButtonText => IsScanning ? "Stop scan" : "Start scan";

    public ObservableCollection<DiscoveryResult> DiscoveredHearingAids
    {
        get;
        set;
    }

    public bool IsScanning
    {
        get
        {
            return _isScanning;
        }

        set
        {
            // ButtonText is announced again only when IsScanning actually changes.
            if (SetProperty(ref _isScanning, value))
            {
                OnPropertyChanged(nameof(ButtonText));
            }
        }
    }

    public IAsyncCommand<DiscoveryResult> SelectCommand
    {
        get; set;
    }

    public IAsyncCommand StartScanCommand
    {
        get; set;
    }

    #endregion Public Properties

    #region Public Methods

    /// <summary>
    /// called when navigated to
    /// </summary>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public override Task OnNavigatedTo(INavigationParameters parameters)
    {
        // Fire-and-forget so navigation returns at once; if a scan is already running, this call
        // cancels it, because StartHearingAidDiscovery toggles.
        StartHearingAidDiscovery().SafeFireAndForget();

        return Task.CompletedTask;
    }

    #endregion Public Methods

    #region Private Methods

    /// <summary>
    /// Null-safe: a null argument or an incomplete result gives false.
    /// </summary>
    private bool CanConnect(DiscoveryResult discoveryResult) =>
        discoveryResult?.IsComplete == true;

    private void InitDiscoveredHearingAidsList()
    {
        DiscoveredHearingAids = new ObservableCollection<DiscoveryResult>();

        if (FakeHearingSystems.FakeBleHearingSystems == null)
            return;

        foreach (var bleHearingSystemFake in FakeHearingSystems.FakeBleHearingSystems)
            DiscoveredHearingAids.Add(new DiscoveryResult(bleHearingSystemFake, true));
    }

    /// <summary>
    /// Called by the discovery for each new or changed result; as an async void method it returns
    /// nothing a caller could await, so its errors are caught and logged here.
    /// </summary>
    private async void OnDiscoveryResultChanged(IDiscoveryResult discoveryResult)
    {
        _logger.LogDebug($"#############Desc:{discoveryResult.GetDescription()} Id:{discoveryResult.Id}");

        try
        {
            await _uiThreadService.ExecuteOnUiThread(() =>
         {
             // Remove-then-add keeps one entry per Id. For example, a result with Id 3 followed by
             // an update for Id 3 leaves one entry with the newer data, moved to the end, while an
             // empty update for Id 3 only removes the entry.
             var previous = DiscoveredHearingAids.FirstOrDefault(result => result.Id == discoveryResult.Id);

             if (previous != null)
             {
                 DiscoveredHearingAids.Remove(previous);
             }

             if (!discoveryResult.IsEmpty)
             {
                 DiscoveredHearingAids.Add(new DiscoveryResult(discoveryResult));
             }
         });
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Exception occurred when adding the DiscoverResult.");
        }
    }

    private async Task SelectHearingSystem(DiscoveryResult discoveryResult)
    {
        // discoveryResult is dereferenced here, outside the try; a null HearingSystem instead
        // fails at SelectAsync inside the try and is logged.
        var hearingSystem = discoveryResult.HearingSystem;

        try
        {
            // Blocks StartHearingAidDiscovery for the whole selection, until the finally resets
            // it.
            _isSelecting = true;

            // Stops the running scan before selecting; the fixed 1000 ms wait follows before
            // SelectAsync is called.
            _scanCancellationTokenSource?.Cancel();

            await Task.Delay(1000);

            // A false result leaves nothing published or stored, and the page stays.
            var selectSuccess = await hearingSystem.SelectAsync();

            _logger.LogDebug($"Selection success: {selectSuccess}.");

            if (selectSuccess)
            {
                _scanCancellationTokenSource?.Cancel();
                // Published before storing, so provider listeners see the system even if storing
                // then throws, which is only logged.
                _hearingSystemProvider.BleHearingSystem = hearingSystem;
                await _hearingSystemPersistenceService.StoreHearingSystem(hearingSystem);

                // A null or empty path keeps the user on this page after a successful selection.
                var pageToNavigate = await _configurationService.GetConfiguration<string>(ConfigurationKeys.PagePathToNavigateAfterHearingAidConnection);

                if (!string.IsNullOrEmpty(pageToNavigate))
                {
                    // Avoid selecting when discovery.
                    _scanCancellationTokenSource?.Cancel();
                    await _navigationService.SetRootView(pageToNavigate, null);
                }
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Exception occurred while selecting the hearing system.");
        }
        finally
        {
            _isSelecting = false;
        }
    }

    private async Task StartHearingAidDiscovery()
    {
        try
        {
            await _appPermissions.EnsureBluetoothPermissionAsync();

            // Checked after the permission request, so a scan requested during a selection still
            // asks for permission and then does nothing.
            if (_isSelecting)
            {
                _logger.LogInformation("Hearing aid selection is currently ongoing. Ignoring the hearing aid discovery.");
                return;
            }

            // Toggle: a call while scanning cancels that scan and returns. IsScanning is cleared
            // here and again in the running call's finally, where SetProperty makes the second
            // clear a no-op.
            if (IsScanning)
            {
                _logger.LogInformation("Hearing aid discovery is already ongoing. Aborting hearing aid discovery.");
                _scanCancellationTokenSource?.Cancel();
                IsScanning = false;
                return;
            }

            // A discovery is already in progress on the shared IDiscovery: return without changing
            // IsScanning.
            if (_bleDiscovery.IsDiscovering)
                return;

            IsScanning = true;
            // Any earlier source is cancelled before it is replaced; the toggle and
            // SelectHearingSystem cancel the new token.
            _scanCancellationTokenSource?.Cancel();
            _scanCancellationTokenSource = new CancellationTokenSource();

            try
            {
                // Results are delivered through OnDiscoveryResultChanged while this call is
                // pending.
                await _bleDiscovery.DiscoverHearingSystemsAsync(OnDiscoveryResultChanged, _scanCancellationTokenSource.Token);
            }
            catch (TaskCanceledException)
            {
                // Only TaskCanceledException counts as a normal stop; any other
                // OperationCanceledException reaches the outer catch and is logged as an error.
                _logger.LogDebug("Cancelled hearing aid discovery.");
            }
            finally
            {
                // Clears IsScanning however the discovery ends, which also refreshes ButtonText.
                IsScanning = false;
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Exception occurred in StartHearingAidDiscovery.");
        }
    }

    #endregion Private Methods

    #region IDisposable implementation

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// With disposing false nothing is released; Dispose() passes true to dispose the latest scan
    /// source.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            _scanCancellationTokenSource?.Dispose();
        }
    }

    #endregion IDisposable implementation
}
