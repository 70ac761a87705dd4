/*
 * Declares, as partial pieces of several service classes, the static FapiParameter fields and the
 * viewer accessor properties that those classes' constructors fill in. The compiler merges each
 * piece with the rest of its class, so a name here is the very member the constructor assigns, and
 * declaring it a second time anywhere in the merged class is a compile error. Every member is
 * either static readonly, get-only or privately set, so nothing outside its class can replace it.
 * Any member that no constructor assigns simply reads as null.
 */
namespace FapiAccessLayer.ProductFapiService
{
    // Members that other pieces of these classes assign in their constructors, where the piece that
    // declared them stays out of the build (another generator's style, or a version whose step tables
    // are missing) or was not part of the first commit.

    public partial class Wireless
    {
        /// <summary>Assigned in the static constructor in Communication_Service_5.8.cs.</summary>
        public static partial class Parameters_5_8
        {
            /// <summary>
            /// Static readonly fields can be set only by a field initializer or a static
            /// constructor of Parameters_5_8; none has an initializer, so each name that the static
            /// constructor leaves out stays null and any use of it throws NullReferenceException.
            /// Parameters_5_8 is a static class, so there is no instance: callers reach these as
            /// Wireless.Parameters_5_8.Name, and adding a name here without assigning it compiles
            /// but fails at first use.
            /// </summary>
            public static readonly FapiParameter
                AcceptableBerMaster, AcceptableBerSlave, DynamicAdvertisingEnable, E2eLightModeAvailable,
                E2eLightModeEnable, E2eLightModeIsActive, FelixWirelessFrTrimOffset, IsRfAvailable,
                IsWlsTrimmed, MiBerTestLocalBer, MiBerTestRemoteBer, MiBerTestResult, MiBerTestTrimValueF0,
                MiBerTestTrimValueFm, MiBerTestTrimValueFp, MiWlsReceiverFilterCoeff,
                MiWlsTransmitterFilterCoeff, RafBank0TxPower, RafBank1TxPower, RafBank2TxPower,
                RafTxPowerLevelAble2WayStream, RafTxPowerLevelAshaStream, RafTxPowerLevelConnection,
                RafTxPowerLevelNonPairing, RafTxPowerLevelPairing, RafTxPowerLevelPairingInAdData,
                RafTxPowerLevelScan, ResonanceCircuitQuality, RfAshaAllowed, RfAshaAvailable, RfAvailable,
                RfBootState, RfDeviceNameString, RfHiIdOverride, RfMacAddressHigh, RfMacAddressLow,
                RfManufacturerString, RfMfiAndRfAccessoriesAllowed, RfMfiAndRfAccessoriesAvailable,
                RfMfiOneDeviceOnly, RfModelNumberString, RfOperatingMode, RfPartnerId, RfProductionTestOutput,
                RfProductionTestStatus, SyncPulseTreshold, TinnitusVcBinauralSynchronization,
                VcBinauralSynchronization, WirelessEnable, WirelessMiSyncState, WirelessMiTrimSuccess,
                WirelessProgrammingMiEnable, WlsBinauralSyncAvailable, WlsBinauralSyncEnable,
                WlsMasterSlaveConfigOverride, WlsTestMode;
        }
    }

    public partial class MaximumPowerOutput
    {
        /// <summary>Assigned in the static constructor in MaximumPowerOutput.Parameters_Communication_4_0.cs.</summary>
        public static partial class Parameters_4_0
        {
            /// <summary>
            /// Same pattern as the wireless list: one FapiParameter declaration for all names, each
            /// null until the static constructor of Parameters_4_0 runs and sets it; that
            /// constructor runs once, before the first access to any member of the class.
            /// </summary>
            public static readonly FapiParameter
                AgcoEnabled, AgcoLowfreqFrequency, AgcoLowfreqThreshold, AgcoReserve, BroadbandMpo,
                BroadbandMpoMode, BroadbandMpoThreshold, BypassMpoToMeasureSafetyLimiter, ChannelMpo,
                ChannelMpoLowfreqAttenuationOpenSet1, ChannelMpoLowfreqAttenuationOpenSet2,
                ChannelMpoLowfreqAttenuationOpenSet3, ChannelMpoLowfreqAttenuationOpenSet4,
                ChannelMpoLowfreqAttenuationSet1, ChannelMpoLowfreqAttenuationSet2,
                ChannelMpoLowfreqAttenuationSet3, ChannelMpoLowfreqAttenuationSet4, ChannelMpoOffset,
                ChannelMpoThresholds, ConfiguredAgcoReserve, ConfiguredMpoCrossoverFrequencies,
                LowFrequencySplitbandFilterFrequency, LowFrequencyThreshold, MaximumPowerOutputOffset,
                MpoThresholdsForSafetyLimiter, MpoType, PeakClippingEnabled, UsedNumberOfLogicalMpoChannels;
        }
    }

