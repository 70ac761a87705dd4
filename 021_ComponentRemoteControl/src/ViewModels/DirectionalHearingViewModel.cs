/*
 * Keeps a tab's directional-hearing UI (image, label, zoom slider and auto button) in step with
 * two settings of the master-side hearing instrument: a direction setting (`Slnf`) and a zoom
 * setting (`IntelliZoom`). The last known values live in `_currentSlnf` and `_currentIntellizoom`.
 * They are re-read from the services when the master side is Bluetooth connected, and otherwise
 * kept and reset locally. User commands go through `WriteSlnfAsync` or `WriteIntelliZoomAsync`,
 * which update the cached state and UI and then write to the service. Device and service events go
 * through `UpdateSlnf`, `UpdateIntelliZoom` or a full `UpdateDirectionalHearingAsync`.
 * `OnNavigatedTo` must run first so `_isSlnfSupported` is set before the refresh logic branches on
 * it.
 */
using AsyncAwaitBestPractices;
using AsyncAwaitBestPractices.MVVM;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Exceptions;
using Component.RemoteControl.Helpers.Tab;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Audio.Abstractions.Exception;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.ViewModels;

/// <summary>
/// `HearingSystemProvider`, `ProgramService`, `Logger`, `BleHearingSystem` and the
/// Safe(Un)RegisterBluetoothEvents helpers are not declared in this non-partial class, so they come
/// from `TabViewModel`.
/// </summary>
internal class DirectionalHearingViewModel : TabViewModel
{
    /// <summary>
    /// Step given to `SetIZoomSliderValue` when the direction is `Front`; it is inverted against
    /// `MaxZoomValue`, so the slider shows 10 - 5 = 5.
    /// </summary>
    private const int DefaultSliderStepValue = 5;
    private const int MaxStepCount = 10;
    /// <summary>
    /// `NinthStepCount`, `ZeroStepCount`, `FirstStepCount` and `VarianceThreshold` snap slider
    /// values that land within 0.1 of 9 or 0 to 10 or 1.
    /// </summary>
    private const int NinthStepCount = 9;
    private const int ZeroStepCount = 0;
    private const int FirstStepCount = 1;
    private const double VarianceThreshold = 0.1;
    private const int MaxZoomValue = 10;
    /// <summary>
    /// `MaxCircularSliderStepCount` below becomes 10 * 2 = 20.
    /// </summary>
    private const int MaxStepCountMultiplier = 2;
    private const Slnf DefaultSlnf = Slnf.Automatic;
    private const IntelliZoom DefaultIntelliZoom = IntelliZoom.Front;

    private bool _isAutoButtonActive;
    private string _directionalHearingImageSource;
    private string _directionalHearingStateDisplayText;
    private double _intelliZoomValue;
    private bool _isIZoomSliderVisible;
    private bool _hasSliderReached360OnDrag;
    private Slnf _currentSlnf;
    private IntelliZoom _currentIntellizoom = DefaultIntelliZoom;
    private readonly ISideLookNarrowFocusService _sideLookNarrowFocusService;
    private readonly IIntelliZoomService _intelliZoomService;
    private readonly IBabyBoomerService _babyBoomerService;
    private readonly IAmbientModeService _ambientModeService;
    private readonly IDirectionalHearingViewModelHelper _directionalHearingViewModelHelper;
    private readonly IMyModeService _myModeService;
    /// <summary>
    /// Static, so the count is shared by every instance. The write methods increment it, and the
    /// ChangedByUser handlers skip their UI update while it is non-zero.
    /// </summary>
    private static int _writingInProgressCount;
    /// <summary>
    /// Stays false until `UpdateSlnfSupportedAsync` completes. While false, the direction exists
    /// only in `_currentSlnf`, and choosing `Front` is done through the zoom service.
    /// </summary>
    private bool _isSlnfSupported;

    public IAsyncCommand FrontSlnfCommand { get; private set; }
    public IAsyncCommand LeftSlnfCommand { get; private set; }
    public IAsyncCommand BackSlnfCommand { get; private set; }
    public IAsyncCommand RightSlnfCommand { get; private set; }
    public IAsyncCommand AutoSlnfCommand { get; private set; }
    public IAsyncCommand Status360Command { get; private set; }

    public IAsyncCommand CircularSliderValueChangedCommand { get; private set; }

