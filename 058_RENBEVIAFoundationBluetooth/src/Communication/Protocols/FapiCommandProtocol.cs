/*
 * Presents one facade over many hearing-instrument commands. Each public method passes its
 * arguments to one injected feature interface and awaits the returned task through
 * PerformRequestSafe, which logs a FapiAccessException and rethrows it as OperationFailedException
 * with the same message. Device-name read and write and RF-chip disable first query
 * _wireless.GetVersionAsync and go to _wirelessBt when the major version is 10 or higher.
 * WriteMaskModeStateAsync sends a Pause request to _channelGain when the baby-boomer version is
 * below 3. The only state is the handler references, set once in the constructor.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using FapiAccessLayer.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;


namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols
{
    internal class FapiCommandProtocol : IFapiCommandProtocol
    {
        /// <summary>
        /// Each handler field is assigned only in the constructor and never changed, so one
        /// instance can serve all calls. Each public method uses one of them, or picks between two
        /// by firmware version.
        /// </summary>
        private readonly IAuxMode _auxMode;
        /// <summary>
        /// Besides the baby-boomer commands, this handler supplies the version that
        /// WriteMaskModeStateAsync checks before it picks a target.
        /// </summary>
        private readonly IBabyBoomer _babyBoomer;
        /// <summary>
        /// Only WriteMaskModeStateAsync uses this handler, as the Pause target when the baby-boomer
        /// major version is below 3.
        /// </summary>
        private readonly IChannelGain _channelGain;
        private readonly IDeviceIdentification _deviceIdentification;
        private readonly IFourBandEqualizer _fourBandEqualizer;
        /// <summary>
        /// Enter, Exit, KeepAlive, PlaySequence and SetFrequency all go through this one handler.
        /// </summary>
        private readonly IHearingLossAssessment _hearingLossAssessment;
        /// <summary>
        /// All six EasyFit get/set methods below route to this handler with arguments in the same
        /// order they arrive.
        /// </summary>
        private readonly IEasyFit _easyFit;
        private readonly IIndicators _indicators;
        private readonly IMotionSensor _motionSensor;
        private readonly IPowerManagement _powerManagement;
        private readonly IProgramHandling _programHandling;
        private readonly IRcuConfiguration _rcuConfiguration;
        private readonly ISignalRouting _signalRouting;
        private readonly ITemporaryHiSettings _temporaryHiSettings;
        private readonly IUserConfigurableFeatures _userConfigurableFeatures;
        private readonly IUserControl _userControl;
        private readonly IVersionInfo _versionInfo;
        /// <summary>
        /// Serves its own commands and also answers GetVersionAsync, whose major version decides
        /// whether name and RF-chip calls use this handler or _wirelessBt.
        /// </summary>
        private readonly IWireless _wireless;
        /// <summary>
        /// Chosen for device-name and RF-chip calls when the wireless major version is 10 or more.
        /// ReadDeviceShortNameAsync uses it with no version check.
        /// </summary>
        private readonly IWirelessBt _wirelessBt;
        private readonly ITvStreamer _tvStreamer;
        private readonly INoiseReduction _noiseReduction;

        /// <summary>
        /// Parameters arrive in a different order from the field declarations, so match them by
        /// name when adding one. Nothing is checked for null. A null handler only shows up when a
        /// method calls it, as a NullReferenceException thrown before PerformRequestSafe can
        /// translate anything.
        /// </summary>
        public FapiCommandProtocol(
            IRcuConfiguration rcuConfiguration,
            IUserConfigurableFeatures userConfigurableFeatures,
            IUserControl userControl,
            IBabyBoomer babyBoomer,
            ISignalRouting signalRouting,
            IAuxMode auxMode,
            IIndicators indicators,
            IFourBandEqualizer fourBandEqualizer,
            IPowerManagement powerManagement,
            IProgramHandling programHandling,
            IWireless wireless,
            IDeviceIdentification deviceIdentification,
            IChannelGain channelGain,
            IVersionInfo versionInfo,
            IMotionSensor motionSensor,
            ITemporaryHiSettings temporaryHiSettings,
            IWirelessBt wirelessBt,
            IHearingLossAssessment hearingLossAssessment,
            IEasyFit easyFit,
            ITvStreamer tvStreamer,
            INoiseReduction noiseReduction)
        {
            _rcuConfiguration = rcuConfiguration;
            _userConfigurableFeatures = userConfigurableFeatures;
            _userControl = userControl;
            _babyBoomer = babyBoomer;
            _signalRouting = signalRouting;
            _auxMode = auxMode;
            _indicators = indicators;
            _fourBandEqualizer = fourBandEqualizer;
            _powerManagement = powerManagement;
            _programHandling = programHandling;
            _wireless = wireless;
            _deviceIdentification = deviceIdentification;
            _channelGain = channelGain;
            _versionInfo = versionInfo;
            _motionSensor = motionSensor;
            _temporaryHiSettings = temporaryHiSettings;
            _wirelessBt = wirelessBt;
            _hearingLossAssessment = hearingLossAssessment;
            _easyFit = easyFit;
            _tvStreamer = tvStreamer;
            _noiseReduction = noiseReduction;
        }

        /// <summary>
        /// Only the handler's answer is returned; a FapiAccessException from the program-handling
        /// call reaches the caller as OperationFailedException.
        /// </summary>
        public Task<bool> AreCustomProgramNamesSupported(Side side,
            IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(
                _programHandling.AreCustomProgramNamesSupported(side, hearingSystem, cancellationToken));
        }

        /// <summary>
        /// Unlike ReadDeviceNameAsync and WriteDeviceNameAsync, this capability check always asks
        /// _wireless and never consults the version or _wirelessBt.
        /// </summary>
        public Task<bool> CanWriteDeviceNameAsync(Side side,
            IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_wireless.CanWriteDeviceNameAsync(side, hearingSystem, cancellationToken));
        }

        /// <summary>
        /// Chooses the RF-chip handler by wireless firmware version. Example: a reported version of
        /// 10.2 routes to _wirelessBt and 9.7 routes to _wireless. Only the chosen handler's call
        /// is wrapped.
        /// </summary>
        public async Task<bool> DisableRfChipAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // The version query is outside PerformRequestSafe, so an exception from it reaches the
            // caller unchanged rather than as OperationFailedException.
            var version = await _wireless.GetVersionAsync(hearingSystem, side, cancellationToken);
            // The same threshold of 10 appears in ReadDeviceNameAsync and WriteDeviceNameAsync;
            // changing it in one place alone would send related commands to different handlers.
            if (version.Major >= 10)
            {
                return await PerformRequestSafe(_wirelessBt.DisableRfChipAsync(hearingSystem, side, cancellationToken));
            }
            return await PerformRequestSafe(_wireless.DisableRfChipAsync(hearingSystem, side, cancellationToken));
        }

        /// <summary>
        /// Forwards to the user-configurable-features handler, switching to the handler's
        /// (hearingSystem, side) order; the bool is that handler's result.
        /// </summary>
        public Task<bool> EnableStandbyAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_userConfigurableFeatures.EnableStandbyAsync(hearingSystem, side, cancellationToken));
        }

        /// <summary>
        /// The public signature takes side first, but the handler receives hearingSystem before
        /// side; Exit and KeepAlive swap the same way.
        /// </summary>
        public Task<bool> Enter(Side side,
            IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(
                _hearingLossAssessment.EnterAsync(hearingSystem, side, cancellationToken));
        }

        public Task<bool> Exit(Side side,
            IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(
                _hearingLossAssessment.ExitAsync(hearingSystem, side, cancellationToken));
        }

        /// <summary>
        /// The CallControlSupport value comes straight from the user-control handler; nothing here
        /// maps or defaults it.
        /// </summary>
        public Task<CallControlSupport> GetCallControlAccessModeAsync(IHearingSystemInternal hearingSystem,
            Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_userControl.GetCallControlAccessModeAsync(hearingSystem, side, cancellationToken));
        }

        /// <summary>
        /// Reads the call-indicator state; SetCallIndicatorStateAsync writes it through the same
        /// indicators handler with the state value first.
        /// </summary>
        public Task<State> GetCallIndicatorStateAsync(IHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_indicators.GetCallIndicatorStateAsync(hearingSystem, side, cancellationToken));
        }

        /// <summary>
        /// Pairs with SetConfigurableUserControlEnableAsync, which keeps the state argument after
        /// side when forwarding.
        /// </summary>
        public Task<State> GetConfigurableUserControlEnableAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_userControl.GetConfigurableUserControlEnableAsync(hearingSystem, side,
                cancellationToken));
        }

        /// <summary>
        /// The instrument type is returned as the raw ulong the identification handler yields, with
        /// no decoding here.
        /// </summary>
        public Task<ulong> GetHiTypeAsync(Side side, IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_deviceIdentification.GetHiTypeAsync(side, hearingSystem, cancellationToken));
        }

        /// <summary>
        /// The result is a double, the same type PlayIndicatorAsync takes as its id.
        /// </summary>
        public Task<double> GetSoundIdAsync(IndicatorSound indicatorSound, Side side,
            IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_indicators.GetSoundIdAsync(indicatorSound, side, hearingSystem,
                cancellationToken));
        }

        /// <summary>
        /// Read side of the tapping-control setting; SetTappingControlStateAsync writes it but
        /// reorders its arguments.
        /// </summary>
        public Task<State> GetTappingControlStateAsync(IHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_userControl.GetTappingControlStateAsync(hearingSystem, side, cancellationToken));
        }

        /// <summary>
        /// Takes programId first and passes (programId, hearingSystem, side);
        /// IsMaskModeSupportedAsync on the same handler puts programId after side.
        /// </summary>
        public Task<bool> IsBabyBoomerSupportedAsync(ProgramId programId, IHearingSystemInternal hearingSystem,
            Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_babyBoomer.IsBabyBoomerSupportedAsync(programId, hearingSystem, side,
                cancellationToken));
        }

        /// <summary>
        /// The program id is forwarded last here, matching this handler method's own order rather
        /// than IsBabyBoomerSupportedAsync.
        /// </summary>
        public Task<bool> IsMaskModeSupportedAsync(IHearingSystemInternal hearingSystem, Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_babyBoomer.IsMaskModeSupportedAsync(hearingSystem, side, programId,
                cancellationToken));
        }

        /// <summary>
        /// Side comes before hearingSystem on both the public method and the handler call.
        /// </summary>
        public Task<bool> IsMotionSensorAvailableAsync(Side side, IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_motionSensor.IsMotionSensorAvailableAsync(side, hearingSystem, cancellationToken));
        }

        /// <summary>
        /// Support is checked per program; WriteTemporaryHearingInstrumentSettingsAsync writes
        /// through the same handler.
        /// </summary>
        public Task<bool> IsTemporaryHearingInstrumentSettingsSupportedAsync(ProgramId programId,
            IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_temporaryHiSettings.IsSupportedAsync(programId, hearingSystem, side,
                cancellationToken));
        }

        /// <summary>
        /// Forwards to KeepAliveAsync with hearingSystem and side swapped, like Enter and Exit.
        /// </summary>
        public Task<bool> KeepAlive(Side side, IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(
                _hearingLossAssessment.KeepAliveAsync(hearingSystem, side, cancellationToken));
        }

        // EasyFit

        public Task<EasyFitCluster> GetClusterAsync(Side side,
            IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_easyFit.GetClusterAsync(side, hearingSystem, cancellationToken));
        }

        /// <summary>
        /// The cluster object is passed through as given; any range rules belong to the handler.
        /// </summary>
        public Task<bool> SetClusterAsync(EasyFitCluster easyFitCluster, Side side,
            IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_easyFit.SetClusterAsync(easyFitCluster, side, hearingSystem,
                cancellationToken));
        }

        /// <summary>
        /// Resets EasyFit values through the handler; which values are affected is decided by the
        /// handler.
        /// </summary>
        public Task<bool> SetDefaultAsync(Side side, IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_easyFit.SetDefaultAsync(side, hearingSystem, cancellationToken));
        }

        /// <summary>
        /// Gain read; SetGainAsync below writes an EasyFitGain through the same handler.
        /// </summary>
        public Task<EasyFitGain> GetGainAsync(Side side, IHearingSystemInternal hearingSystem,
                    CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_easyFit.GetGainAsync(side, hearingSystem, cancellationToken));
        }

        public Task<bool> SetGainAsync(EasyFitGain easyFitGain, Side side, IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_easyFit.SetGainAsync(easyFitGain, side, hearingSystem, cancellationToken));
        }

        /// <summary>
        /// Coupling read; SetCouplingAsync writes the matching EasyFitCoupling value.
        /// </summary>
        public Task<EasyFitCoupling> GetCouplingAsync(Side side, IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_easyFit.GetCouplingAsync(side, hearingSystem, cancellationToken));
        }

        public Task<bool> SetCouplingAsync(EasyFitCoupling easyFitCoupling, Side side,
            IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_easyFit.SetCouplingAsync(easyFitCoupling, side, hearingSystem,
                cancellationToken));
        }

        //TV Streamer
        public Task<Version> GetTvStreamerFirmwareVersionAsync(IHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_tvStreamer.GetFirmwareVersionAsync(side, hearingSystem,
                                                cancellationToken));
        }

        /// <summary>
        /// The id is forwarded unchanged; GetSoundIdAsync is one source of a double of this type.
        /// </summary>
        public Task<bool> PlayIndicatorAsync(double id,
            Side side, IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_indicators.PlayIndicatorAsync(id, side, hearingSystem, cancellationToken));
        }

        /// <summary>
        /// The sequence object goes first, then hearingSystem before side, to the assessment
        /// handler.
        /// </summary>
        public Task<bool> PlaySequence(HlaaSequence hlaaSequence, Side side, IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_hearingLossAssessment.PlaySequenceAsync(hlaaSequence, hearingSystem, side,
                cancellationToken));
        }

        /// <summary>
        /// Program-scoped name read; support can be checked first with
        /// AreCustomProgramNamesSupported.
        /// </summary>
        public Task<string> ReadCustomProgramNameAsync(ProgramId programId, Side side,
            IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_programHandling.ReadCustomProgramNameAsync(programId, side, hearingSystem,
                cancellationToken));
        }

        /// <summary>
        /// Routes by wireless firmware version with the same threshold as DisableRfChipAsync.
        /// Example: major 11 reads from _wirelessBt, major 8 from _wireless. The version query
        /// itself is not wrapped.
        /// </summary>
        public async Task<string> ReadDeviceNameAsync(Side side, IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            var version = await _wireless.GetVersionAsync(hearingSystem, side, cancellationToken);
            if (version.Major >= 10)
            {
                return await PerformRequestSafe(_wirelessBt.ReadDeviceNameAsync(side, hearingSystem, cancellationToken));
            }
            return await PerformRequestSafe(_wireless.ReadDeviceNameAsync(side, hearingSystem, cancellationToken));
        }

        /// <summary>
        /// Always reads from _wirelessBt, with no version check. The await adds no extra handling
        /// beyond what PerformRequestSafe already does.
        /// </summary>
        public async Task<string> ReadDeviceShortNameAsync(Side side, IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return await PerformRequestSafe(_wirelessBt.ReadDeviceShortNameAsync(side, hearingSystem, cancellationToken));
        }

        /// <summary>
        /// The public name says RuleSet but the handler method is GetRulesetVersionAsync; the
        /// Version is returned as received.
        /// </summary>
        public Task<Version> ReadRuleSetVersionAsync(
            IHearingSystemInternal hearingSystem,
            Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_versionInfo.GetRulesetVersionAsync(hearingSystem, side, cancellationToken));
        }

        /// <summary>
        /// State goes first, then hearingSystem and side, matching the handler order.
        /// </summary>
        public Task<bool> SetCallIndicatorStateAsync(State state, IHearingSystemInternal hearingSystem,
            Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_indicators.SetCallIndicatorStateAsync(state, hearingSystem, side,
                cancellationToken));
        }

        /// <summary>
        /// The public method takes state after side; it is forwarded in that same position.
        /// </summary>
        public Task<bool> SetConfigurableUserControlEnableAsync(IHearingSystemInternal hearingSystem, Side side,
            State state, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_userControl.SetConfigurableUserControlEnableAsync(hearingSystem, side, state,
                cancellationToken));
        }

        public Task<bool> SetFrequency(HlaaFrequency hlaaFrequency, Side side,
            IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_hearingLossAssessment.SetFrequencyAsync(hlaaFrequency, hearingSystem, side,
                cancellationToken));
        }

        /// <summary>
        /// The handler expects state first, so state moves ahead of hearingSystem and side here.
        /// </summary>
        public Task<bool> SetTappingControlStateAsync(IHearingSystemInternal hearingSystem, Side side,
            State state, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_userControl.SetTappingControlStateAsync(state, hearingSystem, side,
                cancellationToken));
        }

        /// <summary>
        /// Both phone-clip and TV-box start/stop go through the aux-mode handler, with the State
        /// deciding start or stop.
        /// </summary>
        public Task<bool> StartStopPhoneClipAsync(State state, IHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_auxMode.StartStopPhoneClipAsync(state, hearingSystem, side, cancellationToken));
        }

        public Task<bool> StartStopTvBoxAsync(State state, IHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_auxMode.StartStopTvBoxAsync(state, hearingSystem, side, cancellationToken));
        }

        /// <summary>
        /// The acoustic address is handed to the remote-control configuration handler unchanged.
        /// </summary>
        public Task<bool> WriteArcAddressAsync(AcousticAddress acousticAddress, IHearingSystemInternal hearingSystem,
            Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_rcuConfiguration.WriteArcAddressAsync(acousticAddress, hearingSystem, side,
                cancellationToken));
        }

        public Task<bool> WriteBabyBoomerStateAsync(BabyBoomer babyBoomer, IHearingSystemInternal hearingSystem,
            Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_babyBoomer.WriteBabyBoomerStateAsync(babyBoomer, hearingSystem, side,
                cancellationToken));
        }

        /// <summary>
        /// The extended CROS volume object is forwarded as is; no clamping happens in this class.
        /// </summary>
        public Task<bool> WriteCrosVolumeAsync(IExtendedCrosVolume internalCrosVolume,
            IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_userConfigurableFeatures.WriteCrosVolumeAsync(internalCrosVolume,
                hearingSystem, side, cancellationToken));
        }

        /// <summary>
        /// The name string is passed through with no null or length check here; any limit is
        /// applied by the program-handling handler.
        /// </summary>
        public Task<bool> WriteCustomProgramNameAsync(string programName, ProgramId programId, Side side,
            IHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_programHandling.WriteCustomProgramNameAsync(programName, programId, side,
                hearingSystem, cancellationToken));
        }

        /// <summary>
        /// Uses the same version routing as ReadDeviceNameAsync, so a name written through one
        /// handler is read back through the same one. The deviceName is not checked here.
        /// </summary>
        public async Task<bool> WriteDeviceNameAsync(string deviceName, Side side,
                    IHearingSystemInternal hearingSystem,
                    CancellationToken cancellationToken)
        {
            var version = await _wireless.GetVersionAsync(hearingSystem, side, cancellationToken);
            if (version.Major >= 10)
            {
                return await PerformRequestSafe(_wirelessBt.WriteDeviceNameAsync(deviceName, side, hearingSystem, cancellationToken));
            }
            return await PerformRequestSafe(_wireless.WriteDeviceNameAsync(deviceName, side, hearingSystem, cancellationToken));
        }

        /// <summary>
        /// Equalizer bands are forwarded unchanged to the four-band equalizer handler.
        /// </summary>
        public Task<bool> WriteFourBandEqualizerAsync(EqualizerBands equalizerBands,
            IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_fourBandEqualizer.WriteFourBandEqualizerAsync(equalizerBands,
                hearingSystem, side, cancellationToken));
        }

        public Task<bool> WriteIntelliZoomAsync(IntelliZoom intelliZoom,
            IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_userConfigurableFeatures.WriteIntelliZoomAsync(intelliZoom,
                hearingSystem, side, cancellationToken));
        }

        /// <summary>
        /// Write side of the beep interval; GetBatteryIntervalAsync reads a BeepInterval back
        /// through the same indicators handler.
        /// </summary>
        public Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval beepInterval,
            IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_indicators.WriteLowBatteryBeepIntervalAsync(beepInterval, hearingSystem,
                side, cancellationToken));
        }

        /// <summary>
        /// Picks a target by mask mode and version. Example: Pause with baby-boomer version 2.5
        /// goes to _channelGain; Pause with 3.0 goes to _babyBoomer; any other mode goes to
        /// _babyBoomer without asking for a version.
        /// </summary>
        public async Task<bool> WriteMaskModeStateAsync(MaskMode maskMode, IHearingSystemInternal hearingSystem,
            Side side, CancellationToken cancellationToken)
        {
            // Because && short-circuits, the version is fetched only for Pause. That fetch is
            // outside PerformRequestSafe, so its exceptions pass through unchanged.
            if (maskMode == MaskMode.Pause && (await
                    _babyBoomer.GetVersionAsync(hearingSystem, side, cancellationToken)).Major < 3)
            {
                // The channel-gain call receives no mask-mode value; choosing this branch is what
                // encodes Pause.
                return await PerformRequestSafe(
                    _channelGain.WriteChannelGainMaskModeAsync(hearingSystem, side, cancellationToken));
            }

            return await PerformRequestSafe(_babyBoomer.WriteMaskModeStateAsync(maskMode, hearingSystem,
                side, cancellationToken));
        }

        /// <summary>
        /// The microphone state is forwarded to the signal-routing handler, which also receives
        /// WriteReceiverMuteStateAsync.
        /// </summary>
        public Task<bool> WriteMicrophoneStateAsync(MicrophoneState muteState,
            IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_signalRouting.WriteMicrophoneStateAsync(muteState, hearingSystem,
                side, cancellationToken));
        }

        /// <summary>
        /// WriteNeleStateAsync and GetNeleStateAsync both use the aux-mode handler.
        /// </summary>
        public Task<bool> WriteNeleStateAsync(NeleState neleState,
            IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_auxMode.WriteNeleStateAsync(neleState, hearingSystem, side,
                cancellationToken));
        }

        /// <summary>
        /// The handler takes side before hearingSystem, so the two are swapped here.
        /// </summary>
        public Task<NeleState> GetNeleStateAsync(IHearingSystemInternal hearingSystem, Side side,
                    CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_auxMode.GetNeleStateAsync(side, hearingSystem, cancellationToken));
        }

        /// <summary>
        /// Write side of the power-on delay; GetPowerOnDelayAsync reads it through the same
        /// user-control handler.
        /// </summary>
        public Task<bool> WritePowerOnDelayAsync(Delay delay, IHearingSystemInternal hearingSystem,
            Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_userControl.WritePowerOnDelayAsync(delay, hearingSystem, side,
                cancellationToken));
        }

        /// <summary>
        /// Program selection goes through the user-configurable-features handler, not the
        /// program-handling one.
        /// </summary>
        public Task<bool> WriteProgramAsync(ProgramId id,
            IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_userConfigurableFeatures.WriteProgramAsync(id, hearingSystem,
                side, cancellationToken));
        }

        /// <summary>
        /// A plain bool chooses mute; it goes to the signal-routing handler before hearingSystem
        /// and side.
        /// </summary>
        public Task<bool> WriteReceiverMuteStateAsync(bool muteReceiver,
            IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_signalRouting.WriteReceiverMuteStateAsync(muteReceiver, hearingSystem,
                side, cancellationToken));
        }

        public Task<bool> WriteSlnfInfoAsync(Slnf slnf, IHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_userConfigurableFeatures.WriteSlnfInfoAsync(slnf, hearingSystem, side,
                cancellationToken));
        }

        /// <summary>
        /// The extended sound-balance object is forwarded unchanged.
        /// </summary>
        public Task<bool> WriteSoundBalanceAsync(IExtendedSoundBalance soundBalance,
            IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_userConfigurableFeatures.WriteSoundBalanceAsync(soundBalance,
                hearingSystem, side, cancellationToken));
        }

        public Task<bool> WriteSystemLoudnessAsync(SystemSoundLoudness loudness,
            IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_indicators.WriteSystemLoudnessAsync(loudness, hearingSystem,
                side, cancellationToken));
        }

        /// <summary>
        /// Pairs with IsTemporaryHearingInstrumentSettingsSupportedAsync; the setting object is
        /// forwarded to WriteAsync as is.
        /// </summary>
        public Task<bool> WriteTemporaryHearingInstrumentSettingsAsync(
            TemporaryHearingInstrumentSetting temporaryHearingInstrumentSetting,
            IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_temporaryHiSettings.WriteAsync(temporaryHearingInstrumentSetting,
                hearingSystem, side, cancellationToken));
        }

        /// <summary>
        /// Tinnitus volume is forwarded to the same handler as volume and CROS volume writes.
        /// </summary>
        public Task<bool> WriteTinnitusVolumeAsync(IExtendedTinnitusVolume tinnitusVolume,
            IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_userConfigurableFeatures.WriteTinnitusVolumeAsync(tinnitusVolume,
                hearingSystem, side, cancellationToken));
        }

        public Task<bool> WriteVolumeAsync(IExtendedVolume volume, IHearingSystemInternal hearingSystem,
            Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_userConfigurableFeatures.WriteVolumeAsync(volume, hearingSystem,
                side, cancellationToken));
        }

        /// <summary>
        /// Despite no Async suffix this returns a task; the strength is read per program through
        /// the noise-reduction handler.
        /// </summary>
        public Task<SpeechNoiseManagementBroadbandStrength> GetSpeechNoiseManagementBroadbandStrength(ProgramId programId, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_noiseReduction.GetSpeechNoiseManagementBroadbandStrength(programId, side, hearingSystem, cancellationToken));
        }

        /// <summary>
        /// Writes the per-program strength; programId and strength keep their order when forwarded.
        /// </summary>
        public Task<bool> SetSpeechNoiseManagementBroadbandStrength(ProgramId programId, SpeechNoiseManagementBroadbandStrength broadbandStrength, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_noiseReduction.SetSpeechNoiseManagementBroadbandStrength(programId, broadbandStrength, side, hearingSystem, cancellationToken));
        }

        /// <summary>
        /// Reads the BeepInterval that WriteLowBatteryBeepIntervalAsync writes, both through the
        /// indicators handler.
        /// </summary>
        public Task<BeepInterval> GetBatteryIntervalAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_indicators.GetBatteryIntervalAsync(hearingSystem, side, cancellationToken));
        }

        /// <summary>
        /// Read counterpart of WritePowerOnDelayAsync, both through the user-control handler.
        /// </summary>
        public Task<Delay> GetPowerOnDelayAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_userControl.GetPowerOnDelayAsync(hearingSystem, side, cancellationToken));
        }

        /// <summary>
        /// Returns the low-battery indicator State from the indicators handler unchanged.
        /// </summary>
        public Task<State> GetIndicatorLowBatteryAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            return PerformRequestSafe(_indicators.GetIndicatorLowBatteryAsync(hearingSystem, side, cancellationToken));
        }

        /// <summary>
        /// Every forwarding method ends here. The task was already started by the caller's argument
        /// expression, so this only waits for it; an exception thrown while building that argument
        /// never reaches this try.
        /// </summary>
        private async Task<T> PerformRequestSafe<T>(Task<T> execute)
        {
            try
            {
                // Awaiting a faulted task rethrows its first exception, so a FapiAccessException
                // raised inside the handler is caught below.
                return await execute;
            }
            catch (FapiAccessException e)
            {
                // The original exception is logged before it is replaced, because the new
                // exception carries only its message.
                Log.Exception(e);
                // No inner exception is attached, so callers see OperationFailedException with the
                // FAPI message; the original type and stack trace exist only in the log.
                throw new OperationFailedException(e.Message);
            }
        }
    }
}
