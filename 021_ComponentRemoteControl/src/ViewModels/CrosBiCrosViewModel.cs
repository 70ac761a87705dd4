/*
 * Drives a two-slider hearing-aid screen where one slider sets the CROS level and, in a BiCros
 * setup, the other sets the receiver-side volume. Which physical slider plays which role comes
 * from the hearing-instrument type and the master side. A refresh first reads the type into
 * IsBiCrosSetupSupported, then fills titles, maxima, values and enabled flags in that order, all
 * from that flag. Slider commands write the chosen value back through the CROS or volume service.
 * BLE events and program changes keep the bound properties current, and device errors are logged
 * so that fallback values stay in place.
 */
using AsyncAwaitBestPractices.MVVM;
using Component.Contracts;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Enums;
using Component.Contracts.Commands;
using Component.Command;
using IAsyncCommand = AsyncAwaitBestPractices.MVVM.IAsyncCommand;
using Component.RemoteControl.Exceptions;
using Microsoft.Extensions.Logging;
using Component.RemoteControl.Helpers.Tab;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using Component.HearingAidConnection.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.General;
using Component.RemoteControl.Contracts;

namespace Component.RemoteControl.ViewModels
{
    /// <summary>
    /// Bindable state for both sliders; every property setter goes through Set, so changes reach
    /// the view.
    /// </summary>
    internal class CrosBiCrosViewModel : TabViewModel
    {
        /// <summary>
        /// Counts taps on the hidden debug trigger; reset to zero each time the debug page opens.
        /// </summary>
        private int _debugTaps;

        /// <summary>
        /// Fallback maximum used before any device answer arrives, and whenever reading a maximum
        /// fails.
        /// </summary>
        private const int SliderMax = 15;
        /// <summary>
        /// Number of consecutive taps that opens the debug page.
        /// </summary>
        private const int NumberOfTaps = 6;

        private string _leftSliderTitle;
        private int _leftSliderMax;
        private int _leftSliderValue;
        private int _rightSliderMax;
        private int _rightSliderValue;
        private bool _isLeftSliderEnabled;
        private bool _isBiCrosSetupSupported;
        private string _rightSliderTitle;
        private bool _isRightSliderEnabled;
        private bool _isVolumeControlWavesAvailable;

        private readonly ILocalizationService _localizationService;
        private readonly ICrosVolumeService _crosVolumeService;
        private readonly IVolumeService _volumeService;
        private readonly IRemoteControlClientHelper _remoteControlClientHelper;
        private readonly IStreamService _streamService;
        private readonly IApplicationFeatureService _applicationFeatureService;
        private readonly IExceptionHandler _exceptionHandler;

        public string LeftSliderTitle
        {
            get => _leftSliderTitle;
            set => Set(ref _leftSliderTitle, value);
        }

        public int LeftSliderMax
        {
            get => _leftSliderMax;
            set => Set(ref _leftSliderMax, value);
        }

        public int LeftSliderValue
        {
            get => _leftSliderValue;
            set => Set(ref _leftSliderValue, value);

        }

        public int RightSliderMax
        {
            get => _rightSliderMax;
            set => Set(ref _rightSliderMax, value);
        }

        public int RightSliderValue
        {
            get => _rightSliderValue;
            set => Set(ref _rightSliderValue, value);

        }

        public bool IsLeftSliderEnabled
        {
            get => _isLeftSliderEnabled;
            set => Set(ref _isLeftSliderEnabled, value);

        }

        public bool IsBiCrosSetupSupported
        {
            get => _isBiCrosSetupSupported;
            set => Set(ref _isBiCrosSetupSupported, value);
        }

        public string RightSliderTitle
        {
            get => _rightSliderTitle;
            set => Set(ref _rightSliderTitle, value);
        }

        public bool IsRightSliderEnabled
        {
            get => _isRightSliderEnabled;
            set => Set(ref _isRightSliderEnabled, value);
        }

        public bool IsVolumeControlWavesAvailable
        {
            get => _isVolumeControlWavesAvailable;
            set => Set(ref _isVolumeControlWavesAvailable, value);
        }