    public static int MaxCircularSliderStepCount { get; } = MaxStepCount * MaxStepCountMultiplier;

    public string DirectionalHearingImageSource
    {
        get => _directionalHearingImageSource;
        set => Set(ref _directionalHearingImageSource, value);
    }

    public string DirectionalHearingStateDisplayText
    {
        get => _directionalHearingStateDisplayText;
        set => Set(ref _directionalHearingStateDisplayText, value);
    }

    public bool IsIZoomSliderVisible
    {
        get => _isIZoomSliderVisible;
        set => Set(ref _isIZoomSliderVisible, value);
    }

    public bool IsAutoButtonActive
    {
        get => _isAutoButtonActive;
        set => Set(ref _isAutoButtonActive, value);
    }

    public double IntelliZoomValue
    {
        get => _intelliZoomValue;
        set
        {
            // Returns early when `Set` reports false, so assigning the same value does not redraw
            // the resources.
            if (!Set(ref _intelliZoomValue, value))
            {
                return;
            }

            // Only while the slider is visible: the slider value is inverted and rounded. For
            // example, 2.9999999999999996 rounds to 3, giving (IntelliZoom)7. Only the image and
            // text change here; nothing is written to the device.
            if (_intelliZoomValue is >= 0 and <= MaxZoomValue && IsIZoomSliderVisible)
            {
                var intellizoom = (IntelliZoom)(int)(MaxZoomValue - Math.Round(_intelliZoomValue));
                // No need to subscribe the exception handler; The exception handler is subscribed within SafeFireAndForget.
                UpdateDhResources(intellizoom).SafeFireAndForget();
            }
        }
    }

    public DirectionalHearingViewModel(
        ISideLookNarrowFocusService sideLookNarrowFocusService,
        IIntelliZoomService intelliZoomService,
        IHearingSystemProvider hearingSystemProvider,
        IProgramService programService,
        IBabyBoomerService babyBoomerService,
        IDirectionalHearingViewModelHelper directionalHearingViewModelHelper,
        ILogger<DirectionalHearingViewModel> logger,
        IMyModeService myModeService,
        IAmbientModeService ambientModeService)
        : base(hearingSystemProvider, programService, logger)
    {
        _sideLookNarrowFocusService = sideLookNarrowFocusService;
        _intelliZoomService = intelliZoomService;
        _babyBoomerService = babyBoomerService;
        _directionalHearingViewModelHelper = directionalHearingViewModelHelper;
        _myModeService = myModeService;
        _ambientModeService = ambientModeService;

        InitializeCommands();
        RegisterToEvents();
    }

    /// <summary>
    /// The support flag is refreshed first because `UpdateDirectionalHearingAsync` branches on it.
    /// Without a Bluetooth connection and with ambient mode on, the cached state is seeded to zoom
    /// `On` with direction `Front` before the UI is drawn.
    /// </summary>
    public override async Task OnNavigatedTo()
    {
        await UpdateSlnfSupportedAsync();

        if (!HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            var ambientMode = await _ambientModeService.GetAsync(HearingSystemProvider.MasterSide);
            if (ambientMode == Enums.AmbientMode.On)
            {
                _currentIntellizoom = IntelliZoom.On;
                _currentSlnf = Slnf.Front;
            }
        }

        await UpdateDirectionalHearingAsync();
    }

    public override async Task Refresh()
    {
        await UpdateDirectionalHearingAsync();
    }

    private void InitializeCommands()
    {
        FrontSlnfCommand = new AsyncCommand(OnSlnfFrontExecute);
        // Each direction button passes a fixed `Slnf` to `OnSlnfExecute`; `Front` has its own
        // handler because it interacts with the zoom setting.
        LeftSlnfCommand = new AsyncCommand(async () => { await OnSlnfExecute(Slnf.Left).ConfigureAwait(false); });
        BackSlnfCommand = new AsyncCommand(async () => { await OnSlnfExecute(Slnf.Back).ConfigureAwait(false); });
        RightSlnfCommand = new AsyncCommand(async () => { await OnSlnfExecute(Slnf.Right).ConfigureAwait(false); });
        AutoSlnfCommand = new AsyncCommand(async () => { await OnSlnfExecute(Slnf.Automatic).ConfigureAwait(false); });
        Status360Command = new AsyncCommand(() => OnStatus360Execute());
        CircularSliderValueChangedCommand = new AsyncCommand(() => OnCircularSliderValueChanged());
    }

