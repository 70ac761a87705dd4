/*
 * Presents an on/off ambient mode built on other hearing-aid services. The mode is read from the
 * master side's IntelliZoom position, switched on by enabling IntelliZoom and switched off by
 * disabling Slnf. A cached _currentState is updated by reads, successful writes and incoming
 * notifications, and it is returned when a read fails or IntelliZoom reports Unknown. Handlers
 * subscribed in the constructor route Bluetooth IntelliZoom changes, baby boomer changes and user
 * changes of Slnf, IntelliZoom and program into NotifyStateChanged, which raises StateChanged.
 * Only WriteAsync raises ChangedByUser, and each user-change handler does nothing while the master
 * side is Bluetooth-connected.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Constants;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Enums;
using Component.RemoteControl.Exceptions;
using Component.RemoteControl.Helpers.EventArgs;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using IntelliZoom = RENBEVIA.Foundation.Shared.Abstractions.Models.IntelliZoom;

namespace Component.RemoteControl.Services
{

    internal class AmbientModeService : BaseService, IAmbientModeService
    {
        private readonly IFeatureTrackingService _featureTrackingService;
        private readonly IConfigurationService _configurationService;
        private readonly IBabyBoomerService _babyBoomerService;
        private readonly IIntelliZoomService _intelliZoomService;
        private readonly ISideLookNarrowFocusService _sideLookNarrowFocusService;
        private readonly IProgramService _programService;

        public event EventHandler<AmbientModeEventArgs> StateChanged;
        public event EventHandler<AmbientModeEventArgs> ChangedByUser;
        /// <summary>
        /// Starts as Off and serves as the fallback for GetAsync failures and for an Unknown
        /// IntelliZoom position.
        /// </summary>
        private AmbientMode _currentState = AmbientMode.Off;

        public AmbientModeService(
            IHearingSystemProvider hearingSystemProvider,
            IBabyBoomerService babyBoomerService,
            IIntelliZoomService intelliZoomService,
            ISideLookNarrowFocusService sideLookNarrowFocusService,
            ILogger<AmbientModeService> logger,
            IFeatureTrackingService featureTrackingService,
            IConfigurationService configurationService,
            IProgramService programService) : base(hearingSystemProvider, logger)
        {
            _babyBoomerService = babyBoomerService;
            _intelliZoomService = intelliZoomService;
            _sideLookNarrowFocusService = sideLookNarrowFocusService;
            _featureTrackingService = featureTrackingService;
            _configurationService = configurationService;
            _programService = programService;
            // Bluetooth IntelliZoom events are hooked here only if Bluetooth is already available;
            // otherwise OnBleHearingSystemChanged hooks them when a hearing system arrives.
            RegisterToEvents();
        }

        ~AmbientModeService()
        {
            // Detaches the provider, baby boomer, Slnf, IntelliZoom and program handlers attached
            // in RegisterToEvents.
            UnRegisterFromEvents();
        }

        public async Task<bool> IsFeatureSupportedAsync(CancellationToken cancellationToken)
        {
            // Checks run in order and stop at the first false: the configuration flag, then baby
            // boomer support, then IntelliZoom support on the master side. For example, flag true
            // and baby boomer supported but IntelliZoom throwing a caught exception still gives
            // false through IsIntelliZoomSupportedAsync.
            if (!await IsFeatureAvailableAsync() || !await _babyBoomerService.IsFeatureSupportedAsync(cancellationToken))
            {
                Logger.LogInformation("IsFeatureSupportedAsync() : Ambient mode is not available or Baby Boomer not supported");

                return false;
            }

            var isIntelliZoomSupported = await IsIntelliZoomSupportedAsync();

            Logger.LogInformation("IsFeatureSupportedAsync() : Ambient mode is supported : {IsSupported}", isIntelliZoomSupported);

            return isIntelliZoomSupported;
        }

        public async Task<AmbientMode> GetAsync(Side side, CancellationToken cancellationToken)
        {
            try
            {
                // The state is read from the master side, and a successful read also refreshes the
                // cache.
                var state = await GetStateUsingIntelliZoom();

                Logger.LogInformation("GetAsync, AmbientMode is {AmbientMode}", state);

                _currentState = state;

                return state;
            }
            catch (HearingSystemNotAvailableException ex)
            {
                Logger.LogError(ex, "GetAsync | No Hearing system is available");
            }
            catch (AppBaseException ex)
            {
                Logger.LogError(ex, "AppBaseException: GetAsync");
            }
            // Reached only after one of the two caught exception types; any other exception
            // propagates to the caller.
            return _currentState;
        }

        public async Task<bool> WriteAsync(AmbientMode ambientMode, CancellationToken cancellationToken)
        {
            // The cache and ChangedByUser change only when the device write reports success; a
            // false result leaves _currentState as it was and raises nothing.
            var success = await SetAmbientMode(ambientMode);

            Logger.LogInformation("WriteAsync() : Changing Ambient mode to : {AmbientMode} was {AppliedSuccessfully}", ambientMode, success);

            if (success)
            {
                _currentState = ambientMode;

                ChangedByUser?.Invoke(this, new AmbientModeEventArgs(ambientMode));

                // Usage is tracked only for successful writes, with the mode's enum name as the
                // value.
                TrackAmbientModeState(ambientMode);
            }
            return success;
        }

        private async Task<bool> SetAmbientMode(AmbientMode ambientMode)
        {
            // On enables IntelliZoom, and every other AmbientMode value disables Slnf instead of
            // writing IntelliZoom. Both writes use CancellationToken.None, so WriteAsync's token
            // does not reach them.
            return ambientMode == AmbientMode.On
                ? await _intelliZoomService.WriteAsync(IntelliZoom.Enabled, CancellationToken.None)
                : await _sideLookNarrowFocusService.WriteAsync(Slnf.Disabled, CancellationToken.None);
        }

        private Task<bool> IsFeatureAvailableAsync()
        {
            return _configurationService.GetConfiguration<bool>(RcConfigurationKeys.IsAmbientModeFeatureAvailable);
        }

        private void OnBleHearingSystemChanged(object sender, BleHearingSystemChangedEventArgs args)
        {
            Logger.LogInformation("OnBleHearingSystemChanged() : Hearing system changed to {NewHearingSystem}", args.NewHearingSystem?.ToString());

            // A null new system means the connection went away, so only the old system's
            // IntelliZoom handler is removed.
            if (args.NewHearingSystem == null)
            {
                UnRegisterBluetoothEvents(args.OldHearingSystem);
                return;
            }

            // The old system is detached first so that its IntelliZoom changes stop reaching
            // OnIntelliZoomChanged before the handler is attached through the base class's
            // BleHearingSystem.
            if (args.OldHearingSystem != null)
            {
                UnRegisterBluetoothEvents(args.OldHearingSystem);
            }

            RegisterBluetoothEvents();
        }

        private void OnProgramChangedByUser(object sender, ProgramInfoChangedArgs e)
        {
            // While the master side is Bluetooth-connected, a user program change is ignored;
            // otherwise it forces the mode to Off.
            if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
                return;
            Logger.LogInformation("OnProgramChangedByUser, Program: {ProgramId} ", e.ProgramId);
            NotifyStateChanged(AmbientMode.Off);
        }

        private async Task<AmbientMode> GetStateUsingIntelliZoom()
        {
            // If support is false or the support check failed, Off is returned without reading
            // IntelliZoom from the device.
            if (!await IsIntelliZoomSupportedAsync())
            {
                return AmbientMode.Off;
            }
            var intelliZoom = await _intelliZoomService.GetAsync(HearingSystemProvider.MasterSide, CancellationToken.None);
            return GetStateUsingIntelliZoom(intelliZoom);
        }

        private AmbientMode GetStateUsingIntelliZoom(IntelliZoom intelliZoom)
        {
            // Unknown keeps the cached state, Enabled gives On, and any other position gives Off.
            // For example, a cached On with an Unknown position returns On.
            return intelliZoom switch
            {
                IntelliZoom.Unknown => _currentState,
                IntelliZoom.Enabled => AmbientMode.On,
                _ => AmbientMode.Off,
            };
        }

        #region BabyBoomer
        private void OnBabyBoomerValueChanged(object sender, BabyBoomerStateChangedArgs args)
        {
            Logger.LogInformation("OnBabyBoomerValueChanged to {Value}", args.Value);

            UpdateAmbientMode(args.Value);
        }

        private void OnBabyBoomerValueChangedByUser(object sender, BabyBoomerStateChangedArgs args)
        {
            if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
                return;
            Logger.LogInformation("OnBabyBoomerValueChangedByUser to {Value}", args.Value);

            UpdateAmbientMode(args.Value);
        }

        private void UpdateAmbientMode(BabyBoomer babyBoomer)
        {
            // Only the two boomer-processing values switch ambient mode off; any other baby boomer
            // value leaves the state unchanged and raises no event.
            if (babyBoomer == BabyBoomer.BoomerProcessing || babyBoomer == BabyBoomer.BoomerProcessingBinaural)
            {
                NotifyStateChanged(AmbientMode.Off);
            }
        }

        #endregion

        private void NotifyStateChanged(AmbientMode ambientMode)
        {
            // The cache is set before StateChanged is raised, and the event fires even if the
            // value equals the previous state.
            _currentState = ambientMode;
            StateChanged?.Invoke(this, new AmbientModeEventArgs(ambientMode));
        }

        private void TrackAmbientModeState(AmbientMode ambientMode)
        {
            var @event = new DataTrackingEvent("BabyBoomer");
            @event.Add("SoundAmbient", ambientMode.ToString());
            _featureTrackingService.TrackEvent(DataTrackingContext.GeneralUsage, @event);
        }

        #region IntelliZoom

        private void OnIntelliZoomChanged(object sender, IntelliZoomChangedArgs args)
        {
            var mappedIntelliZoom = args.Position;
            // A NotSupported position arriving over Bluetooth is treated as Enabled and so yields
            // On, whereas the same value passed straight to GetStateUsingIntelliZoom would give
            // Off.
            if (args.Position == IntelliZoom.NotSupported)
            {
                mappedIntelliZoom = IntelliZoom.Enabled;
            }
            Logger.LogInformation("OnIntelliZoomChanged, Side: {Side} | Position: {Position} ", args.Side, mappedIntelliZoom);
            // Changes from the non-master side are logged with the remapped position but then
            // ignored.
            if (args.Side != HearingSystemProvider.MasterSide)
            {
                return;
            }

            var ambientMode = GetStateUsingIntelliZoom(mappedIntelliZoom);
            NotifyStateChanged(ambientMode);
        }

        #endregion

        #region BluetoothEvents
        private void RegisterBluetoothEvents()
        {
            SafeRegisterBluetoothEvents(() =>
            {
                BleHearingSystem.IntelliZoom().Changed += OnIntelliZoomChanged;
            });
        }

        private void UnRegisterBluetoothEvents(IHearingSystem bleHearingSystem)
        {
            SafeUnregisterBluetoothEvents(() =>
            {
                // Works on the system passed in, which OnBleHearingSystemChanged supplies as the
                // old hearing system.
                bleHearingSystem.IntelliZoom().Changed -= OnIntelliZoomChanged;
            });
        }



        #endregion

        #region Events

        private void RegisterToEvents()
        {
            // Hooks IntelliZoom events at startup when Bluetooth is already available, since no
            // BleHearingSystemChanged event may follow in that case.
            if (HearingSystemProvider.BluetoothAvailable)
            {
                RegisterBluetoothEvents();
            }
            //Bluetooth Events
            HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
            //Baby Boomer Events
            _babyBoomerService.StateChanged += OnBabyBoomerValueChanged;
            _babyBoomerService.ChangedByUser += OnBabyBoomerValueChangedByUser;

            // SLNF Events
            _sideLookNarrowFocusService.ChangedByUser += OnSlnfChangedByUser;

            // IntelliZoom Events
            _intelliZoomService.ChangedByUser += OnIntellizoomChangedByUser;

            // Program Events
            _programService.ProgramChangedByUser += OnProgramChangedByUser;
        }

        private void UnRegisterFromEvents()
        {
            HearingSystemProvider.BleHearingSystemChanged -= OnBleHearingSystemChanged;
            //Baby Boomer Events
            _babyBoomerService.StateChanged -= OnBabyBoomerValueChanged;
            _babyBoomerService.ChangedByUser -= OnBabyBoomerValueChangedByUser;

            // SLNF Events
            _sideLookNarrowFocusService.ChangedByUser -= OnSlnfChangedByUser;

            // IntelliZoom Events
            _intelliZoomService.ChangedByUser -= OnIntellizoomChangedByUser;

            // Program Events
            _programService.ProgramChangedByUser -= OnProgramChangedByUser;
        }

        #endregion Events

        #region User Changed

        private void OnSlnfChangedByUser(object sender, SlnfChangedArgs args)
        {
            // Any user Slnf change forces Off when the master side is not Bluetooth-connected,
            // whatever the new Slnf value is.
            if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
            {
                return;
            }
            Logger.LogInformation("OnSlnfChangedByUser, slnf: {Value}", args.Value);
            NotifyStateChanged(AmbientMode.Off);
        }

        private void OnIntellizoomChangedByUser(object sender, IntelliZoomChangedArgs args)
        {
            if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
            {
                return;
            }
            Logger.LogInformation("OnIntellizoomChangedByUser, intelliZoom: {Position} ", args.Position);

            // Unlike OnIntelliZoomChanged, NotSupported is not remapped here, so it yields Off,
            // while Unknown keeps the cached state.
            var ambientModeValue = GetStateUsingIntelliZoom(args.Position);
            NotifyStateChanged(ambientModeValue);
        }
        #endregion

        private async Task<bool> IsIntelliZoomSupportedAsync()
        {
            try
            {
                // Both caught exception types are logged and turned into false, so callers of the
                // support checks see "unsupported" instead of an exception.
                return await _intelliZoomService.IsSupportedAsync(HearingSystemProvider.MasterSide, CancellationToken.None);
            }
            catch (HearingSystemNotAvailableException ex)
            {
                Logger.LogError(ex, "IsFeatureSupportedAsync | No Hearing system is available");
            }
            catch (AppBaseException ex)
            {
                Logger.LogError(ex, "IsIntelliZoomSupportedAsync()");
            }
            return false;
        }
    }
}