        public IAsyncCommand LeftSliderValueChangedCommand { get; private set; }
        public IAsyncCommand RightSliderValueChangedCommand { get; private set; }
        public ICommand OpenDebugCommand { get; private set; }

        /// <summary>
        /// The order matters: commands must exist before binding, defaults fill the sliders until
        /// the first Refresh, and events are registered last, once the handlers have state to
        /// update.
        /// </summary>
        public CrosBiCrosViewModel(ILocalizationService localizationService,
            IHearingSystemProvider hearingSystemProvider,
            ICrosVolumeService crosVolumeService,
            IVolumeService volumeService,
            ILogger<CrosBiCrosViewModel> logger,
            IProgramService programService,
            IRemoteControlClientHelper remoteControlClientHelper,
            IStreamService streamService,
            IApplicationFeatureService applicationFeature,
            IExceptionHandler exceptionHandler) : base(hearingSystemProvider, programService, logger)

        {
            _localizationService = localizationService;
            _crosVolumeService = crosVolumeService;
            _volumeService = volumeService;
            _remoteControlClientHelper = remoteControlClientHelper;
            _streamService = streamService;
            _applicationFeatureService = applicationFeature;
            _exceptionHandler = exceptionHandler;

            InitializeCommands();
            DefaultValuesForCrosBiCros();
            RegisterToEvents();
        }

        private void InitializeCommands()
        {
            LeftSliderValueChangedCommand = new AsyncAwaitBestPractices.MVVM.AsyncCommand(LeftSliderValueChanged);
            RightSliderValueChangedCommand = new AsyncAwaitBestPractices.MVVM.AsyncCommand(RightSliderValueChanged);
            OpenDebugCommand = new Component.Command.AsyncCommand(OpenDebugCommandExecute);
        }

        /// <summary>
        /// Placeholder state before device data arrives: both sliders are enabled, run from 0 to 15
        /// and start at the service default value.
        /// </summary>
        private void DefaultValuesForCrosBiCros()
        {
            LeftSliderMax = SliderMax;
            RightSliderMax = SliderMax;
            LeftSliderValue = _crosVolumeService.DefaultValue;
            RightSliderValue = _crosVolumeService.DefaultValue;
            IsLeftSliderEnabled = true;
            IsRightSliderEnabled = true;
        }

        /// <summary>
        /// Titles and maxima are set before values, and values before the enabled state. Every step
        /// reads IsBiCrosSetupSupported, so callers run SetupHiType first whenever the hearing
        /// system may have changed.
        /// </summary>
        private async Task Setup()
        {
            UpdateSliderTitles();
            await SetupMaxSliderValues();
            await SetSliderValue();
            await UpdateSliderCurrentState();
        }

        /// <summary>
        /// If reading the type fails, IsBiCrosSetupSupported keeps its previous value, which is
        /// false before the first successful read, so the layout falls back to CROS-only.
        /// </summary>
        private async Task SetupHiType()
        {
            try
            {
                var hiType = await _crosVolumeService.GetHiType(HearingSystemProvider.MasterSide);
                IsBiCrosSetupSupported = hiType == HiType.BiCros;
                Logger.LogInformation("SetupHiType() : With HI type as  {HiType}, and IsBiCrosSetupSupported {IsBiCrosSetupSupported}", hiType, IsBiCrosSetupSupported);
            }
            catch (AppBaseException ex)
            {
                Logger.LogError(ex, "AppBaseException at : SetupHiType");
            }
        }

        /// <summary>
        /// Only one of the two awaits in each ternary runs. For example, in BiCros with the master
        /// on the left, the CROS sender is on the right, so LeftSliderMax comes from the volume
        /// service and RightSliderMax from the CROS service.
        /// </summary>
        private async Task SetupMaxSliderValues()
        {
            var crosSide = GetCrosSenderUiSide();

            LeftSliderMax = Side.Left == crosSide ? await GetCrosSliderMaxValue() : await GetVolumeSliderMaxValue();
            RightSliderMax = Side.Right == crosSide ? await GetCrosSliderMaxValue() : await GetVolumeSliderMaxValue();

            Logger.LogInformation("crosSide {CrosSide} | LeftSliderMax: {LeftSliderMax}, RightSliderMax {RightSliderMax}", crosSide, LeftSliderMax, RightSliderMax);
        }