    /// <summary>
    /// Does nothing when the zoom service reports no support or fails. Otherwise it reads the zoom
    /// and works out the direction, then draws the direction UI. The zoom UI is drawn only when the
    /// direction is `Front`, overriding the slider visibility and value that `UpdateSlnfUi` just
    /// set.
    /// </summary>
    private async Task UpdateDirectionalHearingAsync()
    {
        if (!await IsDirectionalHearingSupported())
        {
            return;
        }

        var intelliZoom = await GetIntelliZoomAsync();
        // Intellizoom Up, Change in Intellizoom is Changed, When Intellizoom OFF, Slnf only affected
        if (!_isSlnfSupported)
        {
            // When DH disabled from App and Intellizoom at its default
            if (_currentSlnf == Slnf.Automatic && intelliZoom == IntelliZoom.Front)
            {
                // `BluetoothAvailable` is checked here, not a master-side connection, so without
                // Bluetooth the direction stays `Automatic`.
                if (HearingSystemProvider.BluetoothAvailable)
                {
                    // BLE HI
                    _currentSlnf = Slnf.Front;
                }
            }
            else if (_currentIntellizoom != intelliZoom)
            {
                _currentSlnf = Slnf.Front;
            }
        }
        else
        {
            _currentSlnf = await GetSlnfAsync();
        }

        // Cached after the direction is decided, because the branch above compares the new zoom
        // against the previous one.
        _currentIntellizoom = intelliZoom;

        await UpdateSlnfUi(_currentSlnf);

        if (_currentSlnf != Slnf.Front)
        {
            return;
        }

        await UpdateIntelliZoomUi(_currentIntellizoom);
    }

    private async Task<IntelliZoom> GetIntelliZoomAsync()
    {
        try
        {
            if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
            {
                var intelliZoom = await _intelliZoomService.GetAsync(HearingSystemProvider.MasterSide);
                // A raw value of 255 is not accepted; the cached zoom is returned instead.
                return intelliZoom == (IntelliZoom)255 ? _currentIntellizoom : intelliZoom;
            }

            // Without a master-side connection, the cached value is the only source.
            Logger.LogInformation("GetIntelliZoomAsync(): IntelliZoom : {CurrentIntellizoom}", _currentIntellizoom);
            return _currentIntellizoom;
        }
        catch (AppBaseException e)
        {
            Logger.LogError(e, "AppBaseException while reading intellizoom value - GetIntelliZoomAsync()");
        }

        return _currentIntellizoom;
    }

    private async Task<Slnf> GetSlnfAsync()
    {
        // Without direction support, the direction lives only in the cache and the service is not
        // asked.
        if (!_isSlnfSupported)
        {
            return _currentSlnf;
        }

        try
        {
            if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
            {
                var slnf = await _sideLookNarrowFocusService.GetAsync(HearingSystemProvider.MasterSide);
                // As with the zoom, a raw 255 keeps the cached direction.
                return slnf == (Slnf)255 ? _currentSlnf : slnf;
            }

            Logger.LogInformation("GetSlnfAsync(): SLNF : {CurrentSlnf}", _currentSlnf);
            return _currentSlnf;
        }
        catch (AppBaseException e)
        {
            Logger.LogError(e, "AppBaseException while reading slnf value - GetSlnfAsync()");
        }

        return _currentSlnf;
    }

    /// <summary>
    /// Both caught exception types are logged and turned into false, so a read failure hides the
    /// whole directional-hearing refresh.
    /// </summary>
    private async Task<bool> IsDirectionalHearingSupported()
    {
        try
        {
            var isSupported = await _intelliZoomService.IsSupportedAsync(HearingSystemProvider.MasterSide);
            Logger.LogInformation("IsSupported(), Directional hearing is Supported {IsIntelliZoomSupported}", isSupported);
            return isSupported;
        }
        catch (HearingSystemNotAvailableException hearingEx)
        {
            Logger.LogError(hearingEx, "HearingSystemNotAvailableException at: IsSupported()");
        }
        catch (AppBaseException e)
        {
            Logger.LogError(e, "AppBaseException - IsSupported()");
        }

        return false;
    }

