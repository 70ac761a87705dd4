/*
 * Drives a home-screen banner for three hearing-aid modes: MyMode, BabyBoomer and Ambient. Refresh
 * first asks each mode service whether its feature is supported, which sets the Is*Available flags
 * behind IsBannerVisible, then reads the current state of the supported modes from the master
 * side. Commands write new states through the services, and changes come back through service and
 * Bluetooth events. The class subscribes to these in its constructor and removes them in Dispose,
 * and every event-driven property write goes through IUiThreadService. A one-slot semaphore makes
 * availability updates triggered by program changes run one at a time.
 */
using AsyncAwaitBestPractices.MVVM;
using Component.Contracts;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Enums;
using Component.RemoteControl.Exceptions;
using Component.RemoteControl.Helpers.EventArgs;
using Component.RemoteControl.Models;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.ViewModels
{
    internal class ModesBannerViewModel : HomeViewChildViewModel, IDisposable
    {
        private readonly IBabyBoomerService _babyBoomerService;
        private readonly IAmbientModeService _ambientModeService;
        private readonly IUiThreadService _uiThreadService;
        private readonly IModesBannerViewModelHelper _modesBannerViewModelHelper;
        private readonly IMyModeService _myModeService;
        private readonly IExceptionHandler _exceptionHandler;
        private readonly SemaphoreSlim _semaphoreSlim;
        /// <summary>
        /// Set by Dispose so that program-change updates arriving afterwards do not touch the
        /// disposed semaphore.
        /// </summary>
        private bool _disposed;

        public IAsyncCommand<BabyBoomer> BabyBoomerCommand { get; private set; }
        public IAsyncCommand AmbientCommand { get; private set; }
        public IAsyncCommand OpenMyModeCommand { get; private set; }
        public  IAsyncCommand<TemporaryHearingInstrumentSetting> MyModeCommand { get; private set; }
        /// <summary>
        /// True when at least one mode is supported; because this property has no setter, each
        /// availability setter raises its change notification.
        /// </summary>
        public bool IsBannerVisible => IsMyModeAvailable || IsBabyBoomerAvailable || IsAmbientModeAvailable;

        public ModesBannerViewModel(IBabyBoomerService babyBoomerService,
            IAmbientModeService ambientModeService,
            IProgramService programService,
            IHearingSystemProvider hearingSystemProvider, 
            IUiThreadService uiThreadService,
            IModesBannerViewModelHelper modesBannerViewModelHelper,
            ILogger<ModesBannerViewModel> logger,
            IMyModeService myModeService,
            IExceptionHandler exceptionHandler
            ) : base(hearingSystemProvider, programService, logger)
        {
            _babyBoomerService = babyBoomerService;
            _ambientModeService = ambientModeService;
            _uiThreadService = uiThreadService;
            _modesBannerViewModelHelper = modesBannerViewModelHelper;
            _myModeService = myModeService;
            _exceptionHandler = exceptionHandler;
            _semaphoreSlim = new SemaphoreSlim(1);
            // Subscriptions are made at construction, so Dispose has to run to detach these
            // handlers from the injected services.
            RegisterToEvents();
            InitializeCommands();
        }

        /// <summary>
        /// The finalizer runs the same unsubscription work as an explicit Dispose.
        /// </summary>
        ~ModesBannerViewModel()
        {
            Dispose(false);
        }

        /// <summary>
        /// Reads states only for modes flagged available, and reads them from the master side.
        /// MyMode takes precedence: when it is available, the method returns right after reading
        /// it, so BabyBoomer and Ambient are not read even if they are also available. Otherwise,
        /// BabyBoomer and Ambient are each read on their own.
        /// </summary>
        public async Task UpdateModes()
        {
            Side mainSide = HearingSystemProvider.MasterSide;

            if(IsMyModeAvailable)
            {
                var myMode = await _myModeService.GetAsync(mainSide);
                MyModeState = myMode;
                return;
            }

            if(IsBabyBoomerAvailable)
            {
                var isBabyBoomerAvailable = await _babyBoomerService.GetAsync(mainSide);
                BabyBoomerState = isBabyBoomerAvailable;
            }
            
            if(IsAmbientModeAvailable)
            {
                var isAmbientMode = await _ambientModeService.GetAsync(mainSide);
                AmbientModeState = isAmbientMode;
            }
        }

        /// <summary>
        /// Availability must be updated before UpdateModes, because UpdateModes uses the
        /// Is*Available flags to decide which states to read. The availability update also reloads
        /// FavouriteMode, which the check below relies on.
        /// </summary>
        public override async Task Refresh()
        {
            await UpdateModeAvailability();
            await UpdateModes();
            //Setting user defined modes to favorite
            if(FavouriteMode is null && _modesBannerViewModelHelper.IsFavoriteMode(MyModeState))
            {
                await _myModeService.SetFavoriteMode(MyModeState);
            }
        }

        /// <summary>
        /// Navigating to the view triggers a full refresh of both availability and states.
        /// </summary>
        public override Task NavigatedTo()
        {
            return Refresh();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Unsubscribes the service events first, then removes the Bluetooth handlers from the
        /// current BleHearingSystem if Bluetooth is available. _disposed is set before the
        /// semaphore is disposed, so pending program-change updates see the flag and leave the
        /// semaphore alone.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            UnRegisterFromEvents();
            if (HearingSystemProvider.BluetoothAvailable)
            {
                UnRegisterBluetoothEvents(BleHearingSystem);
            }
            _disposed = true;
            _semaphoreSlim.Dispose();
        }

        #region BabyBoomer

        private BabyBoomer _babyBoomerState;
        public BabyBoomer BabyBoomerState
        {
            get => _babyBoomerState;
            set => Set(ref _babyBoomerState, value);
        }

        private bool _isBabyBoomerAvailable;

        public bool IsBabyBoomerAvailable
        {
            get => _isBabyBoomerAvailable;
            set
            {
                Set(ref _isBabyBoomerAvailable, value);
                OnPropertyChanged(nameof(IsBannerVisible));
            }
        }
        
        /// <summary>
        /// Bound to BabyBoomerCommand and run inside SafeHandleHaExceptions. The service's
        /// limitation is checked first: StreamingToHa shows the streaming error dialog and writes
        /// nothing, None writes the new state, and any other limitation leaves the state untouched.
        /// </summary>
        private async Task OnBabyBoomerCommandExecute(BabyBoomer babyBoomerMode)
        {
            Logger.LogInformation("OnBabyBoomerCommandExecute - Setting Baby Boomer to {BabyBoomerMode}", babyBoomerMode);
            await _exceptionHandler.SafeHandleHaExceptions(async () =>
            {
                var lvl = await _babyBoomerService.CanBeEnabledAsync();

                if (lvl == ModeLimitations.StreamingToHa)
                {
                    await _modesBannerViewModelHelper.ShowStreamingOngoingDialog("Babyboomer_OngoingStreaming_Error_Text");
                    return;
                }

                if (lvl == ModeLimitations.None)
                {
                    // Choosing the mode that is already active turns it off. If BabyBoomerState is
                    // X and the command passes X, Off is written; passing a different mode Y
                    // writes Y.
                    var newState = babyBoomerMode == BabyBoomerState ? BabyBoomer.Off : babyBoomerMode;
                    await _babyBoomerService.WriteAsync(newState);
                }
            }, nameof(OnBabyBoomerCommandExecute));
        }

        /// <summary>
        /// Applies the value reported by the service's StateChanged event unconditionally.
        /// </summary>
        private void OnBabyBoomerStateChanged(object sender, BabyBoomerStateChangedArgs args)
        {
            Logger.LogInformation("OnBabyBoomerStateChanged() - BabyBoomer Mode : {Value}", args.Value);
            UpdateBabyBoomer(args.Value);
        }

        private void OnBabyBoomerStateChangedByUser(object sender, BabyBoomerStateChangedArgs args)
        {
            // A user-initiated change is applied only while the master side has no Bluetooth
            // connection; while it is connected, this event is ignored.
            if (!HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
            {
                Logger.LogInformation("OnBabyBoomerStateChangedByUser() BabyBoomer Mode : {Value}", args.Value);
                UpdateBabyBoomer(args.Value);
            }
        }

        private void UpdateBabyBoomer(BabyBoomer babyBoomerMode)
        {
            // Like every event-driven state write in this class, the assignment goes through
            // ExecuteOnUiThread rather than running directly on the event's calling thread.
            _uiThreadService.ExecuteOnUiThread(
                    () =>
                    {
                        BabyBoomerState = babyBoomerMode;
                    }
            );
        }
        #endregion

        #region AmbientMode

        private bool _isAmbientModeAvailable;

        public bool IsAmbientModeAvailable
        {
            get => _isAmbientModeAvailable;
            set
            {
                Set(ref _isAmbientModeAvailable, value);
                OnPropertyChanged(nameof(IsBannerVisible));
            }
        }

        private AmbientMode _ambientModeState;
        public AmbientMode AmbientModeState
        {
            get =>  _ambientModeState;
            set => Set( ref _ambientModeState , value);
        }
         
        /// <summary>
        /// Toggles Ambient mode: when the state is On, Off is written, and any other current state
        /// writes On. Unlike the BabyBoomer and MyMode commands, no mode limitation is checked
        /// before writing.
        /// </summary>
        private async Task OnAmbientModeCommandExecute()
        {
            Logger.LogInformation("OnAmbientModeCommandExecute - Toggling Ambient Mode state");
            await _exceptionHandler.SafeHandleHaExceptions(async () =>
            {
                var ambientMode = AmbientModeState == AmbientMode.On ? AmbientMode.Off : AmbientMode.On;
                await _ambientModeService.WriteAsync(ambientMode);
            }, nameof(OnAmbientModeCommandExecute));
        }
        
        private void OnAmbientStateChanged(object sender, AmbientModeEventArgs args)
        {
            Logger.LogInformation("OnAmbientStateChanged() - Ambient Mode : {AmbientMode}", args.AmbientMode);
            UpdateAmbientMode(args.AmbientMode);
        }

        private void OnAmbientStateChangedByUser(object sender, AmbientModeEventArgs args)
        {
            // Same rule as the BabyBoomer user handler: the change is applied only when the master
            // side has no Bluetooth connection.
            if (!HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
            {
                Logger.LogInformation("OnAmbientStateChangedByUser() - Ambient Mode : {AmbientMode}", args.AmbientMode);
                UpdateAmbientMode(args.AmbientMode);
            }
        }

        private void UpdateAmbientMode(AmbientMode ambientMode)
        {
            _uiThreadService.ExecuteOnUiThread(() => { AmbientModeState = ambientMode; });
        }

        #endregion

        #region MyMode
        
        private MyModeModel _favouriteMode;
        /// <summary>
        /// Setting the favourite also raises change notifications for ActiveImage, PassiveImage and
        /// Title, which are not declared here, so that bindings using those names re-read.
        /// </summary>
        public MyModeModel FavouriteMode { get => _favouriteMode; set
        {
            Set(ref _favouriteMode, value);
            OnPropertyChanged("ActiveImage");
            OnPropertyChanged("PassiveImage");
            OnPropertyChanged("Title");
        } }

        private bool _isMyModeAvailable;
        public bool IsMyModeAvailable
        {
            get => _isMyModeAvailable;
            set
            {
                Set(ref _isMyModeAvailable, value);
                OnPropertyChanged(nameof(IsBannerVisible));
            }
        }
        private TemporaryHearingInstrumentSetting _myModeState;
        public TemporaryHearingInstrumentSetting MyModeState
        {
            get => _myModeState;
            set => Set(ref _myModeState, value);
        }

        /// <summary>
        /// Records the selection through the helper before navigating; the returned task is the
        /// navigation to the MyMode list.
        /// </summary>
        private Task OnOpenMyModeExecute()
        {
            _modesBannerViewModelHelper.TrackMyModeSelection();
            return _modesBannerViewModelHelper.NavigateToMyModeList();
        }

        /// <summary>
        /// Follows the same limitation flow as the BabyBoomer command, but uses the MyMode
        /// streaming error text.
        /// </summary>
        private async Task OnMyModeCommandExecute(TemporaryHearingInstrumentSetting hearingInstrumentSetting)
        {
            Logger.LogInformation("OnMyModeCommandExecute - Setting MyMode to {HearingInstrumentSetting}",
                hearingInstrumentSetting);
            await _exceptionHandler.SafeHandleHaExceptions(async () =>
            {
                var lvl = await _myModeService.CanBeEnabledAsync();

                if (lvl == ModeLimitations.StreamingToHa)
                {
                    await _modesBannerViewModelHelper.ShowStreamingOngoingDialog("MyMode_OngoingStreaming_Error_Text");
                    return;
                }

                if (lvl == ModeLimitations.None)
                {
                    // Choosing the setting that is already active writes
                    // TemporaryHearingInstrumentSetting.Off; any other setting is written as
                    // given.
                    var newState = hearingInstrumentSetting == MyModeState
                        ? TemporaryHearingInstrumentSetting.Off
                        : hearingInstrumentSetting;
                    await _myModeService.WriteAsync(newState);
                }
            }, nameof(OnMyModeCommandExecute));
        }

        private void OnMyModeStateChanged(object sender, TemporaryHearingInstrumentSettingsChangedArgs args)
        {
            Logger.LogInformation("OnMyModeStateChanged() - hearingInstrumentSetting {Value}", args.Value);
            UpdateMyModeState(args.Value);
        }
        
        private void OnMyModeStateChangedByUser(object sender, TemporaryHearingInstrumentSettingsChangedArgs args)
        {
            // As with the other user handlers, the change is applied only when the master side has
            // no Bluetooth connection.
            if (!HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
            {
                Logger.LogInformation("OnMyModeStateChangedByUser() hearingInstrumentSetting {Value}", args.Value);
                UpdateMyModeState(args.Value);
            }
        }

        private void UpdateMyModeState(TemporaryHearingInstrumentSetting hearingInstrumentSetting)
        {
            _uiThreadService.ExecuteOnUiThread(() => { MyModeState = hearingInstrumentSetting; });
        }

        /// <summary>
        /// A favourite change from the MyMode service is mapped to a candidate through
        /// SetFavouriteMode.
        /// </summary>
        private void OnFavoriteModeChanged(object sender,FavoriteModeChangedEventArgs favModeChangedArgs)
        {
            SetFavouriteMode(favModeChangedArgs.TemporaryHearingInstrumentSetting);
        }

        #endregion

        #region Common

        private async Task UpdateFavouriteMode()
        {
            SetFavouriteMode(await _myModeService.GetFavoriteMode());
        }

        private void SetFavouriteMode(TemporaryHearingInstrumentSetting favMode)
        {
            // Looks for the helper candidate whose MyMode equals the setting. If none matches,
            // FirstOrDefault yields null and FavouriteMode is cleared, which lets Refresh store a
            // new favourite.
            var favorite = _modesBannerViewModelHelper.GetCandidatesOfFavoriteModes().FirstOrDefault(x => x.MyMode == favMode);

            _uiThreadService.ExecuteOnUiThread(() => { FavouriteMode = favorite; });
        }

        private void InitializeCommands()
        {
            BabyBoomerCommand = new AsyncCommand<BabyBoomer>(OnBabyBoomerCommandExecute);
            AmbientCommand = new AsyncCommand(OnAmbientModeCommandExecute);
            MyModeCommand = new AsyncCommand<TemporaryHearingInstrumentSetting>(OnMyModeCommandExecute);
            OpenMyModeCommand = new AsyncCommand(OnOpenMyModeExecute);
        }
        
        private async Task UpdateModeAvailability()
        {
            // All three support queries start before any is awaited, so they run at the same time.
            // Task.WhenAll then waits for all of them; if any fails, the exception propagates
            // before any flag changes.
            var myModeSupportedTask = _myModeService.IsFeatureSupportedAsync();
            var babyBoomerSupportedTask = _babyBoomerService.IsFeatureSupportedAsync();
            var ambientModeSupportedTask = _ambientModeService.IsFeatureSupportedAsync();

            await Task.WhenAll(myModeSupportedTask,babyBoomerSupportedTask,ambientModeSupportedTask);

            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                // These tasks have already completed, so the awaits only unwrap their results.
                // Assigning the flags here raises the IsBannerVisible notifications through the UI
                // thread service.
                IsMyModeAvailable = await myModeSupportedTask;
                IsBabyBoomerAvailable = await babyBoomerSupportedTask;
                IsAmbientModeAvailable = await ambientModeSupportedTask;
            });

            // The favourite is reloaded on every availability update, so Refresh, program changes
            // and hearing-system changes all resolve it again.
            await UpdateFavouriteMode();
            
            Logger.LogInformation("Setup, IsBabyBoomerAvailable : {IsBabyBoomerAvailable} | Is MyMode Available?: {IsMyModeAvailable} | IsAmbientModeAvailable {IsAmbientModeAvailable}", IsBabyBoomerAvailable, IsMyModeAvailable, IsAmbientModeAvailable);
        }

        private void RegisterToEvents()
        {
            // Bluetooth program and connection handlers are attached here only when Bluetooth is
            // available; later hearing systems get them in OnBleHearingSystemChanged. Every
            // service subscription below has a matching removal in UnRegisterFromEvents, and the
            // two lists must stay in step.
            if (HearingSystemProvider.BluetoothAvailable)
            {
                RegisterBluetoothEvents();
            }
            HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
            _babyBoomerService.StateChanged += OnBabyBoomerStateChanged;
            _ambientModeService.StateChanged += OnAmbientStateChanged;
            _myModeService.StateChanged += OnMyModeStateChanged;
            _babyBoomerService.ChangedByUser += OnBabyBoomerStateChangedByUser;
            _ambientModeService.ChangedByUser += OnAmbientStateChangedByUser;
            _myModeService.ChangedByUser += OnMyModeStateChangedByUser;
            ProgramService.ProgramChangedByUser += OnProgramChangedByUser;
            _myModeService.FavoriteModeChanged += OnFavoriteModeChanged;
        }

        /// <summary>
        /// Mirrors RegisterToEvents without the Bluetooth handlers, which are removed separately in
        /// Dispose and OnBleHearingSystemChanged.
        /// </summary>
        private void UnRegisterFromEvents()
        {
            HearingSystemProvider.BleHearingSystemChanged -= OnBleHearingSystemChanged;
            _babyBoomerService.StateChanged -= OnBabyBoomerStateChanged;
            _ambientModeService.StateChanged -= OnAmbientStateChanged;
            _myModeService.StateChanged -= OnMyModeStateChanged;
            _babyBoomerService.ChangedByUser -= OnBabyBoomerStateChangedByUser;
            _ambientModeService.ChangedByUser -= OnAmbientStateChangedByUser;
            _myModeService.ChangedByUser -= OnMyModeStateChangedByUser;
            ProgramService.ProgramChangedByUser -= OnProgramChangedByUser;
            _myModeService.FavoriteModeChanged -= OnFavoriteModeChanged;
        }

        private void RegisterBluetoothEvents()
        {
            SafeRegisterBluetoothEvents(() =>
            {
                BleHearingSystem.Program().Changed += OnProgramChanged;
                BleHearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStateChanged;
            });
        }

        /// <summary>
        /// Takes the hearing system as a parameter so that handlers can be detached from a system
        /// that is no longer the current BleHearingSystem.
        /// </summary>
        private void UnRegisterBluetoothEvents(IHearingSystem hearingSystem)
        {
            SafeUnregisterBluetoothEvents(()=>
            {
                hearingSystem.Program().Changed -= OnProgramChanged;
                hearingSystem.DeviceState().ConnectionStatusChanged -= OnConnectionStateChanged;
            });
        }

        /// <summary>
        /// This is an async void event handler, so the event raiser cannot await it; failures from
        /// the updates below are therefore caught and logged here. A non-null old system is
        /// detached before the handlers are attached to the current one.
        /// </summary>
        private async void OnBleHearingSystemChanged(object sender, Component.HearingAidConnection.Abstractions.BleHearingSystemChangedEventArgs args)
        {
            Logger.LogInformation("OnBleHearingSystemChanged() : Hearing system changed to {NewHearingSystem}", args.NewHearingSystem?.ToString());

            // Losing the hearing system only detaches the old handlers; no mode update runs.
            if (args.NewHearingSystem is null)
            {
                UnRegisterBluetoothEvents(args.OldHearingSystem);
                return;
            }

            if (args.OldHearingSystem != null)
            {
                UnRegisterBluetoothEvents(args.OldHearingSystem);
            }

            // RegisterBluetoothEvents attaches to the BleHearingSystem property, not to
            // args.NewHearingSystem. Availability is then updated before states, as in Refresh.
            RegisterBluetoothEvents();
            try
            {
                await UpdateModeAvailability();
                await UpdateModes();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "OnBleHearingSystemChanged() : Updating modes failed");
            }
        }

        private async void OnProgramChangedByUser(object sender, ProgramInfoChangedArgs e)
        {
            // Acts only when the master side has no Bluetooth connection. It updates availability
            // but not mode states, does not take the semaphore, and has no exception handling of
            // its own.
            if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
                return;

            Logger.LogInformation("OnProgramChangedByUser : Program changed to {ProgramId} by user",e.ProgramId);

            await UpdateModeAvailability();
        }

        private async void OnProgramChanged(object sender, ProgramInfoChangedArgs args)
        {
            Logger.LogInformation("OnProgramChanged: Program changed to {ProgramId} | side : {Side}",args.ProgramId,args.Side);
            // Only program changes reported for the master side trigger an availability update.
            if(args.Side == HearingSystemProvider.MasterSide)
            {
                await UpdateModeAvailabilityOnProgramChanged();
            }
        }

        /// <summary>
        /// Checks _disposed before waiting, so no wait starts on a disposed semaphore. It skips
        /// Release after disposal, because releasing a disposed SemaphoreSlim throws
        /// ObjectDisposedException. Overlapping program changes update availability one at a time.
        /// </summary>
        private async Task UpdateModeAvailabilityOnProgramChanged()
        {
            if(_disposed)
                return;

            try
            {
                await _semaphoreSlim.WaitAsync();

                await UpdateModeAvailability();
            }
            finally
            {
                if (!_disposed)
                    _semaphoreSlim.Release();
            }
        }
        
        private async void OnConnectionStateChanged(object sender, ConnectionStatusChangedArgs e)
        {
            Logger.LogInformation("Connection state changed to : {ConnectionStatus} for side {Side}", e.ConnectionStatus, e.Side);
            // Only a change to Connected while Bluetooth is available re-reads the mode states;
            // the availability flags are left as they are.
            if (e.ConnectionStatus != ConnectionStatus.Connected || !HearingSystemProvider.BluetoothAvailable)
            {
                return;
            }

            await UpdateModes();
        }
        #endregion
    }
}