        /// <summary>
        /// Maps the CROS sender to a UI slider. Without BiCros the left slider always carries CROS;
        /// with BiCros it sits opposite the master.
        /// </summary>
        private Side GetCrosSenderUiSide()
        {
            if (!IsBiCrosSetupSupported)
            {
                return Side.Left;
            }

            return GetCrosSenderSide();
        }

        /// <summary>
        /// The sender is the ear opposite the master: master Left gives Right, master Right gives
        /// Left.
        /// </summary>
        private Side GetCrosSenderSide()
        {
            return HearingSystemProvider.MasterSide == Side.Left ? Side.Right : Side.Left;
        }

        /// <summary>
        /// The receiver is always the master ear itself.
        /// </summary>
        private Side GetCrosReceiverSide()
        {
            return HearingSystemProvider.MasterSide == Side.Left ? Side.Left : Side.Right;
        }

        /// <summary>
        /// Reads the maximum from the master side. On either handled exception it returns SliderMax
        /// (15) instead.
        /// </summary>
        private async Task<int> GetCrosSliderMaxValue()
        {
            var sliderMax = SliderMax;

            try
            {
                var side = HearingSystemProvider.MasterSide;
                sliderMax = await _crosVolumeService.GetMaximumPositionAsync(side, default);
            }
            catch (HearingSystemNotAvailableException exception)
            {
                Logger.LogError(exception, "GetCrosSliderMaxValue | No Hearing system is available");
            }
            catch (AppBaseException ex)
            {
                Logger.LogError(ex, "AppBaseException at: GetCrosSliderMaxValue");
            }

            return sliderMax;
        }

        /// <summary>
        /// Outside BiCros it returns SliderMax without a device call, because the second slider
        /// then has no volume role to size.
        /// </summary>
        private async Task<int> GetVolumeSliderMaxValue()
        {
            var sliderMax = SliderMax;
            try
            {
                if (IsBiCrosSetupSupported)
                {
                    var side = HearingSystemProvider.MasterSide;
                    sliderMax = await _volumeService.GetMaximalPositionAsync(side, default);
                }
            }
            catch (HearingSystemNotAvailableException exception)
            {
                Logger.LogError(exception, "GetVolumeSliderMaxValue | No Hearing system is available");
            }
            catch (AppBaseException ex)
            {
                Logger.LogError(ex, "AppBaseException at : GetVolumeSliderMaxValue");
            }

            return sliderMax;
        }

        /// <summary>
        /// Both localized titles are fetched, and each slider gets the CROS or volume title
        /// depending on which side carries CROS.
        /// </summary>
        private void UpdateSliderTitles()
        {
            var crosTitle = _localizationService.GetLocalizedString("CrosBiCrosView_CrosTitle");
            var volumeTitle = _localizationService.GetLocalizedString("CrosBiCrosView_VolumeTitle");

            var crosSide = GetCrosSenderUiSide();

            LeftSliderTitle = Side.Left == crosSide ? crosTitle : volumeTitle;
            RightSliderTitle = Side.Right == crosSide ? crosTitle : volumeTitle;
        }

        /// <summary>
        /// The CROS value is always read; the volume value only in BiCros, since only then does a
        /// slider show volume.
        /// </summary>
        private async Task SetSliderValue()
        {
            await SetCrosSliderValue();

            if (IsBiCrosSetupSupported)
            {
                await SetVolumeSliderValue();
            }
        }