    private async Task UpdateSlnfSupportedAsync()
    {
        // Assigned to the field only once, at the end, so any caught failure sets
        // `_isSlnfSupported` to false.
        var isSlnfSupported = false;

        try
        {
            isSlnfSupported = await _sideLookNarrowFocusService.IsSupportedAsync(HearingSystemProvider.MasterSide);
            Logger.LogInformation("SetSlnfSupported(), SLNF is Supported {IsSlnfSupported}", isSlnfSupported);
        }
        catch (HearingSystemNotAvailableException hearingEx)
        {
            Logger.LogError(hearingEx, "HearingSystemNotAvailableException at: IsSupported()");
        }
        catch (AppBaseException e)
        {
            Logger.LogError(e, "AppBaseException - IsSupported()");
        }

        _isSlnfSupported = isSlnfSupported;
    }

    /// <summary>
    /// Subscribes the zoom, direction and program change handlers on whatever `BleHearingSystem`
    /// returns at call time.
    /// </summary>
    private void RegisterBluetoothEvents()
        => SafeRegisterBluetoothEvents(() =>
        {
            BleHearingSystem.IntelliZoom().Changed += OnIntelliZoomValueChanged;
            BleHearingSystem.Slnf().Changed += OnSlnfValueChanged;
            BleHearingSystem.Program().Changed += OnProgramChanged;
        });

    private void RegisterToEvents()
    {
        // Device events are subscribed here only if Bluetooth is available at construction; later
        // connections are handled in `OnBleHearingSystemChanged`.
        if (HearingSystemProvider.BluetoothAvailable)
        {
            RegisterBluetoothEvents();
        }

        HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
        _intelliZoomService.ChangedByUser += OnIntelliZoomChangedByUser;
        _sideLookNarrowFocusService.ChangedByUser += OnSlnfChangedByUser;
        ProgramService.ProgramChangedByUser += OnProgramChangedByUser;
        _babyBoomerService.ChangedByUser += OnBabyBoomerChangedByUser;
        _myModeService.ChangedByUser += OnMyModeChangedByUser;
    }

    /// <summary>
    /// Takes the system as an argument, so handlers are removed from the instance named in the
    /// event arguments rather than the current `BleHearingSystem`.
    /// </summary>
    private void UnRegisterBluetoothEvents(IHearingSystem bleHearingsystem)
        => SafeUnregisterBluetoothEvents(() =>
        {
            bleHearingsystem.IntelliZoom().Changed -= OnIntelliZoomValueChanged;
            bleHearingsystem.Slnf().Changed -= OnSlnfValueChanged;
            bleHearingsystem.Program().Changed -= OnProgramChanged;
        });

    /// <summary>
    /// On disconnect, only the old handlers are removed. On connect, support is re-checked, old
    /// handlers are dropped and new ones added, then the UI is redrawn. The handlers are removed
    /// before adding so the same handler is not attached twice.
    /// </summary>
    private async void OnBleHearingSystemChanged(object sender, BleHearingSystemChangedEventArgs args)
    {
        Logger.LogInformation("OnBleHearingSystemChanged(), Hearing system changed to {NewHearingSystem}", args.NewHearingSystem?.ToString());

        // Disconnected
        if (args.NewHearingSystem == null)
        {
            // Stop listening to events of old hearing system
            UnRegisterBluetoothEvents(args.OldHearingSystem);
            return;
        }

        await UpdateSlnfSupportedAsync();

        if (args.OldHearingSystem != null)
        {
            UnRegisterBluetoothEvents(args.OldHearingSystem);
        }

        // Connected
        RegisterBluetoothEvents();
        await UpdateDirectionalHearingAsync();
    }

    private async void OnProgramChanged(object sender, ProgramInfoChangedArgs e)
    {
        Logger.LogInformation("OnProgramChanged() : With Program : {ProgramId} and Side : {Side}", e.ProgramId, e.Side);
        // Only master-side program changes are handled.
        if (e.Side != HearingSystemProvider.MasterSide)
        {
            return;
        }

        // Without direction support, a program change resets the local direction to `Automatic`
        // before the refresh.
        if (!_isSlnfSupported)
        {
            _currentSlnf = Slnf.Automatic;
        }

        await UpdateDirectionalHearingAsync();
    }

