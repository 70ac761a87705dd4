/*
 * Declares the FAPI command set for reading and writing hearing-instrument settings, one side at a
 * time. Every member takes the target IHearingSystemInternal, the Side to address and a
 * CancellationToken, and yields either a bool or the value read. Parameter order is not uniform:
 * some members put Side before the hearing system, and some put a state or a ProgramId between or
 * after them, so match each signature rather than copying a neighbour's call. Many setters have a
 * getter or support check further down that takes or returns the same model type.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Fapi
{
    internal interface IFapiCommandProtocol
    {
        /// <summary>
        /// Takes IExtendedVolume rather than a plain number, as the tinnitus, sound-balance and
        /// CROS writers below take their own extended types.
        /// </summary>
        Task<bool> WriteVolumeAsync(IExtendedVolume volume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// The parameter is named muteState yet typed MicrophoneState, so the whole model is
        /// passed, not the bool that WriteReceiverMuteStateAsync takes.
        /// </summary>
        Task<bool> WriteMicrophoneStateAsync(MicrophoneState muteState, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteTinnitusVolumeAsync(IExtendedTinnitusVolume tinnitusVolume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteSoundBalanceAsync(IExtendedSoundBalance soundBalance, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Selects by ProgramId, the same key used by the per-program support checks and custom
        /// program names below.
        /// </summary>
        Task<bool> WriteProgramAsync(ProgramId id, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteIntelliZoomAsync(IntelliZoom intelliZoom, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteCrosVolumeAsync(IExtendedCrosVolume internalCrosVolume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteSlnfInfoAsync(Slnf slnf, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WritePowerOnDelayAsync(Delay delay, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteMaskModeStateAsync(MaskMode maskMode, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteSystemLoudnessAsync(SystemSoundLoudness loudness, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval beepInterval, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteReceiverMuteStateAsync(bool muteReceiver, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// One method covers both directions: the State argument decides whether the TV box is
        /// started or stopped, and StartStopPhoneClipAsync works the same way.
        /// </summary>
        Task<bool> StartStopTvBoxAsync(State state, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> StartStopPhoneClipAsync(State state, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Side comes before the hearing system here, unlike most writers; CanWriteDeviceNameAsync
        /// is the matching capability query.
        /// </summary>
        Task<bool> WriteDeviceNameAsync(string deviceName, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        Task<string> ReadDeviceNameAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        Task<bool> WriteNeleStateAsync(NeleState neleState, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Getter and setter pair for tapping control; the setter takes the State after the side,
        /// not first as the writers above do.
        /// </summary>
        Task<State> GetTappingControlStateAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> SetTappingControlStateAsync(IHearingSystemInternal hearingSystem, Side side, State state, CancellationToken cancellationToken);

        /// <summary>
        /// Same shape as the tapping-control pair: the setter takes State last and the getter
        /// returns it.
        /// </summary>
        Task<bool> SetConfigurableUserControlEnableAsync(IHearingSystemInternal hearingSystem, Side side, State state, CancellationToken cancellationToken);

        Task<State> GetConfigurableUserControlEnableAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<CallControlSupport> GetCallControlAccessModeAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// The id is a double, the type GetSoundIdAsync yields for an IndicatorSound, so a sound's
        /// id can be read with that method and passed here.
        /// </summary>
        Task<bool> PlayIndicatorAsync(double id, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        Task<double> GetSoundIdAsync(IndicatorSound indicatorSound, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        Task<bool> SetCallIndicatorStateAsync(State state, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<State> GetCallIndicatorStateAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Paired with IsTemporaryHearingInstrumentSettingsSupportedAsync, which answers per
        /// ProgramId and side; the write itself takes no ProgramId.
        /// </summary>
        Task<bool> WriteTemporaryHearingInstrumentSettingsAsync(TemporaryHearingInstrumentSetting temporaryHearingInstrumentSetting, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> IsTemporaryHearingInstrumentSettingsSupportedAsync(ProgramId programId, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Likewise paired with IsBabyBoomerSupportedAsync, which is asked per ProgramId.
        /// </summary>
        Task<bool> WriteBabyBoomerStateAsync(BabyBoomer babyBoomer, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> IsBabyBoomerSupportedAsync(ProgramId programId, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// The HI type comes back as a raw ulong, not as a model type.
        /// </summary>
        Task<ulong> GetHiTypeAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        Task<Version> ReadRuleSetVersionAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        /// <summary>
        /// Custom program names are keyed by ProgramId; AreCustomProgramNamesSupported is the
        /// matching capability query.
        /// </summary>
        Task<bool> WriteCustomProgramNameAsync(string programName, ProgramId programId, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        Task<string> ReadCustomProgramNameAsync(ProgramId programId, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        /// <summary>
        /// Here the ProgramId comes after the side, the reverse of the other per-program support
        /// checks.
        /// </summary>
        Task<bool> IsMaskModeSupportedAsync(IHearingSystemInternal hearingSystem, Side side, ProgramId programId, CancellationToken cancellationToken);

        Task<bool> DisableRfChipAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> EnableStandbyAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> CanWriteDeviceNameAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        /// <summary>
        /// No Async suffix, though it returns a Task like every other member and must be awaited.
        /// </summary>
        Task<bool> AreCustomProgramNamesSupported(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        Task<bool> IsMotionSensorAvailableAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        /// <summary>
        /// Enter, Exit, SetFrequency, PlaySequence and KeepAlive form one group on the Hlaa types,
        /// all Side-first and without the Async suffix; this interface fixes no call order among
        /// them.
        /// </summary>
        Task<bool> Enter(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        Task<bool> Exit(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        Task<bool> SetFrequency(HlaaFrequency hlaaFrequency, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        Task<bool> PlaySequence(HlaaSequence hlaaSequence, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        Task<bool> KeepAlive(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        /// <summary>
        /// EasyFit cluster, gain and coupling each have a getter returning the model and a setter
        /// taking it, while SetDefaultAsync takes no model; the hearing system parameter is named
        /// hearing in this group.
        /// </summary>
        Task<EasyFitCluster> GetClusterAsync(Side side, IHearingSystemInternal hearing, CancellationToken cancellationToken);
        Task<bool> SetClusterAsync(EasyFitCluster easyFitCluster, Side side, IHearingSystemInternal hearing, CancellationToken cancellationToken);
        Task<bool> SetDefaultAsync(Side side, IHearingSystemInternal hearing, CancellationToken cancellationToken);
        Task<EasyFitGain> GetGainAsync(Side side, IHearingSystemInternal hearing, CancellationToken cancellationToken);
        Task<bool> SetGainAsync(EasyFitGain easyFitGain, Side side, IHearingSystemInternal hearing, CancellationToken cancellationToken);
        Task<EasyFitCoupling> GetCouplingAsync(Side side, IHearingSystemInternal hearing, CancellationToken cancellationToken);
        Task<bool> SetCouplingAsync(EasyFitCoupling easyFitCoupling, Side side, IHearingSystemInternal hearing, CancellationToken cancellationToken);

        Task<string> ReadDeviceShortNameAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        /// <summary>
        /// Yields a Version, like ReadRuleSetVersionAsync.
        /// </summary>
        Task<Version> GetTvStreamerFirmwareVersionAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteFourBandEqualizerAsync(EqualizerBands equalizerBands, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WriteArcAddressAsync(AcousticAddress acousticAddress, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        /// <summary>
        /// Get and set of the broadband strength are keyed by ProgramId, which comes first, and
        /// carry no Async suffix.
        /// </summary>
        Task<SpeechNoiseManagementBroadbandStrength> GetSpeechNoiseManagementBroadbandStrength(ProgramId programId, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        Task<bool> SetSpeechNoiseManagementBroadbandStrength(ProgramId programId, SpeechNoiseManagementBroadbandStrength broadbandStrength, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        /// <summary>
        /// These getters return the same model types the writers above take: BeepInterval for
        /// WriteLowBatteryBeepIntervalAsync, NeleState for WriteNeleStateAsync and Delay for
        /// WritePowerOnDelayAsync.
        /// </summary>
        Task<BeepInterval> GetBatteryIntervalAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<NeleState> GetNeleStateAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<Delay> GetPowerOnDelayAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        /// <summary>
        /// Returns a State, not a BeepInterval, so it is a separate query from the battery interval
        /// above.
        /// </summary>
        Task<State> GetIndicatorLowBatteryAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
    }
}