        /// <summary>
        /// Failures are logged and leave the current slider value unchanged.
        /// </summary>
        private async Task SetCrosSliderValue()
        {
            try
            {
                var crosVolume = await _crosVolumeService.GetAsync(HearingSystemProvider.MasterSide, default);
                UpdateCrosSliderValue(crosVolume);
            }
            catch (HearingSystemNotAvailableException exception)
            {
                Logger.LogError(exception, "HearingSystemNotAvailableException at: SetCrosSliderValue");
            }
            catch (AppBaseException ex)
            {
                Logger.LogError(ex, "AppBaseException at : SetSliderValue");
            }
        }

        /// <summary>
        /// Reads the master side's volume and places it on the receiver-side slider through
        /// UpdateVolumeSliderValue.
        /// </summary>
        private async Task SetVolumeSliderValue()
        {
            try
            {
                var volume = await _volumeService.GetAsync(HearingSystemProvider.MasterSide, default);
                UpdateVolumeSliderValue(volume);
            }
            catch (HearingSystemNotAvailableException exception)
            {
                Logger.LogError(exception, "HearingSystemNotAvailableException at: SetVolumeSliderValue");
            }
            catch (AppBaseException ex)
            {
                Logger.LogError(ex, "AppBaseException at : SetSliderValue");
            }
        }

        /// <summary>
        /// Without BiCros the left slider is the CROS slider, so it writes CROS. With BiCros it
        /// writes volume when the master is left (left is the receiver) and CROS otherwise.
        /// </summary>
        private Task LeftSliderValueChanged()
        {
            return IsBiCrosSetupSupported ? SendLeftSliderValueChangedCommand(LeftSliderValue) : WriteCrosAsync(LeftSliderValue);
        }

        /// <summary>
        /// Master Left means the left slider is the receiver's volume; master Right means the left
        /// slider is the CROS sender.
        /// </summary>
        private Task SendLeftSliderValueChangedCommand(int sliderValue)
        {
            return HearingSystemProvider.MasterSide == Side.Left ? WriteVolumeAsync(sliderValue) : WriteCrosAsync(sliderValue);
        }

        private Task RightSliderValueChanged()
        {
            return SendRightSliderValueChangedCommand(RightSliderValue);
        }

        /// <summary>
        /// Mirror of the left-slider rule: with master Right the right slider writes volume,
        /// otherwise CROS. It does not check IsBiCrosSetupSupported.
        /// </summary>
        private Task SendRightSliderValueChangedCommand(int sliderValue)
        {
            return Side.Right == HearingSystemProvider.MasterSide ? WriteVolumeAsync(sliderValue) : WriteCrosAsync(sliderValue);
        }

        /// <summary>
        /// Errors are passed to the exception handler, tagged with this method's name. The CROS
        /// write is given no side.
        /// </summary>
        private async Task WriteCrosAsync(int sliderValue)
        {
            await _exceptionHandler.SafeHandleHaExceptions(async () =>
            {
                await _crosVolumeService.WriteAsync(sliderValue, CancellationToken.None);

            }, nameof(WriteCrosAsync));
        }

        /// <summary>
        /// The volume write goes to the side derived from the master through ToReceiverSide, with
        /// the same exception routing as WriteCrosAsync.
        /// </summary>
        private async Task WriteVolumeAsync(int sliderValue)
        {
            await _exceptionHandler.SafeHandleHaExceptions(async () =>
            {
                var receiverSide = HearingSystemProvider.MasterSide.ToReceiverSide();
                await _volumeService.WriteAsync(sliderValue, CancellationToken.None, receiverSide);
            }, nameof(WriteVolumeAsync));
        }

        /// <summary>
        /// BLE subscriptions are made only if Bluetooth is available now. BleHearingSystemChanged
        /// is always subscribed, so a hearing system that appears later still gets its handlers.
        /// </summary>
        private void RegisterToEvents()
        {
            if (HearingSystemProvider.BluetoothAvailable)
            {
                RegisterBluetoothEvents();
            }

            HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;

            ProgramService.ProgramChangedByUser += ProgramChangedByUser;
        }