    /// <summary>
    /// For BLE HA, does nothing.
    /// For non BLE, Sets the default values for SLNF and IntelliZoom and updates the UI.
    /// Default Values: SLNF - AUTO, IntelliZoom - Front.
    /// </summary>
    private async void OnProgramChangedByUser(object sender, ProgramInfoChangedArgs e)
    {
        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            return;
        }

        Logger.LogInformation("Program changed by user to Program Id: {ProgramId}", e.ProgramId);
        _currentSlnf = Slnf.Automatic;
        _currentIntellizoom = IntelliZoom.Front;
        await UpdateDirectionalHearingAsync();
    }

    /// <summary>
    /// Device notification for the direction. A `Front` value only updates the cache, and the UI is
    /// left for the matching zoom notification. Other values go through `UpdateSlnf`, which skips
    /// values equal to the cache.
    /// </summary>
    private async void OnSlnfValueChanged(object sender, SlnfChangedArgs slnfArgs)
    {
        // Intellizoom and Processor have different SLNF
        if (!_isSlnfSupported)
        {
            return;
        }

        Logger.LogInformation("SLNF value from HI Side: {Side} | Position: {Value}", slnfArgs.Side, slnfArgs.Value);
        if (slnfArgs.Side != HearingSystemProvider.MasterSide)
        {
            return;
        }

        if (slnfArgs.Value == Slnf.Front)
        {
            // To Update SLNF - Front without updating directional hearing if SLNF and Intellizoom both changed to Front.
            _currentSlnf = slnfArgs.Value;
            return;
        }

        await UpdateSlnf(slnfArgs.Value);
    }

    private async void OnIntelliZoomValueChanged(object sender, IntelliZoomChangedArgs intelliZoomArgs)
    {
        var position = intelliZoomArgs.Position;
        // In Charger, Intellizoom comes as Off - 0x00. So, to have same UX as App, making Intellizoom as On as App has no value 0(Off).
        if (position == IntelliZoom.Off)
        {
            position = IntelliZoom.On;
        }

        // Intellizoom and Processor have different SLNF
        if (!_isSlnfSupported)
        {
            return;
        }

        Logger.LogInformation("OnIntelliZoomValueChanged, Side: {Side} | Position: {Position}", intelliZoomArgs.Side, intelliZoomArgs.Position);
        if (intelliZoomArgs.Side != HearingSystemProvider.MasterSide)
        {
            return;
        }

        if (position == IntelliZoom.Front)
        {
            // To Update IntelliZoom - Front without updating directional hearing if SLNF and Intellizoom both changed to Front.
            _currentIntellizoom = position;
            return;
        }

        // `UpdateIntelliZoom` redraws only if the position differs from the cache.
        await UpdateIntelliZoom(position);
    }

    /// <summary>
    /// Applies only with direction support and no master-side Bluetooth connection. It is skipped
    /// while any write is in progress, because the write methods already updated the cache and UI
    /// themselves.
    /// </summary>
    private async void OnSlnfChangedByUser(object sender, SlnfChangedArgs args)
    {
        if (!_isSlnfSupported)
        {
            return;
        }

        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            return;
        }

        Logger.LogInformation("SLNF value changed by user to : {Value}", args.Value);
        // Mirrors `WriteSlnfAsync` without a connection: choosing a direction resets the cached
        // zoom to `Front`.
        _currentIntellizoom = IntelliZoom.Front;
        if (Volatile.Read(ref _writingInProgressCount) == 0)
        {
            await UpdateSlnf(args.Value);
        }
    }

    private async void OnIntelliZoomChangedByUser(object sender, IntelliZoomChangedArgs args)
    {
        if (!_isSlnfSupported)
        {
            return;
        }

        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            return;
        }

        Logger.LogInformation("IntelliZoom value changed by user to : {Position}", args.Position);
        // Mirrors `WriteIntelliZoomAsync` without a connection: a zoom change forces the cached
        // direction to `Front`.
        _currentSlnf = Slnf.Front;
        if (Volatile.Read(ref _writingInProgressCount) == 0)
        {
            await UpdateIntelliZoom(args.Position);
        }
    }

    private async void OnBabyBoomerChangedByUser(object sender, BabyBoomerStateChangedArgs args)
    {
        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            return;
        }

        Logger.LogInformation(": OnBabyBoomerChangedByUser(), Baby boomer changed to {Value}", args.Value);
        // Only `Cry` or `Eat` reset both settings to their defaults; any other value just redraws
        // with the current cache.
        if (args.Value is BabyBoomer.Cry or BabyBoomer.Eat)
        {
            _currentIntellizoom = IntelliZoom.Front;
            _currentSlnf = Slnf.Automatic;
        }

        await UpdateDirectionalHearingAsync();
    }

    private async void OnMyModeChangedByUser(object sender, TemporaryHearingInstrumentSettingsChangedArgs args)
    {
        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            return;
        }

        Logger.LogInformation(": OnMyModeChangedByUser(), mymode changed to {Value}", args.Value);
        // Every value except `Restore_Settings` resets both settings to their defaults before the
        // redraw.
        if (args.Value is not TemporaryHearingInstrumentSetting.Restore_Settings)
        {
            _currentIntellizoom = IntelliZoom.Front;
            _currentSlnf = Slnf.Automatic;
        }

        await UpdateDirectionalHearingAsync();
    }

    /// <summary>
    /// Skips equal values, so repeated notifications do not fetch the image and text again.
    /// </summary>
    private async Task UpdateSlnf(Slnf slnf)
    {
        if (_currentSlnf == slnf)
        {
            return;
        }

        _currentSlnf = slnf;
        await UpdateSlnfUi(slnf);
    }

    /// <summary>
    /// Draws the direction image and text. The zoom slider is shown only for `Front`, set to step
    /// 5. The auto button is lit only for `Automatic`.
    /// </summary>
    private async Task UpdateSlnfUi(Slnf slnf)
    {
        await UpdateDhResources(slnf);
        IsIZoomSliderVisible = slnf == Slnf.Front;
        if (IsIZoomSliderVisible)
        {
            SetIZoomSliderValue(DefaultSliderStepValue);
        }

        IsAutoButtonActive = slnf == Slnf.Automatic;
    }

    private async Task UpdateIntelliZoom(IntelliZoom intelliZoom)
    {
        if (_currentIntellizoom == intelliZoom)
        {
            return;
        }

        _currentIntellizoom = intelliZoom;
        await UpdateIntelliZoomUi(intelliZoom);
    }

    /// <summary>
    /// Draws the zoom image and text and clears the auto button. The slider is hidden only for `On`
    /// reached without a drag, such as from the 360 status icon.
    /// </summary>
    private async Task UpdateIntelliZoomUi(IntelliZoom intelliZoom)
    {
        await UpdateDhResources(intelliZoom);

        // On 360 only mode, [After CircularSlider Drag on 360,hasSliderReached360OnDrag=true] iZoom should be visible.
        // On 360 only mode, [Status Icon Click on 360, hasSliderReached360OnDrag=false] iZoom should be invisible.
        IsIZoomSliderVisible = intelliZoom != IntelliZoom.On || _hasSliderReached360OnDrag;
        // The enum's integer value is passed; `SetIZoomSliderValue` inverts it against
        // `MaxZoomValue`.
        SetIZoomSliderValue((int)intelliZoom);
        IsAutoButtonActive = false;
    }

    /// <summary>
    /// Slider to device. For example, a slider value of 2.6 is stored as 3, so 10 - 3 = 7 and
    /// (IntelliZoom)7 is written. A value of 12 is capped to 10, giving 0, which is raised to 1.
    /// </summary>
    private async Task OnCircularSliderValueChanged()
    {
        IntelliZoomValue = (int)Math.Min(Math.Round(IntelliZoomValue), MaxZoomValue);
        var iZoomValue = MaxZoomValue - IntelliZoomValue;
        // iZoomValue = 0.09999999999999964 will become 0 and will throw ArgumentOutOfExceptions at DirectionalHearingViewModelHelper while updating the UI.
        if (Math.Abs(iZoomValue - ZeroStepCount) < VarianceThreshold)
        {
            iZoomValue = FirstStepCount;
        }

        // A negative slider value, for example -1, gives 11 here, and nothing is written.
        if (iZoomValue <= MaxZoomValue)
        {
            var convertedIZoomValue = (IntelliZoom)(int)iZoomValue;
            // Records whether the drag ended on `On`, so `UpdateIntelliZoomUi` keeps the slider
            // visible.
            _hasSliderReached360OnDrag = convertedIZoomValue == IntelliZoom.On;
            var isSuccessful = await WriteIntelliZoomAsync(convertedIZoomValue);
            if (isSuccessful)
            {
                // Tracked only on a successful write. `WriteIntelliZoomAsync` returns false when
                // the value was already current, so unchanged drags are not tracked.
                TrackIntelliZoom(convertedIZoomValue);
            }
        }
    }

    /// <summary>
    /// Clearing the drag flag first makes the slider hide once `On` is drawn. Without direction
    /// support, the local direction is marked `Front`.
    /// </summary>
    private async Task OnStatus360Execute()
    {
        _hasSliderReached360OnDrag = false;
        var isSuccessful = await WriteIntelliZoomAsync(IntelliZoom.On);
        if (isSuccessful)
        {
            TrackIntelliZoom(IntelliZoom.On);
        }

        if (!_isSlnfSupported)
        {
            _currentSlnf = Slnf.Front;
        }
    }

    /// <summary>
    /// Without direction support, or when the direction is already `Front` with a non-front zoom,
    /// the `Front` UI is drawn and the zoom is written as `Front`. Otherwise the direction `Front`
    /// is written, and on success it is tracked as a zoom event.
    /// </summary>
    private async Task OnSlnfFrontExecute()
    {
        if (!_isSlnfSupported)
        {
            _currentSlnf = Slnf.Front;
        }

        if (!_isSlnfSupported ||
            (_currentSlnf == Slnf.Front && _currentIntellizoom != IntelliZoom.Front))
        {
            await UpdateSlnfUi(Slnf.Front);
            await WriteIntelliZoomAsync(IntelliZoom.Front);
        }
        else
        {
            var isSuccessful = await WriteSlnfAsync(Slnf.Front);
            if (isSuccessful)
            {
                TrackIntelliZoom(IntelliZoom.Front);
            }
        }
    }

    /// <summary>
    /// Sends a tracking event with the zoom's enum name as the value.
    /// </summary>
    private void TrackIntelliZoom(IntelliZoom intelliZoom)
        => _directionalHearingViewModelHelper.TrackEventData("RCChange", "SpatialSpan", intelliZoom.ToString());

    private async Task OnSlnfExecute(Slnf slnf)
    {
        // Any direction choice clears the drag flag, so a later `On` zoom hides the slider.
        _hasSliderReached360OnDrag = false;
        var isSuccessful = await WriteSlnfAsync(slnf);
        if (isSuccessful)
        {
            TrackSlnf(slnf);
        }
    }

    private void TrackSlnf(Slnf slnf)
        => _directionalHearingViewModelHelper.TrackEventData("RCChange", "SpatialDirection", slnf.ToString());

    // When IntelliZoom changes from 360 to 270, IntelliZoomValue becomes 2.9999999999999996
    // This causes issues in 2.1 HI. So it's converted it to Int.
    private void SetIZoomSliderValue(int sliderValue)
    {
        // Inverts the step against `MaxZoomValue`. For example, step 1 gives 9.0, which is within
        // 0.1 of 9 and becomes 10, and step 5 gives 5.0.
        double circularSliderValue = MaxZoomValue - sliderValue;
        // Setting Circular Slider Value by combination of VarianceThreshold & FirstStepCount or MaxStepCount
        // Ex: 8.999999999999996 is too near to 9, sliderValue is {1}, so circularSliderValue is {9} after the Math.Abs().
        // But Circular Slider backend round downs to 8, since, the float value after decimal is below 5.
        if (Math.Abs(circularSliderValue - NinthStepCount) < VarianceThreshold)
        {
            circularSliderValue = MaxStepCount;
        }

        // Assigns only when the whole-number part changes. For example, a current
        // 2.9999999999999996 (floor 2) against a new 3 is assigned, while 9.4 against 9 is left as
        // it is, which avoids re-running the setter.
        if (!Math.Floor(IntelliZoomValue).Equals(Math.Floor(circularSliderValue)))
        {
            IntelliZoomValue = circularSliderValue;
        }
    }

    /// <summary>
    /// Holds the shared write counter for the whole call. With a connection, the cache is refreshed
    /// from the device first. A request equal to the cache only redraws and returns false without
    /// writing. Otherwise the cache and UI are updated before the service write.
    /// </summary>
    private async Task<bool> WriteSlnfAsync(Slnf slnf)
    {
        var isUpdateSuccessful = false;
        try
        {
            Interlocked.Increment(ref _writingInProgressCount);

            if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
            {
                _currentSlnf = await GetSlnfAsync();
            }

            if (slnf == _currentSlnf)
            {
                await UpdateSlnfUi(slnf);
                return false;
            }

            await UpdateSlnf(slnf);
            if (_isSlnfSupported)
            {
                // Without a connection, a direction choice resets the cached zoom to `Front`, the
                // same rule `OnSlnfChangedByUser` applies.
                if (!HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
                {
                    _currentIntellizoom = IntelliZoom.Front;
                }

                isUpdateSuccessful = await _sideLookNarrowFocusService.WriteAsync(slnf);
            }
            else
            {
                // WriteSlnfAsync(Gestures: FrontSlnfCommand) - Need to update the SLNF to Intellizoom.
                _currentIntellizoom = IntelliZoom.On;
                isUpdateSuccessful = await _intelliZoomService.WriteAsync(IntelliZoom.On);
            }
        }
        catch (ToneStatusException toneException)
        {
            await _directionalHearingViewModelHelper.DisplayToneStatusErrorAsync(toneException, toneException.Message);
        }
        catch (HearingSystemNotAvailableException hearingEx)
        {
            Logger.LogError(hearingEx, ": HearingSystemNotAvailableException at: WriteSlnfAsync()");
        }
        catch (AppBaseException e)
        {
            Logger.LogError(e, "AppBaseException - WriteSlnfAsync()");
        }
        finally
        {
            // The counter is decremented in `finally`, so it also returns to its prior value on
            // the early return and on exceptions.
            Interlocked.Decrement(ref _writingInProgressCount);
        }

        return isUpdateSuccessful;
    }

    /// <summary>
    /// Same flow as `WriteSlnfAsync`, for the zoom. Without a connection, a zoom change forces the
    /// cached direction to `Front`.
    /// </summary>
    private async Task<bool> WriteIntelliZoomAsync(IntelliZoom intelliZoom)
    {
        var isIntelliZoomUpdateSuccessful = false;
        try
        {
            Interlocked.Increment(ref _writingInProgressCount);

            if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
            {
                var intellizoom = await _intelliZoomService.GetAsync(HearingSystemProvider.MasterSide);
                _currentIntellizoom = intellizoom;
            }

            if (intelliZoom == _currentIntellizoom)
            {
                await UpdateIntelliZoomUi(intelliZoom);
                return false;
            }

            await UpdateIntelliZoom(intelliZoom);
            if (!HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
            {
                _currentSlnf = Slnf.Front;
            }

            isIntelliZoomUpdateSuccessful = await _intelliZoomService.WriteAsync(intelliZoom);
        }
        catch (ToneStatusException toneException)
        {
            await _directionalHearingViewModelHelper.DisplayToneStatusErrorAsync(toneException, toneException.Message);
        }
        catch (HearingSystemNotAvailableException hearingEx)
        {
            Logger.LogError(hearingEx, "HearingSystemNotAvailableException at: WriteIntelliZoomAsync()");
        }
        catch (AppBaseException e)
        {
            Logger.LogError(e, "AppBaseException - WriteIntelliZoomAsync()");
        }
        finally
        {
            Interlocked.Decrement(ref _writingInProgressCount);
        }

        return isIntelliZoomUpdateSuccessful;
    }

    /// <summary>
    /// Two overloads, chosen by the argument's enum type; both set the image and the display text
    /// from the helper.
    /// </summary>
    private async Task UpdateDhResources(IntelliZoom intelliZoom)
    {
        DirectionalHearingImageSource = await _directionalHearingViewModelHelper.GetImage(intelliZoom);
        DirectionalHearingStateDisplayText = _directionalHearingViewModelHelper.GetDisplayText(intelliZoom);
    }

    private async Task UpdateDhResources(Slnf slnf)
    {
        DirectionalHearingImageSource = await _directionalHearingViewModelHelper.GetImage(slnf);
        DirectionalHearingStateDisplayText = _directionalHearingViewModelHelper.GetDisplayText(slnf);
    }
}
