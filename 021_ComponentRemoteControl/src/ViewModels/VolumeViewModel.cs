/*
 * Presents left, right and combined volume sliders for a pair of hearing aids and sends slider
 * changes to the devices. The constructor builds the commands and fills in default values from the
 * query handler. It also gives Refresh and UpdateSliderUi to the events handler, so volume changes
 * made elsewhere update the sliders. Navigating to the tab reads feature availability and calls
 * Refresh. Refresh decides whether independent adjustment is shown and active, then reads the
 * maximum, current value and availability for each side in HearingSystemProvider.Sides. The
 * Common* properties forward to the left values when the master side is Left and to the right
 * values otherwise. The per-side setters notify the common properties so both bindings stay in
 * step.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using AsyncAwaitBestPractices.MVVM;
using Component.Command;
using Component.Contracts.Commands;
using AsyncCommand = AsyncAwaitBestPractices.MVVM.AsyncCommand;
using IAsyncCommand = AsyncAwaitBestPractices.MVVM.IAsyncCommand;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Helpers;
using Component.RemoteControl.Helpers.Tab;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Side = RENBEVIA.Foundation.Shared.Abstractions.Models.Side;

namespace Component.RemoteControl.ViewModels
{
    /// <summary>
    /// The TabViewModel base receives the hearing system provider, program service and logger, and
    /// supplies the HearingSystemProvider and Logger used here.
    /// </summary>
    internal class VolumeViewModel : TabViewModel
    {
        private readonly IVolumeViewModelHelper _volumeViewModelHelper;
        private readonly IVolumeCommandsHandler _volumeCommandsHandler;
        private readonly IVolumeQueryHandler _volumeQueryHandler;
        private readonly IFeatureAvailabilityService _featureAvailabilityService;

        private bool _adjustIndependentlyEnabled;
        private bool _adjustIndependentlyIsVisible;
        private int _leftMaxVolumeLeft;
        private int _leftSliderValue;
        private int _rightMaxVolumeRight;
        private int _rightSliderValueRight;
        private bool _isVolumeControlWavesAvailable;
        private bool _isRightSliderEnabled;
        private bool _isLeftSliderEnabled;

        /// <summary>
        /// Command for slider value change left.
        /// </summary>
        public IAsyncCommand LeftSliderValueChangedCommand { get; private set; } = null!;

        /// <summary>
        /// Command is executed when slider value changed right.
        /// </summary>
        public IAsyncCommand RightSliderValueChangedCommand { get; private set; } = null!;

        /// <summary>
        /// Command is executed when slider value changed.
        /// </summary>
        public IAsyncCommand CommonSliderValueChangedCommand { get; private set; } = null!;

        /// <summary>
        /// Command is executed to toggle independent adjustment.
        /// </summary>
        public ICommand AdjustIndependentCommand { get; private set; } = null!;

        /// <summary>
        /// Command is executed to open debug page.
        /// </summary>
        public IAsyncCommand OpenDebugCommand { get; private set; } = null!;

        /// <summary>
        /// Represents if independently adjustment is enabled and the hearing aids are decoupled.
        /// </summary>
        public bool AdjustIndependentlyEnabled
        {
            get => _adjustIndependentlyEnabled;
            set => Set(ref _adjustIndependentlyEnabled, value);
        }

        /// <summary>
        /// Represents if independently adjustment is visible.
        /// </summary>
        public bool AdjustIndependentlyIsVisible
        {
            get => _adjustIndependentlyIsVisible;
            set => Set(ref _adjustIndependentlyIsVisible, value);
        }

        /// <summary>
        /// Gets or sets the left maximum value.
        /// </summary>
        public int LeftMaxValue
        {
            get => _leftMaxVolumeLeft;
            set
            {
                Set(ref _leftMaxVolumeLeft, value);
                // The common maximum is derived from whichever side is master, so a change on
                // either side notifies it, even when that side is not the master.
                OnPropertyChanged(nameof(CommonSliderMaxValue));
            }
        }

        /// <summary>
        /// Gets or sets the left slider value.
        /// </summary>
        public int LeftSliderValue
        {
            get => _leftSliderValue;
            set
            {
                Set(ref _leftSliderValue, value);
                // Keeps CommonSliderValue bindings current when the left value changes from the
                // UI, from a device event or from Refresh.
                OnPropertyChanged(nameof(CommonSliderValue));
            }
        }

        /// <summary>
        /// Gets or sets left slider enabled state.
        /// </summary>
        public bool IsLeftSliderEnabled
        {
            get => _isLeftSliderEnabled;
            set
            {
                Set(ref _isLeftSliderEnabled, value);
                // IsCommonSliderEnabled reads this value when the left side is master, so it is
                // notified here as well.
                OnPropertyChanged(nameof(IsCommonSliderEnabled));
            }
        }

        /// <summary>
        /// Gets or sets the right maximum value.
        /// </summary>
        public int RightMaxValue
        {
            get => _rightMaxVolumeRight;
            set
            {
                Set(ref _rightMaxVolumeRight, value);
                // Same reason as the left maximum: CommonSliderMaxValue may read this value,
                // depending on the master side.
                OnPropertyChanged(nameof(CommonSliderMaxValue));
            }
        }

        /// <summary>
        /// Gets or sets the right slider value.
        /// </summary>
        public int RightSliderValue
        {
            get => _rightSliderValueRight;
            set
            {
                Set(ref _rightSliderValueRight, value);
                // Notifies CommonSliderValue, which reads this value whenever the master side is
                // not Left.
                OnPropertyChanged(nameof(CommonSliderValue));
            }
        }

        /// <summary>
        /// Gets or sets right slider enabled state.
        /// </summary>
        public bool IsRightSliderEnabled
        {
            get => _isRightSliderEnabled;
            set
            {
                Set(ref _isRightSliderEnabled, value);
                // Notifies IsCommonSliderEnabled, which reads this value whenever the master side
                // is not Left.
                OnPropertyChanged(nameof(IsCommonSliderEnabled));
            }
        }

        /// <summary>
        /// Gets whether the volume control waves feature is available.
        /// </summary>
        public bool IsVolumeControlWavesAvailable
        {
            get => _isVolumeControlWavesAvailable;
            // Only OnNavigatedTo sets this, from the feature availability service.
            private set => Set(ref _isVolumeControlWavesAvailable, value);
        }

        /// <summary>
        /// Gets the common slider maximum value. (left or right, depends on which of the HAs is the master)
        /// </summary>
        public int CommonSliderMaxValue
        {
            get
            {
                // Example: with left max 20 and right max 15, a Left master gives 20. A Right
                // master, or any other side value, gives 15.
                return HearingSystemProvider.MasterSide switch
                {
                    Side.Left => LeftMaxValue,
                    _ => RightMaxValue
                };
            }
        }

        /// <summary>
        /// Gets or sets the common slider value. (left or right, depends on which of the HAs is the master)
        /// </summary>
        public int CommonSliderValue
        {
            get
            {
                return HearingSystemProvider.MasterSide switch
                {
                    Side.Left => LeftSliderValue,
                    _ => RightSliderValue
                };
            }
            set
            {
                // Writes through the per-side setter, so both that side's property and
                // CommonSliderValue raise notifications.
                switch (HearingSystemProvider.MasterSide)
                {
                    case Side.Left:
                        LeftSliderValue = value;
                        break;
                    default:
                        RightSliderValue = value;
                        break;
                }
            }
        }

        /// <summary>
        /// Gets common slider enabled state.
        /// </summary>
        public bool IsCommonSliderEnabled
        {
            get
            {
                return HearingSystemProvider.MasterSide switch
                {
                    Side.Left => IsLeftSliderEnabled,
                    _ => IsRightSliderEnabled
                };
            }
        }

        public VolumeViewModel(IHearingSystemProvider hearingSystemProvider, ILogger<VolumeViewModel> logger,
            IProgramService programService,
            IVolumeViewModelHelper volumeViewModelHelper,
            IFeatureAvailabilityService featureAvailabilityService,
            IVolumeCommandsHandler volumeCommandsHandler, IVolumeEventsHandler volumeEventsHandler,
            IVolumeQueryHandler volumeQueryHandler) : base(
            hearingSystemProvider, programService, logger)
        {
            _volumeViewModelHelper = volumeViewModelHelper;
            _featureAvailabilityService = featureAvailabilityService;
            _volumeCommandsHandler = volumeCommandsHandler;
            _volumeQueryHandler = volumeQueryHandler;

            InitializeCommands();
            // Fills in defaults so the bindings have values and the sliders are enabled before the
            // first Refresh reads from the devices.
            SetDefaultSliderValues();

            // The events handler calls these delegates. A VolumeChanged for a side other than Left
            // or Right has no effect, because UpdateSliderUi ignores it.
            volumeEventsHandler.Refresh = Refresh;
            volumeEventsHandler.VolumeChanged = UpdateSliderUi;
        }

        /// <inheritdoc/>
        public override async Task OnNavigatedTo()
        {
            // Availability is read again on each navigation, before the refresh.
            IsVolumeControlWavesAvailable = await _featureAvailabilityService.IsVolumeControlWavesAvailable();
            await Refresh();
        }

        /// <inheritdoc/>
        public override async Task Refresh()
        {
            // The steps run one after another, and each awaits device queries per side before the
            // next step starts.
            await SetAdjustIndependentAsync();
            await SetSliderMaxValue();
            await SetSliderValuesAsync();
            await SetSliderAvailabilityAsync();
        }

        private void InitializeCommands()
        {
            LeftSliderValueChangedCommand = new AsyncCommand(LeftSliderValueChangedCommandExecute);
            RightSliderValueChangedCommand = new AsyncCommand(RightSliderValueChangedCommandExecute);
            CommonSliderValueChangedCommand = new AsyncCommand(CommonSliderValueChangedCommandExecute);
            // Unlike the others, this is a synchronous Component.Command.Command that takes an
            // object argument and ignores it.
            AdjustIndependentCommand = new Command.Command(AdjustIndependentCommandExecute);
            OpenDebugCommand = new AsyncCommand(OpenDebugCommandExecute);
        }

        private Task LeftSliderValueChangedCommandExecute()
        {
            // The command has no parameter; it sends the value the binding already wrote into
            // LeftSliderValue.
            return SetVolume(LeftSliderValue, ReceiverSide.Left);
        }

        private Task RightSliderValueChangedCommandExecute()
        {
            return SetVolume(RightSliderValue, ReceiverSide.Right);
        }

        private Task CommonSliderValueChangedCommandExecute()
        {
            // Sends the master side's value with ReceiverSide.Common.
            return SetVolume(CommonSliderValue, ReceiverSide.Common);
        }

        private async Task SetVolume(int volume, ReceiverSide receiverSide)
        {
            // The volume change is tracked only when the write reports success, so failed writes
            // are not tracked.
            if (await _volumeCommandsHandler.WriteVolumeAsync(volume, receiverSide))
            {
                await _volumeViewModelHelper.TrackVolumeChanged(volume, receiverSide).ConfigureAwait(false);
            }
        }

        private void AdjustIndependentCommandExecute(object? arg)
        {
            // The toggled value is saved under "adjustIndependentlyKey" and tracked as "True" or
            // "False", formatted with the invariant culture.
            AdjustIndependentlyEnabled = !AdjustIndependentlyEnabled;
            _volumeViewModelHelper.SetPreferences("adjustIndependentlyKey", AdjustIndependentlyEnabled);
            _volumeViewModelHelper.TrackingEventData("AppSetup", "VolumeDecoupleAction",
                AdjustIndependentlyEnabled.ToString(CultureInfo.InvariantCulture));
        }

        private async Task SetAdjustIndependentAsync()
        {
            var isUserAllowedToAdjustIndependently =
                await _featureAvailabilityService.IsUserAllowedToAdjustIndependently();
            
            var canAdjustIndependently = await _volumeQueryHandler.CanAdjustIndependentlyAsync();

            // Both the user permission and the device capability are required. Otherwise the
            // switch is hidden and forced off, while any saved preference is left as it is.
            if (isUserAllowedToAdjustIndependently && canAdjustIndependently)
            {
                AdjustIndependentlyIsVisible = true;
                await SetAdjustIndependentlyEnabled();
            }
            else
            {
                AdjustIndependentlyIsVisible = false;
                AdjustIndependentlyEnabled = false;
            }

            Logger.LogInformation(
                "Feature: {IsUserAllowedToAdjustIndependently} CanAdjust: {CanAdjustIndependently} IsVisible: {AdjustIndependentlyIsVisible} Enabled: {AdjustIndependentlyEnabled}",
                isUserAllowedToAdjustIndependently, canAdjustIndependently, AdjustIndependentlyIsVisible,
                AdjustIndependentlyEnabled);
        }

        private async Task SetAdjustIndependentlyEnabled()
        {
            // A saved preference takes priority. The device's decoupled state is queried only when
            // no preference is stored under the key.
            if (_volumeViewModelHelper.CheckPreferences("adjustIndependentlyKey"))
            {
                AdjustIndependentlyEnabled = _volumeViewModelHelper.GetPreferences("adjustIndependentlyKey", true);
            }
            else
            {
#pragma warning disable CS0612 // Type or member is obsolete
                var adjustIndependentlyDecoupled =
                    await _volumeQueryHandler.IsDecoupledAsync(HearingSystemProvider.MasterSide);
#pragma warning restore CS0612 // Type or member is obsolete

                AdjustIndependentlyEnabled = adjustIndependentlyDecoupled;
            }
        }

        private void SetDefaultSliderValues()
        {
            // Both sides start from the same default maximum and value until the devices are
            // queried.
            LeftMaxValue = _volumeQueryHandler.DefaultMaxVolumeValue;
            RightMaxValue = _volumeQueryHandler.DefaultMaxVolumeValue;
            LeftSliderValue = _volumeQueryHandler.DefaultVolumeValue;
            RightSliderValue = _volumeQueryHandler.DefaultVolumeValue;
            IsLeftSliderEnabled = true;
            IsRightSliderEnabled = true;
        }

        private async Task SetSliderMaxValue()
        {
            // A side whose maximum query fails keeps its previous or default maximum.
            foreach (var side in HearingSystemProvider.Sides)
            {
#pragma warning disable CS0612 // Type or member is obsolete
                var maximalHearingAidVolumeStep = await _volumeQueryHandler.GetMaximalPositionAsync(side);
#pragma warning restore CS0612 // Type or member is obsolete

                if (maximalHearingAidVolumeStep.IsSuccessful)
                {
                    UpdateSliderMaxUi(maximalHearingAidVolumeStep.Value, side);
                }
            }
        }

        private async Task SetSliderValuesAsync()
        {
            foreach (var side in HearingSystemProvider.Sides)
            {
#pragma warning disable CS0612 // Type or member is obsolete
                var volume = await _volumeQueryHandler.GetVolumeAsync(side);
#pragma warning restore CS0612 // Type or member is obsolete

                // A failed read leaves that side's slider value unchanged.
                if (volume.IsSuccessful)
                {
                    UpdateSliderUi(volume.Value, side);
                }
            }
        }

        private async Task SetSliderAvailabilityAsync()
        {
            foreach (var side in HearingSystemProvider.Sides)
            {
#pragma warning disable CS0612 // Type or member is obsolete
                // The availability result becomes that side's slider enabled state directly.
                UpdateSliderOpacity(await _volumeQueryHandler.IsAvailableAsync(side), side);
#pragma warning restore CS0612 // Type or member is obsolete
            }
        }

        private void UpdateSliderMaxUi(int sliderValue, Side side)
        {
            // Sides other than Left and Right are ignored, so a Both value changes nothing.
            switch (side)
            {
                case Side.Left:
                    LeftMaxValue = sliderValue;
                    break;
                case Side.Right:
                    RightMaxValue = sliderValue;
                    break;
            }
        }

        private void UpdateSliderUi(int value, Side side)
        {
            // Called both from Refresh and from the events handler's VolumeChanged delegate. It
            // sets the per-side value without sending a write to the device.
            switch (side)
            {
                case Side.Left:
                    LeftSliderValue = value;
                    break;
                case Side.Right:
                    RightSliderValue = value;
                    break;
            }
        }

        private void UpdateSliderOpacity(bool isAvailable, Side side)
        {
            // Sets the per-side enabled flags, which also notify IsCommonSliderEnabled. Other
            // sides are ignored.
            switch (side)
            {
                case Side.Left:
                    IsLeftSliderEnabled = isAvailable;
                    break;
                case Side.Right:
                    IsRightSliderEnabled = isAvailable;
                    break;
            }
        }

        private Task OpenDebugCommandExecute()
        {
            // Opening the debug page is passed entirely to the commands handler.
            return _volumeCommandsHandler.OpenDebugPage();
        }
    }
}