        /// <summary>
        /// On removal (no new system) it only unsubscribes from the old one, and the null-forgiving
        /// operator assumes an old system exists. On a swap it unsubscribes from the old system
        /// before subscribing, so handlers are not left on a stale instance, then it re-reads the
        /// type and rebuilds the screen.
        /// </summary>
        private async void OnBleHearingSystemChanged(object sender, BleHearingSystemChangedEventArgs args)
        {
            Logger.LogInformation("OnBleHearingSystemChanged(), Hearing system changed to {HearingSystem}", args.NewHearingSystem?.ToString());

            if (args.NewHearingSystem == null)
            {
                UnRegisterBluetoothEvents(args.OldHearingSystem!);
                return;
            }

            if (args.OldHearingSystem != null)
            {
                UnRegisterBluetoothEvents(args.OldHearingSystem);
            }

            RegisterBluetoothEvents();
            await SetupHiType();
            await Setup();
        }

        /// <summary>
        /// Removes exactly the five handlers that RegisterBluetoothEvents adds, on the instance
        /// passed in rather than the current BleHearingSystem.
        /// </summary>
        private void UnRegisterBluetoothEvents(RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem bleHearingSyetem)
        {
            SafeUnregisterBluetoothEvents(() =>
            {
                bleHearingSyetem.Streaming().SourceChanged -= OnStreamingSourceChanged;
                bleHearingSyetem.CrosVolume().Changed -= CrosVolumeChanged;
                bleHearingSyetem.Program().Changed -= OnProgramChanged;
                bleHearingSyetem.DeviceState().ConnectionStatusChanged -= OnConnectionStateChanged;
                bleHearingSyetem.Volume().Changed -= VolumeChanged;
            });
        }

        /// <summary>
        /// Subscribes to streaming, CROS volume, program, connection and volume events on the
        /// current BleHearingSystem; the base class wrapper runs the subscription.
        /// </summary>
        private void RegisterBluetoothEvents()
        {
            SafeRegisterBluetoothEvents(() =>
            {
                BleHearingSystem.Streaming().SourceChanged += OnStreamingSourceChanged;
                BleHearingSystem.CrosVolume().Changed += CrosVolumeChanged;
                BleHearingSystem.Program().Changed += OnProgramChanged;
                BleHearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStateChanged;
                BleHearingSystem.Volume().Changed += VolumeChanged;
            });
        }

        /// <summary>
        /// Disconnects and lost Bluetooth are ignored. Any other status re-runs Setup without
        /// re-reading the hearing-instrument type.
        /// </summary>
        private async void OnConnectionStateChanged(object? sender, ConnectionStatusChangedArgs e)
        {
            Logger.LogInformation("Connection State changed to {ConnectionStatus} | side {Side}", e.ConnectionStatus, e.Side);

            if (!HearingSystemProvider.BluetoothAvailable)
                return;

            if (e.ConnectionStatus == ConnectionStatus.Disconnected)
                return;

            await Setup();
        }

        /// <summary>
        /// Uses the streaming source from the event to decide the CROS slider state, instead of
        /// querying the stream service.
        /// </summary>
        private async void OnStreamingSourceChanged(object? sender, StreamingSourceChangedArgs e)
        {
            Logger.LogInformation("Streaming source changed to {Source}, side {Side}", e.Source, e.Side);

            await UpdateCrosSliderUi(e.Source);
        }

        /// <summary>
        /// Skips the work when the master side is Bluetooth-connected; in that case
        /// OnProgramChanged, subscribed on the BLE hearing system, is the handler that refreshes.
        /// </summary>
        private async void ProgramChangedByUser(object sender, ProgramInfoChangedArgs e)
        {
            if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
            {
                return;
            }

            Logger.LogInformation("ProgramChangedByUser() : Program changed to {ProgramId}", e.ProgramId);
            await SetSliderValue();
            await UpdateSliderCurrentState();
        }

