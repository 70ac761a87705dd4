/*
 * Drives the reconnect page. On navigation it reads the stored per-side GUIDs, checks each is
 * still available, fetches the bonded hearing system, selects it, publishes it through the
 * provider and navigates to the configured page. If a stored device is unavailable, or the user
 * runs DeleteHisCommand, it cancels the attempt, deletes the stored GUIDs and sets the scan page
 * as root. ReconnectToHis and DeleteStoredHis share one cancellation source per attempt.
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
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidConnection.ViewModels;
public sealed class ReconnectPageViewModel : BaseViewModel, IDisposable
{
    private readonly IInternalHearingSystemProvider _hearingSystemProvider;
    private readonly IConfigurationService _configurationService;
    private readonly IDiscovery _discovery;
    private readonly IBleHearingSystemPersistenceService _hearingSystemPersistence;
    private readonly ILogger<ReconnectPageViewModel> _logger;
    private readonly INavigationService _navigationService;
    private readonly Stopwatch _stopwatch;
    private bool _isScanning;
    /// <summary>
    /// Replaced at the start of each reconnect attempt; DeleteStoredHis cancels it to signal a
    /// running attempt.
    /// </summary>
    private CancellationTokenSource _reconnectCancellationTokenSource;
    private string _statusText;

    #region Public Constructors

    public ReconnectPageViewModel(
        IBleHearingSystemPersistenceService hearingSystemPersistence,
        IDiscovery discovery,
        IInternalHearingSystemProvider hearingSystemProvider,
        INavigationService navigationService,
        IConfigurationService configurationService,
        ILogger<ReconnectPageViewModel> logger)
    {
        _hearingSystemPersistence = hearingSystemPersistence;
        _discovery = discovery;
        _hearingSystemProvider = hearingSystemProvider;
        _navigationService = navigationService;
        _configurationService = configurationService;
        _logger = logger;

        DeleteHisCommand = new AsyncCommand(_ => DeleteStoredHis());

        _stopwatch = new Stopwatch();
    }

    #endregion Public Constructors

    #region Public Properties

    public IAsyncCommand DeleteHisCommand
    {
        get;
    }

    public bool IsScanning
    {
        get => _isScanning;
        set => SetProperty(ref _isScanning, value);
    }

    public string StatusText
    {
        get
        {
            return _statusText;
        }

        set
        {
            SetProperty(ref _statusText, value);
        }
    }

    #endregion Public Properties

    #region Public Methods

    /// <summary>
    /// Starts the reconnect without awaiting it, so navigation returns at once; the try here covers
    /// only starting the task, not its later errors.
    /// </summary>
    public override Task OnNavigatedTo(INavigationParameters parameters)
    {
        try
        {
            _stopwatch.Start();

            StatusText = $"Connecting Hearing System";
            ReconnectToHis().SafeFireAndForget();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex.ToString());
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// Cancelling first signals any discovery call in flight with this attempt's token before the
    /// stored IDs are removed; any failure is logged, not rethrown to the command.
    /// </summary>
    private async Task DeleteStoredHis()
    {
        try
        {
            _reconnectCancellationTokenSource?.Cancel();
            await _hearingSystemPersistence.DeleteHearingSystem();
            await _navigationService.SetRootView(PageKeys.ScanPage, null);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex.ToString());
        }
    }

    private async Task ReconnectToHis()
    {
        // Another discovery is already running on the shared IDiscovery: return before creating a
        // source or changing IsScanning.
        if (_discovery.IsDiscovering) return;

        // Its token is passed to both discovery calls below, so DeleteStoredHis can cancel either
        // of them.
        _reconnectCancellationTokenSource = new CancellationTokenSource();
        IsScanning = true;

        try
        {
            var ids = await _hearingSystemPersistence.GetStoredIds();

            // Every stored side must still be available; the first one that is not deletes the
            // stored data and moves to the scan page. With no stored IDs the loop does nothing and
            // the empty dictionary is passed on.
            foreach (var id in ids)
            {
                if (!await _discovery.IsAvailableAsync(id.Value, _reconnectCancellationTokenSource.Token))
                {
                    _logger.LogInformation("At least one devices was removed from the bonded devices - navigate to main page.");
                    // Called from inside the attempt, so it also cancels this attempt's own token
                    // before deleting.
                    await DeleteStoredHis();
                    return;
                }
            }

            var reconnectingHearingSystem = await _discovery.GetBondedHearingSystemsAsync(ids, _reconnectCancellationTokenSource.Token);

            // No bonded system was found: clear IsScanning and stop without navigating.
            if (reconnectingHearingSystem == null)
            {
                IsScanning = false;
                return;
            }

            // Only a successful selection publishes the system, which raises the provider's
            // BleHearingSystemChanged, and navigates; a false result goes on to clearing
            // IsScanning.
            if (await reconnectingHearingSystem.SelectAsync())
            {
                _hearingSystemProvider.BleHearingSystem = reconnectingHearingSystem;

                // A null or empty page path leaves the user on this page after reconnecting.
                var pageToNavigate = await _configurationService.GetConfiguration<string>(ConfigurationKeys.PagePathToNavigateAfterHearingAidConnection);

                if (!string.IsNullOrEmpty(pageToNavigate))
                    await _navigationService.SetRootView(pageToNavigate, null);

                _logger.LogInformation("Hearing System is selected.");
            }
        }
        catch (OperationCanceledException)
        {
            // A cancelled attempt returns here, so the IsScanning = false at the end is not
            // reached.
            return;
        }
        catch (Exception ex)
        {
            // Other errors are only logged; execution continues to clear IsScanning.
            _logger.LogError(ex.ToString());
        }

        IsScanning = false;
    }

    public void Dispose()
    {
        // Disposes the source of the latest reconnect attempt, if one was started.
        _reconnectCancellationTokenSource?.Dispose();
    }

    #endregion Public Methods
}