    public partial class ElectroAcousticTest
    {
        /// <summary>Assigned in the static constructor in Parameters_11_0.cs.</summary>
        public static partial class Parameters_11_0
        {
            /// <summary>
            /// The electro-acoustic test parameters follow the same rule: static readonly, settable
            /// only in Parameters_11_0's static initialization, and null for any name it skips.
            /// </summary>
            public static readonly FapiParameter
                AmplitudeMatchingResult, ArdPinValueInEAT, DeviceAcousticTestConfiguration,
                FbcCoefficientFront1, FbcCoefficientFront2, FbcCoefficientFront3, FbcCoefficientRear1,
                FbcCoefficientRear2, FbcCoefficientRear3, FmmFactVector, FmmMean, Gain, GainCalResult,
                IndicatorLoudness, InputMute, LevelmeterHwspMicF, LevelmeterHwspMicR,
                LevelMeterMicFVectorInEAT, LevelMeterMicRVectorInEAT, LevelMeterTCoil, LevelMicFMean,
                LevelMicFMean1kHz, LevelMicRMean, LevelMicRMean1kHz, MatchingRefFrequency, MicConnection,
                OlgFinished, PhaseMatchingAmpResult, PhaseMatchingMicResult, PushButtonConnection, RecLevel,
                RefLevelTrimming, TCoilConnected, TCoilType, TrimMagnitudeMatchingMic, TrimMicFSensitivity,
                TrimMicRSensitivity, TrimmingLevelDone, TrimmingPhaseDone, TrimPhaseMatchingAmp,
                TrimPhaseMatchingMic, TrimReceiverEfficiency, TrimTCoilSensitivity;
        }
    }

    public partial class MicMode
    {
        /// <summary>Assigned in the constructor in MicMode.SettingViewer_10_0.cs.</summary>
        public partial class SettingViewer_10_0
        {
            /// <summary>
            /// Get-only auto properties, so only a constructor of SettingViewer_10_0 can assign
            /// them; they are virtual, so a derived viewer may override the getter. ServiceMicMode,
            /// SideLookCheckboxState, SignalSource, SpeechFocusCheckboxState and
            /// SuppressSpatialOmni use the ProgramDependent accessor, while SingleBinDirAvailable,
            /// SlkNotAvailable and SpatialOmniConfig use the plain step accessor.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.ServiceMicModeStep_10_0> ServiceMicMode { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SideLookCheckboxState { get; }
            /// <summary>
            /// The step type carries the _10_0 suffix, so this property decodes with the 10.0 step
            /// set and cannot be swapped with the 11.0 viewer's SignalSource, whose type differs.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.SignalSourceStep_10_0> SignalSource { get; }
            /// <summary>
            /// YesNoLowercaseStep and OnOffLowercaseStep are shared step types with no version
            /// suffix, so several viewers and versions decode through the same set.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SingleBinDirAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.SlkNotAvailableStep_10_0> SlkNotAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.SpatialOmniConfigStep_10_0> SpatialOmniConfig { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SpeechFocusCheckboxState { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> SuppressSpatialOmni { get; }
        }

        /// <summary>Assigned in the constructor in SettingViewer_11_0.cs.</summary>
        public partial class SettingViewer_11_0
        {
            /// <summary>
            /// Unlike the 10.0 viewer, these properties have private setters, so any member of
            /// SettingViewer_11_0, not just its constructor, may assign them, while code outside
            /// the class still cannot.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SideLookCheckboxState { get; private set; }
            /// <summary>
            /// SignalSourceStep_11_0, SlkNotAvailableStep_11_0 and SpatialOmniConfigStep_11_0 bind
            /// these properties to the 11.0 step sets of ProductFapiConfiguration.MicMode.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.SignalSourceStep_11_0> SignalSource { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SingleBinDirAvailable { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.SlkNotAvailableStep_11_0> SlkNotAvailable { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.SpatialOmniConfigStep_11_0> SpatialOmniConfig { get; private set; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SpeechFocusCheckboxState { get; private set; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> SuppressSpatialOmni { get; private set; }
        }
    }

    public partial class SignalRouting
    {
        /// <summary>Assigned in the constructor in SignalRouting.SettingViewer_9_2.cs.</summary>
        public partial class SettingViewer_9_2
        {
            /// <summary>
            /// Get-only step accessors for the 9.2 viewer, each decoding through a 9.2-suffixed
            /// step type from ProductFapiConfiguration.SignalRouting.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilFelixGainPreAmpInStep_9_2> TCoilFelixGainPreAmpIn { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilTypeStep_9_2> TCoilType { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.VcoilVoltageStep_9_2> VcoilVoltage { get; }
            /// <summary>
            /// The mute, unmute and SbssSetStreamedSource members are command accessors. They carry
            /// no step type, so they read a number rather than a named step; this is the same
            /// accessor type that FourBandEqualizer's viewers wrap around a Command parameter ID.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor SbssSetStreamedSource { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteReceiver { get; }
        }

        /// <summary>Assigned in the constructor in SignalRouting.SettingViewer_11_0.cs.</summary>
        public partial class SettingViewer_11_0
        {
            /// <summary>
            /// The 11.0 viewer has three names the 9.2 one lacks: TcoilFelixCurrBooster,
            /// TcoilFelixGainBooster and TCoilInput. Note the mixed spelling Tcoil and TCoil, which
            /// callers must match exactly.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixCurrBoosterStep_11_0> TcoilFelixCurrBooster { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixGainBoosterStep_11_0> TcoilFelixGainBooster { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilFelixGainPreAmpInStep_11_0> TCoilFelixGainPreAmpIn { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilInputStep_11_0> TCoilInput { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilTypeStep_11_0> TCoilType { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.VcoilVoltageStep_11_0> VcoilVoltage { get; }
            /// <summary>
            /// These are the same five command names as in the 9.2 viewer, but they are separate
            /// properties on an unrelated class, so code that handles both versions must read each
            /// one on its own.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor SbssSetStreamedSource { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteReceiver { get; }
        }
    }
}