        private async void OnProgramChanged(object? sender, ProgramInfoChangedArgs e)
        {
            Logger.LogInformation("OnProgramChanged() : With Program : {ProgramId} and Side : {Side} ", e.ProgramId, e.Side);

            //Cross View only Shows Master ear volume. we need to ignore slave ear changed program event.
            if (e.Side != HearingSystemProvider.MasterSide)
            {
                return;
            }

            // While streaming is active only the CROS slider is disabled, and values are not
            // reloaded.
            var isStreamingOnGoing = await _streamService.IsStreamingOnGoing();
            if (isStreamingOnGoing) 
            {
                UpdateCrosSliderOpacity(false);
                return;
            }

            await SetSliderValue();
            await UpdateSliderCurrentState();
        }

        /// <summary>
        /// No side filter: any CROS volume event updates whichever slider currently carries CROS.
        /// </summary>
        private void CrosVolumeChanged(object? sender, CrosVolumeChangedArgs e)
        {
            Logger.LogInformation("CrosVolumeChanged, CrosVolume {CrosVolume}, Side {Side}", e.CrosVolume, e.Side);
            UpdateCrosSliderValue(e.CrosVolume);
        }

        /// <summary>
        /// Volume events matter only in BiCros, where a slider shows volume.
        /// </summary>
        private void VolumeChanged(object? sender, VolumeChangedArgs e)
        {
            if (!IsBiCrosSetupSupported)
            {
                return;
            }

            Logger.LogInformation("VolumeChanged, Volume {Volume}, Side {Side}", e.Volume, e.Side);
            UpdateVolumeSliderValue(e.Volume);
        }

        /// <summary>
        /// The value lands on the CROS sender's UI slider, which is the left one unless BiCros
        /// places it on the right.
        /// </summary>
        private void UpdateCrosSliderValue(RENBEVIA.Foundation.Shared.Abstractions.Contracts.ICrosVolume crosVolume)
        {
            // A missing slider value is shown as 0.
            var value = crosVolume.SliderValue ?? 0;

            //Cros Sender can only be node once. either On LHS slider or On RHS slider
            //based on what ever we got, update it to UI
            var crosSenderSide = GetCrosSenderUiSide();
            if (crosSenderSide == Side.Left)
            {
                LeftSliderValue = value;
                return;
            }

            RightSliderValue = value;
        }

        /// <summary>
        /// Writes to the receiver (master) side's slider. This is reached only in BiCros, where
        /// that slider is the volume one; for example, master Right sets RightSliderValue.
        /// </summary>
        private void UpdateVolumeSliderValue(RENBEVIA.Foundation.Shared.Abstractions.Contracts.IVolume volume)
        {
            var value = volume.SliderValue ?? 0;
            var crosReceiverSide = GetCrosReceiverSide();
            if (crosReceiverSide == Side.Left)
            {
                LeftSliderValue = value;
                return;
            }

            RightSliderValue = value;
        }

        /// <summary>
        /// Called after the values are set; the volume slider's enabled state is touched only in
        /// BiCros, so outside it the second slider keeps its current flag.
        /// </summary>
        private async Task UpdateSliderCurrentState()
        {
            await UpdateCrosSliderUi();
            if (IsBiCrosSetupSupported)
            {
                await UpdateVolumeSliderUiBasedOnAvailability();
            }
        }

        /// <summary>
        /// With no source given, the stream service is queried asynchronously; with a source, its
        /// synchronous overload judges that source. Streaming disables the CROS slider right away.
        /// </summary>
        private async Task UpdateCrosSliderUi(StreamingSource? streamingSource = null)
        {
            var isStreamingOnGoing = streamingSource == null ? await _streamService.IsStreamingOnGoing() : _streamService.IsStreamingOnGoing(streamingSource.Value);
            if (isStreamingOnGoing)
            {
                UpdateCrosSliderOpacity(false);
                return;
            }

            await UpdateCrosSliderUiBasedOnAvailability();
        }

