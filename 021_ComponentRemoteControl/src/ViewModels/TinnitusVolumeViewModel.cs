/*
 * Shows the tinnitus volume as a left and a right slider, keeps them in step with the hearing
 * system, and writes slider moves back to it. Setup reads three things from ITinnitusVolumeService
 * in order: whether the sides are decoupled, each side's maximal position, and then the current
 * volume. Setup runs on navigation and refresh, when the BLE hearing system changes, and when a
 * connection status other than Disconnected arrives. Device-side volume changes flow through
 * UpdateVolume on the UI thread. User moves go through the slider commands to
 * WriteTinnitusVolumeAsync, and each successful write sends a tracking event.
 * AdjustIndependentlyEnabled is the shared switch that decides which side each read and write
 * uses.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using AsyncAwaitBestPractices.MVVM;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Helpers.Tab;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.ViewModels
{
    internal class TinnitusVolumeViewModel : TabViewModel
    {
        private readonly IUiThreadService _uiThreadService;
        private readonly ITinnitusVolumeService _tinnitusVolumeService;
        private readonly IFeatureTrackingService _featureTrackingService;
        private readonly ITinnitusVolumeProvider _tinnitusVolumeProvider;
        private readonly IApplicationFeatureService _applicationFeatureService;
        private readonly IExceptionHandler _exceptionHandler;

        /// <summary>
        /// Slider maximum used until SetMaxSliderValue reads a real one. It stays in place for a
        /// side that is absent or whose read fails.
        /// </summary>
        private const int DefaultMaxValue = 15;
        /// <summary>
        /// Mirrors the device's decoupled flag. When true, each slider maps to its own side. When
        /// false, only the left slider is fed from the device and writes go to both sides.
        /// </summary>
        private bool _adjustIndependentlyEnabled;

        private int _leftMaxVolume;
        private int _leftSliderValue;
        private int _rightMaxVolume;
        private int _rightSliderValue;
        private bool _isTinnitusWaveAvailable;

        public bool AdjustIndependentlyEnabled
        {
            get { return _adjustIndependentlyEnabled; }
            set { Set(ref _adjustIndependentlyEnabled, value); }
        }

        public int LeftMaxValue
        {
            get { return _leftMaxVolume; }
            set { Set(ref _leftMaxVolume, value); }
        }

        public int LeftSliderValue
        {
            get { return _leftSliderValue; }
            set { Set(ref _leftSliderValue, value); }
        }

        public IAsyncCommand LeftSliderValueChangedCommand { get; }

        public int RightMaxValue
        {
            get { return _rightMaxVolume; }
            set { Set(ref _rightMaxVolume, value); }
        }

        public int RightSliderValue
        {
            get { return _rightSliderValue; }
            set { Set(ref _rightSliderValue, value); }
        }

        public bool IsTinnitusWaveAvailable
        {
            get { return _isTinnitusWaveAvailable; }
            private set
            {
                Set(ref _isTinnitusWaveAvailable, value);
            }
        }

        public IAsyncCommand RightSliderValueChangedCommand { get; }

        public TinnitusVolumeViewModel(IHearingSystemProvider hearingSystemProvider,
            ILogger<TinnitusVolumeViewModel> logger, IUiThreadService uiThreadService,
            ITinnitusVolumeService tinnitusVolumeService, IFeatureTrackingService featureTrackingService,
            ITinnitusVolumeProvider tinnitusVolumeProvider, IProgramService programService,
            IApplicationFeatureService applicationFeatureService, IExceptionHandler exceptionHandler)
            : base(hearingSystemProvider, programService, logger)
        {
            _uiThreadService = uiThreadService;
            _tinnitusVolumeService = tinnitusVolumeService;
            _featureTrackingService = featureTrackingService;
            _tinnitusVolumeProvider = tinnitusVolumeProvider;
            _applicationFeatureService = applicationFeatureService;
            _exceptionHandler = exceptionHandler;

            // Gives both sliders a range and a value before any device data exists, so bindings
            // never see an empty range.
            SetDefaultValues();

            LeftSliderValueChangedCommand = new AsyncCommand(LeftSliderValueChanged);
            RightSliderValueChangedCommand = new AsyncCommand(RightSliderValueChanged);

            // Subscribed here for the object's lifetime. The handlers are only ever removed by
            // OnBleHearingSystemChanged.
            RegisterToEvents();
        }

        public override async Task OnNavigatedTo()
        {
            await Setup();
            // The feature status is read only on navigation, not on Refresh.
            IsTinnitusWaveAvailable = await GetIsTinnitusControlWavesAvailable();
        }

        public override async Task Refresh()
        {
            await Setup();
        }

        private async Task<bool> GetIsTinnitusControlWavesAvailable()
        {
            // Any status other than Enabled, including an unknown one, yields false.
            return await _applicationFeatureService.GetApplicationFeatureStatus("TinnitusControlWaves")
                      == FeatureStatus.Enabled;
        }

        private void SetDefaultValues()
        {
            LeftMaxValue = DefaultMaxValue;
            RightMaxValue = DefaultMaxValue;
            // Both sliders start from the service's default, not from a device read.
            LeftSliderValue = RightSliderValue = _tinnitusVolumeService.DefaultValue;
        }

        private void RegisterToEvents()
        {
            // Bluetooth events are wired now only if Bluetooth is already available. A hearing
            // system that appears later is wired by OnBleHearingSystemChanged.
            if (HearingSystemProvider.BluetoothAvailable)
            {
                RegisterBluetoothEvents();
            }

            HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
            ProgramService.ProgramChangedByUser += OnProgramChangedByUser;
        }

        private void RegisterBluetoothEvents()
        {
            SafeRegisterBluetoothEvents(() =>
            {
                BleHearingSystem.Tinnitus().Changed += OnTinnitusVolumeChanged;
                BleHearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStateChanged;
            });
        }

        /// <summary>
        /// Takes the system as a parameter because, on a change, the one to unsubscribe from is the
        /// old system rather than the current one.
        /// </summary>
        private void UnRegisterBluetoothEvents(IHearingSystem bleHearingsystem)
        {
            SafeUnregisterBluetoothEvents(() =>
            {
                bleHearingsystem.Tinnitus().Changed -= OnTinnitusVolumeChanged;
                bleHearingsystem.DeviceState().ConnectionStatusChanged -= OnConnectionStateChanged;
            });
        }

        private async Task Setup()
        {
            // Order matters. SetSliderValue branches on AdjustIndependentlyEnabled, so the
            // decoupled flag must be read first. Maxima are set before values so a value is never
            // above the slider's range.
            await UpdateSliderVisibility();
            await SetMaxSliderValue();
            await SetSliderValue();
        }

        private async Task LeftSliderValueChanged()
        {
            Logger.LogInformation("LeftSliderValue -> {LeftSliderValue}", LeftSliderValue);
            // The slider position goes through the provider and then into the same write path the
            // right slider uses.
            var leftTinnitusVolume = _tinnitusVolumeProvider.FromSlider((byte)LeftSliderValue);
            await SliderVolumeChanged(leftTinnitusVolume, Side.Left);
        }

        private async void OnConnectionStateChanged(object sender, ConnectionStatusChangedArgs e)
        {
            Logger.LogInformation("Connection Changed to {ConnectionStatus}, side {Side}", e.ConnectionStatus, e.Side);
            if (!HearingSystemProvider.BluetoothAvailable)
            {
                return;
            }

            // A disconnect triggers no re-read. Any other status reloads mode, maxima and values.
            if (e.ConnectionStatus == ConnectionStatus.Disconnected)
            {
                return;
            }

            await Setup();
        }

        private void OnTinnitusVolumeChanged(object sender, TinnitusVolumeChangedArgs e)
        {
            Logger.LogInformation("Tinnitus Changed to {TinnitusVolume}, Side {Side}", e.TinnitusVolume, e.Side);
            // In coupled mode a change from either side updates the left slider. For example, a
            // right-side change lands on LeftSliderValue.
            var side = AdjustIndependentlyEnabled ? e.Side : Side.Left;
            UpdateVolume(e.TinnitusVolume, side);
        }

        private async Task RightSliderValueChanged()
        {
            Logger.LogInformation("RightSliderValue -> {RightSliderValue}", RightSliderValue);
            var rightTinnitusVolume = _tinnitusVolumeProvider.FromSlider((byte)RightSliderValue);
            await SliderVolumeChanged(rightTinnitusVolume, Side.Right);
        }

        private async Task SetMaxSliderValue()
        {
            await _exceptionHandler.SafeHandleHaExceptions(async () =>
            {
                // A side missing from the hearing system is skipped and keeps its previous
                // maximum, which is 15 at first.
                if (HearingSystemProvider.HasSide(Side.Left))
                {
                    LeftMaxValue = await _tinnitusVolumeService.GetMaximalPositionAsync(Side.Left, default);
                }

                if (HearingSystemProvider.HasSide(Side.Right))
                {
                    RightMaxValue = await _tinnitusVolumeService.GetMaximalPositionAsync(Side.Right, default);
                }
            }, nameof(SetMaxSliderValue));
            // Runs after the wrapper returns, so it logs whatever values stand even if a read
            // failed.
            Logger.LogInformation("Right & Left Max Value are {RightMaxValue} & {LeftMaxValue} respectively in Position.", RightMaxValue, LeftMaxValue);
        }

        private async Task SetSliderValue()
        {
            await _exceptionHandler.SafeHandleHaExceptions(async () =>
            {
                if (AdjustIndependentlyEnabled)
                {
                    // Decoupled mode reads each side separately, one after the other.
                    var leftTinnitusVolume = await _tinnitusVolumeService.GetAsync(Side.Left, default);
                    UpdateVolume(leftTinnitusVolume, Side.Left);

                    var rightTinnitusVolume = await _tinnitusVolumeService.GetAsync(Side.Right, default);
                    UpdateVolume(rightTinnitusVolume, Side.Right);
                }
                else
                {
                    // In non-decoupled mode, just get the tinnitus volume of the master side.
                    var tinnitusVolume = await _tinnitusVolumeService.GetAsync(HearingSystemProvider.MasterSide, default);
                    UpdateVolume(tinnitusVolume, Side.Left);
                }
            }, nameof(SetSliderValue));
        }

        private async Task SliderVolumeChanged(ITinnitusVolume tinnitusVolume, Side side)
        {
            // A null slider value becomes 0 for the tracking event.
            var sliderValue = tinnitusVolume.SliderValue.GetValueOrDefault();
            // In coupled mode the target is Both, whichever slider moved.
            var receiverSide = AdjustIndependentlyEnabled
                ? side.ToReceiverSide()
                : ReceiverSide.Both;

            var isWritten = await WriteTinnitusVolumeAsync(tinnitusVolume, receiverSide);

            // No tracking event is sent unless the device write reported success.
            if (!isWritten)
            {
                return;
            }

            // Example: decoupled mode with the right slider gives Right, so the name is
            // TinnitusVolumeChangeRight. In coupled mode the side is Both, which selects the Right
            // name, but the next step replaces it with TinnitusVolumeChange.
            var eventName = receiverSide == ReceiverSide.Left
                ? "TinnitusVolumeChangeLeft" : "TinnitusVolumeChangeRight";

            var dataTrackingEvent = AdjustIndependentlyEnabled
                ? eventName : "TinnitusVolumeChange";

            TrackingEventData(dataTrackingEvent, sliderValue);
        }

        private async Task<bool> WriteTinnitusVolumeAsync(ITinnitusVolume tinnitusVolume, ReceiverSide receiverSide)
        {
            // Stays false unless WriteAsync completes inside the wrapper and returns true. A
            // failure handled by the wrapper therefore reads as "not written".
            var isTinnitusVolumeUpdateSuccessful = false;
            await _exceptionHandler.SafeHandleHaExceptions(async () =>
            {
                // Coupled mode always writes to both sides, regardless of the side passed in.
                var receiverSideToWrite = AdjustIndependentlyEnabled
                    ? receiverSide : ReceiverSide.Both;

                var isFromHearingSystem = await _tinnitusVolumeService
                    .WriteAsync(tinnitusVolume, default, receiverSideToWrite);

                isTinnitusVolumeUpdateSuccessful = isFromHearingSystem;
            }, nameof(WriteTinnitusVolumeAsync));
            return isTinnitusVolumeUpdateSuccessful;
        }

        private async Task UpdateSliderVisibility()
        {
            await _exceptionHandler.SafeHandleHaExceptions(async () =>
            {
                // The decoupled state is asked of the master side only and then applied to both
                // sliders.
                var isDecoupled = await _tinnitusVolumeService.IsDecoupledAsync(HearingSystemProvider.MasterSide, default);
                AdjustIndependentlyEnabled = isDecoupled;

                Logger.LogInformation("UpdateSliderVisibility : AdjustIndependently enabled is toggled? : {AdjustIndependentlyEnabled}",
                    AdjustIndependentlyEnabled);
            }, nameof(UpdateSliderVisibility));
        }

        private void UpdateVolume(ITinnitusVolume tinnitusVolume, Side side)
        {
            // Called from device events as well as from Setup, so slider properties are always set
            // through the UI thread service.
            _uiThreadService.ExecuteOnUiThread(() =>
            {
                // Any side value other than Left or Right changes no slider.
                switch (side)
                {
                    case Side.Left:
                        // A null slider value shows as 0.
                        LeftSliderValue = tinnitusVolume.SliderValue.GetValueOrDefault();
                        Logger.LogInformation(
                            "Updated Left Tinnitus Volume Slider to {TinnitusVolume} (SliderValue = {LeftSliderValue})",
                            tinnitusVolume, LeftSliderValue);
                        break;
                    case Side.Right:
                        RightSliderValue = tinnitusVolume.SliderValue.GetValueOrDefault();
                        Logger.LogInformation(
                            "Updated Right Tinnitus Volume Slider to {TinnitusVolume} (SliderValue = {RightSliderValue})",
                            tinnitusVolume, RightSliderValue);
                        break;
                }
            });
        }

        private void TrackingEventData(string eventName, int value)
        {
            // Every event goes under the RCChange name with one key-value pair. The value is
            // formatted invariantly, so 7 is always sent as "7" whatever the locale.
            var dataTrackingEvent = new DataTrackingEvent("RCChange");
            dataTrackingEvent.Add(eventName, value.ToString(CultureInfo.InvariantCulture));
            _featureTrackingService.TrackEvent(DataTrackingContext.Tap, dataTrackingEvent);
        }

        private async void OnBleHearingSystemChanged(object sender, BleHearingSystemChangedEventArgs args)
        {
            Logger.LogInformation("OnBleHearingSystemChanged() : Hearing system changed to {NewHearingSystem}", args.NewHearingSystem?.ToString());
            // A null new system means the link is gone. The old system is unsubscribed, and no
            // Setup runs because there is nothing to read.
            if (args.NewHearingSystem == null)
            {
                UnRegisterBluetoothEvents(args.OldHearingSystem!);
                return;
            }

            if (args.OldHearingSystem != null)
            {
                // The old system's handlers are removed before subscribing, so the handlers do not
                // stay attached to a system that is no longer current.
                UnRegisterBluetoothEvents(args.OldHearingSystem);
            }

            // Subscribes to the new current system, then reloads mode, maxima and values from it.
            RegisterBluetoothEvents();
            await Setup();
        }

        private async void OnProgramChangedByUser(object sender, ProgramInfoChangedArgs e)
        {
            // When the master side is connected over Bluetooth, a user program change does not
            // re-read the slider values here.
            if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
            {
                return;
            }

            Logger.LogInformation("ProgramChangedByUser() : Program changed to {ProgramId}", e.ProgramId);
            // Only the volume is re-read. The decoupled flag and the maxima keep their last
            // values.
            await SetSliderValue();
        }
    }
}
