/*
 * Drives a sound balance slider tab for the connected hearing system. The slider range and
 * position are read from the master side whenever the tab is shown, refreshed, or the Bluetooth
 * hearing system is replaced. Moving the slider converts its position through the sound balance
 * provider and writes it to the device. Each successful write is tracked in analytics. Device
 * events for sound balance and connection state keep the slider in step. Their handlers are
 * removed from the old hearing system and attached to the new one when the provider reports a
 * change. Device calls run through the exception handler, so failures leave the current slider
 * values in place.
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
using Component.RemoteControl.Helpers.Analytics;
using Component.RemoteControl.Helpers.Tab;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Consts = Component.RemoteControl.Constants.FeatureToggleKeys;

namespace Component.RemoteControl.ViewModels;

internal class SoundBalanceViewModel : TabViewModel
{
    /// <summary>
    /// Slider maximum used until the device reports its own maximum position.
    /// </summary>
    private const int DefaultMaxValue = 15;

    private readonly ISoundBalanceService _soundBalanceService;
    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly ISoundBalanceProvider _soundBalanceProvider;
    private readonly IApplicationFeatureService _applicationFeatureService;
    private readonly IExceptionHandler _exceptionHandler;
    private int _maximalValue;
    private int _sliderValue;
    private bool _isSoundBalanceWavesAvailable;

    public int MaximalValue
    {
        get => _maximalValue;
        set => Set(ref _maximalValue, value);
    }

    public int SliderValue
    {
        get => _sliderValue;
        set => Set(ref _sliderValue, value);
    }

    public bool IsSoundBalanceWavesAvailable
    {
        get => _isSoundBalanceWavesAvailable;
        private set => Set(ref _isSoundBalanceWavesAvailable, value);
    }

    public IAsyncCommand? SliderValueChangedCommand { get; set; }

    public SoundBalanceViewModel(
        IHearingSystemProvider hearingSystemProvider,
        ILogger<SoundBalanceViewModel> logger,
        ISoundBalanceService soundBalanceService,
        IFeatureTrackingService featureTrackingService,
        IProgramService programService,
        ISoundBalanceProvider soundBalanceProvider,
        IApplicationFeatureService applicationFeatureService,
        IExceptionHandler exceptionHandler) : base(hearingSystemProvider, programService, logger)
    {
        _soundBalanceService = soundBalanceService;
        _featureTrackingService = featureTrackingService;
        _soundBalanceProvider = soundBalanceProvider;
        _applicationFeatureService = applicationFeatureService;
        _exceptionHandler = exceptionHandler;
        MaximalValue = DefaultMaxValue;
        // Initial position comes from the service's default until the first device read replaces
        // it.
        SliderValue = _soundBalanceService.DefaultValue;
        SliderValueChangedCommand = new AsyncCommand(SoundBalanceSliderValueChangedCommand);
        RegisterToEvents();
    }

    private void RegisterToEvents()
    {
        // Per-device events are attached only if Bluetooth is available now. Otherwise they are
        // attached later when a hearing system change arrives.
        if (HearingSystemProvider.BluetoothAvailable)
        {
            RegisterBluetoothEvents();
        }

        HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
        ProgramService.ProgramChangedByUser += ProgramChangedByUser;
    }

    private void RegisterBluetoothEvents()
    {
        SafeRegisterBluetoothEvents(() =>
        {
            BleHearingSystem.SoundBalance().Changed += OnSoundBalanceChanged;
            BleHearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStateChanged;
        });
    }

    /// <summary>
    /// Takes the hearing system as a parameter so handlers can be removed from the old system after
    /// the provider has already moved on to a new one.
    /// </summary>
    private void UnRegisterBluetoothEvents(IHearingSystem bleHearingSystem)
    {
        SafeUnregisterBluetoothEvents(() =>
        {
            bleHearingSystem.SoundBalance().Changed -= OnSoundBalanceChanged;
            bleHearingSystem.DeviceState().ConnectionStatusChanged -= OnConnectionStateChanged;
        });
    }

    private async void ProgramChangedByUser(object? sender, ProgramInfoChangedArgs e)
    {
        // The slider is re-read here only when the master side is not connected over Bluetooth.
        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            return;
        }

        Logger.LogInformation("ProgramChangedByUser() : Program changed to {ProgramId}", e.ProgramId);
        await UpdateSliderValue();
    }

    private async void OnConnectionStateChanged(object? sender, ConnectionStatusChangedArgs e)
    {
        Logger.LogInformation("Connection Changed to {ConnectionStatus}, side {Side}", e.ConnectionStatus, e.Side);
        if (!HearingSystemProvider.BluetoothAvailable)
        {
            return;
        }

        // A disconnect does not trigger a read; any other status re-reads the current value from
        // the device.
        if (e.ConnectionStatus == ConnectionStatus.Disconnected)
        {
            return;
        }
        await UpdateSliderValue();
    }

    private async Task Setup()
    {
        // The maximum is read before the value so the slider range is set before the position is
        // applied.
        await UpdateSliderMaxvalue();
        await UpdateSliderValue();
    }

    private async Task UpdateSliderMaxvalue()
    {
        await _exceptionHandler.SafeHandleHaExceptions(async () =>
        {
            var maxPosition = await _soundBalanceService.GetMaximumPositionAsync(HearingSystemProvider.MasterSide);
            MaximalValue = maxPosition;

        }, nameof(UpdateSliderMaxvalue));
    }

    private async Task UpdateSliderValue()
    {
        await _exceptionHandler.SafeHandleHaExceptions(async () =>
        {
            var soundBalance = await _soundBalanceService.GetAsync(HearingSystemProvider.MasterSide);
            UpdateSliderUi(soundBalance);

        }, nameof(UpdateSliderValue));
    }

    private void OnSoundBalanceChanged(object? sender, SoundBalanceChangedArgs e)
    {
        Logger.LogInformation("Sound Balance Changed to {SoundBalance}, Side {Side}", e.SoundBalance, e.Side);
        // Events from the non-master side are logged but do not move the slider.
        if (e.Side != HearingSystemProvider.MasterSide)
        {
            return;
        }
        UpdateSliderUi(e.SoundBalance);
    }

    private async Task SoundBalanceSliderValueChangedCommand()
    {
        var soundBalance = _soundBalanceProvider.FromSlider(SliderValue);

        if(await WriteSoundBalanceAsync(soundBalance))
        {
            // Tracking records the slider position, not the converted sound balance value.
            TrackingEventData(SliderValue);
        }
    }

    private async Task<bool> WriteSoundBalanceAsync(ISoundBalance soundBalance)
    {
        // Stays false if the exception handler catches a failure, so the caller then skips
        // tracking.
        bool isSbUpdateSuccessful = false;
        await _exceptionHandler.SafeHandleHaExceptions(async () =>
        {
            var result = await _soundBalanceService.WriteAsync(soundBalance, ReceiverSide.Secondary);
            isSbUpdateSuccessful = result; 
        }, nameof(WriteSoundBalanceAsync));
        
        return isSbUpdateSuccessful;
    }

    private void UpdateSliderUi(ISoundBalance soundControl)
    {
        // A reading without a slider value leaves the current position unchanged.
        if (soundControl.SliderValue != null)
        {
            SliderValue = soundControl.SliderValue.Value;
        }
    }

    private void TrackingEventData(int value)
    {
        var eventData = new DataTrackingEvent(AnalyticsConstants.EventTypeRCChange);
        eventData.Add(AnalyticsConstants.EventTypeSoundBalanceChange, value.ToString(CultureInfo.InvariantCulture));
        _featureTrackingService.TrackEvent(DataTrackingContext.General, eventData);
    }

    public override async Task OnNavigatedTo()
    {
        await Setup();
        // The waves feature flag is read only when the tab is shown, not on Refresh.
        IsSoundBalanceWavesAvailable = await GetIsSoundBalanceControlWavesAvailable();
    }
    
    private async Task<bool> GetIsSoundBalanceControlWavesAvailable() => (await _applicationFeatureService.GetApplicationFeatureStatus(Consts.SoundBalanceControlWaves)) == FeatureStatus.Enabled;
    
    public override async Task Refresh()
    {
        await Setup();
    }

    private async void OnBleHearingSystemChanged(object? sender, BleHearingSystemChangedEventArgs args)
    {
        Logger.LogInformation("OnBleHearingSystemChanged() : Hearing system changed to {NewHearingSystem}", args.NewHearingSystem?.ToString());
        // With no new system there is nothing to attach to, so only the old system's handlers are
        // removed.
        if (args.NewHearingSystem is null)
        {
            UnRegisterBluetoothEvents(args.OldHearingSystem);
            return;
        }

        if (args.OldHearingSystem != null)
        {
            UnRegisterBluetoothEvents(args.OldHearingSystem);
        }

        // Handlers are attached to the provider's current system, then range and value are
        // reloaded from it.
        RegisterBluetoothEvents();
        await Setup();
    }
}
