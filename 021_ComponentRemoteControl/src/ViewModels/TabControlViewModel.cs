/*
 * Manages the home screen's tab bar: which tabs are visible, how wide their grid columns are,
 * which tab is selected, and which program the program bar shows. UpdateView is the central path,
 * running tab visibility, then program details, then program bar visibility; Refresh, hearing
 * system changes and program change events all trigger it. A one-slot SemaphoreSlim serializes the
 * full tab visibility pass with the streaming-tab update fired on reconnection, so those tab
 * updates do not interleave. When the tab on screen becomes hidden, the view switches to a
 * rule-chosen tab through OnTabBarItemPressed, which first tells the old tab's view model it is
 * being left.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AsyncAwaitBestPractices;
using AsyncAwaitBestPractices.MVVM;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Contracts;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Enums;
using Component.RemoteControl.Handlers;
using Component.RemoteControl.Models;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using System.Diagnostics.CodeAnalysis;
using ProgramModel = Component.RemoteControl.Models.Program;

namespace Component.RemoteControl.ViewModels
{
    internal sealed class TabControlViewModel : HomeViewChildViewModel, ITabControl, IDisposable
    {
        private readonly ITabControlViewModelHelper _tabControlViewModelHelper;
        private readonly IRemoteControlClientHelper _remoteControlClientHelper;
        private readonly IUiThreadService _uiThreadService;
        /// <summary>
        /// Created with a single slot to guard the tab visibility updates. It is not re-entrant, so
        /// code that already holds it must not wait on it again.
        /// </summary>
        private readonly SemaphoreSlim _semaphoreSlim;
        private bool _disposed;
        /// <summary>
        /// The tab chosen by TabHandlerClient in the last SetSelectedTab; it is where the view goes
        /// when the tab on screen gets hidden.
        /// </summary>
        private Tab _selectedTab;
        private Tab _controlView;
        private HomeModel _homeModel;
        private bool _isProgramBarVisible;
        /// <summary>
        /// Cached result of the CrosBiCros check made in SelectTabContent. UpdateVolumeTab copies
        /// it into the model on every pass, so it reads false until SelectTabContent has run.
        /// </summary>
        private bool _isCrosBiCrosSupported;

        public Tab ControlView
        {
            get => _controlView;
            set => Set(ref _controlView, value);
        }

        public bool IsProgramBarVisible
        {
            get => _isProgramBarVisible;
            set => Set(ref _isProgramBarVisible, value);
        }

        public HomeModel HomeModel
        {
            get => _homeModel;
            set => Set(ref _homeModel, value);
        }

        /// <summary>
        /// Looks only at the four optional tabs. Volume is always visible and CrosBiCros is
        /// ignored, so a device offering only those gets false here. Because this is computed,
        /// UpdateTabVisibility raises its change notice.
        /// </summary>
        public bool IsTabBarVisible =>
            _homeModel.IsSoundBalanceTabVisible ||
            _homeModel.IsStreamingTabVisible ||
            _homeModel.IsTinnitusTabVisible ||
            _homeModel.IsDirectionalHearingTabVisible;

        public IAsyncCommand<object> ClickedCommand { get; }
        public IAsyncCommand ProgramBarTapped { get; }

        public TabControlViewModel(IHearingSystemProvider hearingSystemProvider,
            IProgramService programService,
            ITabControlViewModelHelper tabControlViewModelHelper,
            IRemoteControlClientHelper remoteControlClientHelper,
            IUiThreadService uiThreadService,
            ILogger<TabControlViewModel> logger) : base(hearingSystemProvider, programService,
            logger)
        {
            _tabControlViewModelHelper = tabControlViewModelHelper;
            _remoteControlClientHelper = remoteControlClientHelper;
            _uiThreadService = uiThreadService;

            // The program bar starts visible until UpdateProgramBarVisibility asks the helper.
            IsProgramBarVisible = true;
            ClickedCommand = new AsyncCommand<object>(OnTabBarItemPressed);
            _homeModel = new HomeModel();
            _homeModel.SetDefaultTabSize();

            ProgramBarTapped = new AsyncCommand(OnProgramBarItemPressed);
            _semaphoreSlim = new SemaphoreSlim(1);
            // Events are hooked last, after the model, the commands and the semaphore exist, since
            // the handlers use them.
            RegisterToEvents();
        }

        /// <summary>
        /// Chooses the start tab again by rebuilding TabContent, without running the visibility
        /// pass of UpdateView.
        /// </summary>
        public Task ResetToDefaultTab()
        {
            Logger.LogInformation("ResetToDefaultTab(), reset to default tab");
            return SelectTabContent();
        }

        public override async Task Refresh()
        {
            // After Dispose the model is null and the events are unhooked, so a late refresh is
            // ignored.
            if (_disposed)
            {
                return;
            }

            await UpdateView();

            // Once the bar is updated, the view model of the tab on screen refreshes its own
            // content; the null check covers a model with no content yet.
            if (_homeModel.TabContent?.CurrentViewModel != null)
            {
                Logger.LogInformation($"{nameof(Refresh)}(), {{CurrentVmType}} ",
                    _homeModel.TabContent.CurrentViewModel.GetType());
                await _homeModel.TabContent.CurrentViewModel.Refresh();
            }
        }

        public override Task NavigatedTo()
        {
            return Refresh();
        }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }

            HearingSystemProvider.BleHearingSystemChanged -= OnBleHearingSystemChanged;
            ProgramService.ProgramChangedByUser -= OnProgramChangedByUser;
            // The Bluetooth handlers are attached only when Bluetooth is available, so they are
            // detached under the same condition.
            if (HearingSystemProvider.BluetoothAvailable)
            {
                UnRegisterBluetoothEvents(BleHearingSystem);
            }

            HomeModel = null;
            _semaphoreSlim.Release();
            // Set last; a second call returns at the top.
            _disposed = true;
        }


        private void RegisterToEvents()
        {
            // If Bluetooth is not available yet, the device handlers are attached later by
            // OnBleHearingSystemChanged.
            if (HearingSystemProvider.BluetoothAvailable)
            {
                RegisterBluetoothEvents();
            }

            HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
            ProgramService.ProgramChangedByUser += OnProgramChangedByUser;
        }

        private void RegisterBluetoothEvents()
        {
            // Attaches the connection-status and active-program handlers to the current
            // BleHearingSystem through SafeRegisterBluetoothEvents.
            SafeRegisterBluetoothEvents(() =>
            {
                BleHearingSystem.DeviceState().ConnectionStatusChanged +=
                    OnConnectionStateChanged;
                BleHearingSystem.Program().Changed += OnProgramChanged;
            });
        }

        private void OnProgramChangedByUser(object sender, ProgramInfoChangedArgs e) // during offline for set active program
        {
            // While connected, the device's own Program().Changed event drives the update, so this
            // handler acts only when no connection is present.
            if (HearingSystemProvider.BluetoothConnected())
            {
                return;
            }

            Logger.LogInformation(
                $"Program changed by user to Program Id: {{ProgramId}} for side {{{nameof(HearingSystemProvider.MasterSide)}}}",
                e.ProgramId, HearingSystemProvider.MasterSide);

            UpdateView().SafeFireAndForget();
        }

        private void OnProgramChanged(object sender, ProgramInfoChangedArgs programInfoChangedArgs) // for active program change
        {
            Logger.LogInformation("Program changed to Program Id: {ProgramId} for side {Side}",
                programInfoChangedArgs.ProgramId, programInfoChangedArgs.Side);

            // Only the master side is followed, so a change reported for both sides leads to a
            // single view update.
            if (programInfoChangedArgs.Side != HearingSystemProvider.MasterSide)
            {
                return;
            }

            // Runs on the UI thread without being awaited; SafeFireAndForget keeps an exception in
            // UpdateView from reaching this event handler.
            _uiThreadService.ExecuteOnUiThread(() => UpdateView().SafeFireAndForget());
        }

        private void OnConnectionStateChanged(object sender,
            ConnectionStatusChangedArgs e)
        {
            Logger.LogInformation(
                $"{nameof(OnConnectionStateChanged)}(), with ConnectionStatus : {{ConnectionStatus}}, side {{Side}}",
                e.ConnectionStatus, e.Side);

            if (!HearingSystemProvider.BluetoothAvailable)
            {
                return;
            }

            // Only a Connected status triggers work, and only the streaming tab is re-evaluated,
            // through the semaphore-guarded path.
            if (e.ConnectionStatus == ConnectionStatus.Connected)
            {
                _uiThreadService.ExecuteOnUiThread(() => UpdateStreamingTabExclusive().SafeFireAndForget());
            }
        }

        /// <summary>
        /// Takes the semaphore so this update cannot run in the middle of UpdateTabVisibility.
        /// </summary>
        private async Task UpdateStreamingTabExclusive()
        {
            await _semaphoreSlim.WaitAsync();
            try
            {
                await UpdateStreamingTab();
            }
            finally
            {
                _semaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Moves the device handlers from the old hearing system to the new one, then updates the
        /// view. When the system is removed, it only detaches the handlers and leaves the view
        /// unchanged.
        /// </summary>
        private async void OnBleHearingSystemChanged(object sender,
            BleHearingSystemChangedEventArgs args)
        {
            Logger.LogInformation(
                $"{nameof(OnBleHearingSystemChanged)}() : Hearing system changed to {{NewHearingSystem}}",
                args.NewHearingSystem?.ToString());

            if (args.NewHearingSystem == null)
            {
                UnRegisterBluetoothEvents(args.OldHearingSystem);
                return;
            }
            else
            {
                if (args.OldHearingSystem != null)
                {
                    UnRegisterBluetoothEvents(args.OldHearingSystem);
                }

                RegisterBluetoothEvents();
            }

            await UpdateView();
        }

        private void UnRegisterBluetoothEvents(IHearingSystem? bleHearingSystem)
        {
            SafeUnregisterBluetoothEvents(() =>
            {
                bleHearingSystem.DeviceState().ConnectionStatusChanged -=
                    OnConnectionStateChanged;
                bleHearingSystem.Program().Changed -= OnProgramChanged;
            });
        }

        private async Task OnTabBarItemPressed(
            [SuppressMessage(Constants.SonarQube.CategoryRules,
                Constants.SonarQube.AvoidUsingCastedBoolean,
                Justification =
                    Constants.SonarQube.HandlingFalseCaseShouldNotImpactCodeFlow)]
            object obj)
        {
            // The command parameter arrives from the view as an object; anything other than a Tab
            // is ignored, as is the tab already selected.
            if (obj is not Tab tab)
            {
                return;
            }
            if (_homeModel.TabContent.SelectedTab == tab)
            {
                return;
            }

#pragma warning disable Major code smell
            if (_homeModel.TabContent.CurrentViewModel != null)
            {
                // The current tab's view model is told it is being left before its content is
                // replaced; each switch builds a new TabContent for the chosen tab.
                await _homeModel.TabContent.CurrentViewModel.OnNavigatedFrom();
            }
#pragma warning restore Major code smell

            _homeModel.TabContent = new TabContent(tab);
        }

        private async Task OnProgramBarItemPressed()
        {
            // Program selection opens only when more than one program exists, as set in
            // UpdateProgramDetails; with one program the tap does nothing.
            if (!_homeModel.ProgramSwitchAvailable)
            {
                return;
            }

            await _tabControlViewModelHelper.NavigateToProgramSelectionPage();
        }

        private async Task UpdateView()
        {
            // Tab visibility goes first and may switch the tab on screen; program details and the
            // program bar follow.
            await UpdateTabVisibility();
            await UpdateProgramDetails();
            await UpdateProgramBarVisibility();
        }

        private async Task UpdateProgramDetails()
        {
            var selectedProgram = await ProgramService.GetCurrentProgram();

            // Matches by ProgramID. When nothing matches, or the current program is null,
            // CurrentProgramListModel keeps its earlier value.
            foreach (var program in ProgramService.Programs)
            {
                if (selectedProgram?.ProgramID == program.Program.ProgramID)
                {
                    _homeModel.CurrentProgramListModel = program;
                }
            }

            var programsCount = ProgramService.Programs.Count();
            Logger.LogInformation(
                ": " + $"{nameof(UpdateProgramDetails)}()" +
                ", Current Program : {CurrentProgramName} " +
                "with Total Programs : {ProgramCount}",
                selectedProgram?.UserDefinedName, programsCount);

            // For example, two programs give true, while one program or none give false.
            _homeModel.ProgramSwitchAvailable = programsCount > 1;
        }

        private async Task UpdateProgramBarVisibility()
        {
            IsProgramBarVisible = await _remoteControlClientHelper.IsProgramBarVisible();
        }

        private async Task SelectTabContent()
        {
            await Task
                .Yield(); // NOTE: if not using Yield, changes are not visible on UI
            // The CrosBiCros check picks the start tab: CrosBiCros when supported, otherwise
            // Volume.
            _isCrosBiCrosSupported = await _tabControlViewModelHelper.IsCrosBiCrosSupported();
            _homeModel.IsCrosBiCrosTabVisible = _isCrosBiCrosSupported;
            ControlView = _isCrosBiCrosSupported ? Tab.CrosBiCros : Tab.Volume;
            _homeModel.TabContent = null;
            _homeModel.TabContent = new TabContent(ControlView);
        }

        private async Task UpdateTabVisibility()
        {
            try
            {
                // The streaming check below calls UpdateStreamingTab directly rather than
                // UpdateStreamingTabExclusive, because waiting again on the semaphore already held
                // here would never return.
                await _semaphoreSlim.WaitAsync();

                // Order matters. Each optional-tab check may switch away from a hidden tab using
                // _selectedTab, which SetSelectedTab only recomputes at the end of this pass, so
                // those checks use the tab chosen in the previous pass.
                UpdateVolumeTab();
                await UpdateTinnitusTab();
                await UpdateSoundBalanceTab();
                await UpdateStreamingTab();
                await UpdateDirectionalHearingTab();
                await SetSelectedTab();
            }
            finally
            {
                _semaphoreSlim.Release();
            }

            // IsTabBarVisible has no setter, so its change notice is raised here, after the flags
            // it reads have been updated.
            OnPropertyChanged(nameof(IsTabBarVisible));
        }

        private void UpdateVolumeTab()
        {
            // Volume is always shown with star width; CrosBiCros follows the flag cached by
            // SelectTabContent.
            _homeModel.IsCrosBiCrosTabVisible = _isCrosBiCrosSupported;
            _homeModel.IsVolumeTabVisible = true;
            _homeModel.VolumeGridWidth = "*";
        }

        private async Task UpdateTinnitusTab()
        {
            _homeModel.IsTinnitusTabVisible = await _tabControlViewModelHelper.IsTinnitusSupported();
            // A width of "*" gives the column a share of the bar and "0" collapses it; the same
            // pattern repeats for each optional tab.
            _homeModel.TinnitusGridWidth =
                _homeModel.IsTinnitusTabVisible
                    ? "*"
                    : "0";

            // If the hidden tab is the one on screen, switch to _selectedTab so the view does not
            // stay on a tab that is no longer offered.
            if (!_homeModel.IsTinnitusTabVisible &&
                _homeModel.TabContent?.CurrentViewModel is TinnitusVolumeViewModel)
            {
                await OnTabBarItemPressed(_selectedTab);
            }
        }

        private async Task UpdateSoundBalanceTab()
        {
            _homeModel.IsSoundBalanceTabVisible = await IsSoundBalanceSupported();
            _homeModel.SoundBalanceGridWidth =
                _homeModel.IsSoundBalanceTabVisible
                    ? "*"
                    : "0";

            if (!_homeModel.IsSoundBalanceTabVisible &&
                _homeModel.TabContent?.CurrentViewModel is SoundBalanceViewModel)
            {
                await OnTabBarItemPressed(_selectedTab);
            }
        }

        private async Task UpdateDirectionalHearingTab()
        {
            _homeModel.IsDirectionalHearingTabVisible =
                await _tabControlViewModelHelper.IsDirectionalHearingSupported();

            _homeModel.DirectionalHearingTabGridWidth =
                _homeModel.IsDirectionalHearingTabVisible
                    ? "*"
                    : "0";

            if (!_homeModel.IsDirectionalHearingTabVisible &&
                _homeModel.TabContent?.CurrentViewModel is DirectionalHearingViewModel)
            {
                await OnTabBarItemPressed(_selectedTab);
            }
        }

        private async Task UpdateStreamingTab()
        {
            _homeModel.IsStreamingTabVisible = await _tabControlViewModelHelper.IsStreamingSupported();

            _homeModel.StreamingTabGridWidth =
                _homeModel.IsStreamingTabVisible
                    ? "*"
                    : "0";

            if (!_homeModel.IsStreamingTabVisible &&
                _homeModel.TabContent?.CurrentViewModel is StreamingViewModel)
            {
                await OnTabBarItemPressed(_selectedTab);
            }
        }

        private async Task<bool> IsSoundBalanceSupported()
        {
            var status = await _tabControlViewModelHelper.GetSoundBalanceFeatureStatus();

            switch (status)
            {
                case FeatureStatus.Supported:
                    return true;
                // An Unknown status triggers a second check, except on run devices, which get
                // false without asking. For example, Unknown on a non-run device returns the
                // helper's IsSoundBalanceSupported result.
                case FeatureStatus.Unknown:
                    var isRunDevice = _remoteControlClientHelper.IsRunDevice;
                    Logger.LogInformation(
                        $"{nameof(IsSoundBalanceSupported)}() : IsRunDevice: {{IsRunDevice}}", isRunDevice);
                    return isRunDevice ? false : await _tabControlViewModelHelper.IsSoundBalanceSupported();
                // Every other status counts as not supported.
                default:
                    return false;
            }
        }

        private async Task SetSelectedTab()
        {
            // TabHandlerClient's rule picks the preferred tab from the freshly updated model.
            var tabHandler = new TabHandlerClient();
            _selectedTab = tabHandler.ExecuteRule(_homeModel);

            // Only a hidden Volume or CrosBiCros tab forces a switch here; the other hidden tabs
            // were handled by their own update methods.
            if ((_homeModel.TabContent?.SelectedTab == Tab.Volume && !_homeModel.IsVolumeTabVisible) ||
                (_homeModel.TabContent?.SelectedTab == Tab.CrosBiCros && !_homeModel.IsCrosBiCrosTabVisible))
            {
                await OnTabBarItemPressed(_selectedTab);
            }
        }
    }
}