        private async Task UpdateCrosSliderUiBasedOnAvailability()
        {
            var shouldEnableCrosSlider = false;
            try
            {
                // Streaming is checked again here because this method defaults to disabled: CROS
                // is enabled only when no stream runs and the master side reports CROS available,
                // and any handled exception leaves it disabled.
                var isStreamingOnGoing = await _streamService.IsStreamingOnGoing();
                if (!isStreamingOnGoing)
                {
                    var side = HearingSystemProvider.MasterSide;
                    shouldEnableCrosSlider = await _crosVolumeService.IsAvailableAsync(side, default);
                }
            }
            catch (HearingSystemNotAvailableException exception)
            {
                Logger.LogError(exception, "HearingSystemNotAvailableException at: UpdateCrosSliderUiBasedOnAvailability");
            }
            catch (AppBaseException ex)
            {
                Logger.LogError(ex, "AppBaseException at : UpdateCrosSliderUiBasedOnAvailability");
            }

            UpdateCrosSliderOpacity(shouldEnableCrosSlider);
        }

        /// <summary>
        /// Changes only the enabled flag of the CROS slider: right in BiCros with the sender on the
        /// right, otherwise left.
        /// </summary>
        private void UpdateCrosSliderOpacity(bool shouldEnableCrosSlider)
        {
            if (IsBiCrosSetupSupported && Side.Right == GetCrosSenderUiSide())
            {
                IsRightSliderEnabled = shouldEnableCrosSlider;
                return;
            }

            IsLeftSliderEnabled = shouldEnableCrosSlider;
        }

        /// <summary>
        /// Unlike the CROS check, this defaults to enabled, so a failed availability query keeps
        /// the volume slider usable.
        /// </summary>
        private async Task UpdateVolumeSliderUiBasedOnAvailability()
        {
            bool shouldEnableVolumeSLider = true;
            try
            {
                var side = HearingSystemProvider.MasterSide;
                shouldEnableVolumeSLider = await _volumeService.IsAvailableAsync(side, default);
            }
            catch (HearingSystemNotAvailableException exception)
            {
                Logger.LogError(exception, "HearingSystemNotAvailableException at: UpdateVolumeSliderUiBasedOnAvailability");
            }
            catch (AppBaseException ex)
            {
                Logger.LogError(ex, "AppBaseException at : UpdateVolumeSliderUiBasedOnAvailability");
            }

            UpdateVolumeSliderOpacity(shouldEnableVolumeSLider);
        }

        /// <summary>
        /// The volume slider is the receiver's, which is the master side; master Right toggles
        /// IsRightSliderEnabled.
        /// </summary>
        private void UpdateVolumeSliderOpacity(bool shouldEnableVolumeSlider)
        {
            if (Side.Right == GetCrosReceiverSide())
            {
                IsRightSliderEnabled = shouldEnableVolumeSlider;
                return;
            }

            IsLeftSliderEnabled = shouldEnableVolumeSlider;
        }

        /// <summary>
        /// True only when the feature service reports "VolumeControlWaves" as Available; every
        /// other status gives false.
        /// </summary>
        private async Task<bool> GetIsVolumeControlWavesAvailable()
        {
            var status = await _applicationFeatureService.GetApplicationFeatureStatus("VolumeControlWaves");
            return status == Component.Contracts.Models.FeatureStatus.Available;
        }

        /// <summary>
        /// For example, the first five taps only count up, the sixth opens the debug page, and the
        /// counter then restarts at zero.
        /// </summary>
        private async Task OpenDebugCommandExecute(object? sender)
        {
            _debugTaps++;
            if (_debugTaps == NumberOfTaps)
            {
                Logger.LogInformation("OpenDebugCommandExecute() : Opening the Debug Page");
                await _remoteControlClientHelper.OpenDebugPage();
                _debugTaps = 0;
            }
        }

        /// <summary>
        /// Refreshes the sliders first, then reads the waves feature flag, so it is re-evaluated on
        /// every visit.
        /// </summary>
        public override async Task OnNavigatedTo()
        {
            await Refresh();
            IsVolumeControlWavesAvailable = await GetIsVolumeControlWavesAvailable();
        }

        /// <summary>
        /// Re-reads the type before Setup, because every side mapping in Setup depends on
        /// IsBiCrosSetupSupported.
        /// </summary>
        public override async Task Refresh()
        {
            await SetupHiType();
            await Setup();
        }
    }
}
