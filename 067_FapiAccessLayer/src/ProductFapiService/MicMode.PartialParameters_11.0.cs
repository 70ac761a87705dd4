using System;

namespace FapiAccessLayer.ProductFapiService
{
    // Contains all product-defined parameters of version 11.0 of this service
    public partial class MicMode
    {
        #region Parameters
        /// <summary>
        /// Parameters of version 11.0 that are defined by the product
        /// </summary>
        public static class Parameters_11_0
        {
            #region Properties
            /// <summary>
            /// Binaural ADIRO Upper Directivity Dampening |
            /// Also simply known as "alpha log upper" this value indicates the maximum amount of ADIRO directivity which is
            /// possible. It is a kind of adaptation range, thus high values provide strong directivity in situations where ADIRO
            /// is allowed to act, i.e., no masking noise and speech on azimuth 0. By default, no binary ADIRO is available
            /// (amixer[0] = 1, rest zero) and the product specific PROPETY_BINAURAL_ADIRO is disabled, in which case both modes
            /// are used with max directivity (ADIRO_FREEZE) for this alpha only. 
            /// 
            /// Range: [0.0, 0.75]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter AmixerDirUpper = new FapiParameter(new NumericFapiParameterID(20, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "AmixerDirUpper"));

            /// <summary>
            /// Open Optimizer Amixer Values |
            /// Interpolation values for the alpha used by the open optimizer
            /// 
            /// Range: [-1.3153, 1.1026]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter AmixerOpenOptimizer = new FapiParameter(new NumericFapiParameterID(20, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "AmixerOpenOptimizer"));

            /// <summary>
            /// Speech Enhancer alphaLog |
            /// 
            /// Range: [0.0, 0.75]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter AmixerSpatialomni = new FapiParameter(new NumericFapiParameterID(20, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "AmixerSpatialomni"));

            /// <summary>
            /// Static diectivity alphaLog VectorOfFix | The static alpha from z=0dB to z=11.2dB for the 12 different distances from which the static alpha is selected | Must be monotonically raising
            /// 
            /// Range: [-1.40, 1.40]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter AmixerStatDir = new FapiParameter(new NumericFapiParameterID(20, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "AmixerStatDir"));

            /// <summary>
            /// DirectionalCheckboxState
            /// </summary>
            public static readonly FapiParameter DirectionalCheckboxState = new FapiParameter(new NumericFapiParameterID(20, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "DirectionalCheckboxState"));

            /// <summary>
            /// Indicates whether mic matching is supposed to happen during Adaptive Dir Mic operation
            /// </summary>
            public static readonly FapiParameter DirectionalMicAdaptiveMicMatchingEnabled = new FapiParameter(new NumericFapiParameterID(20, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicAdaptiveMicMatchingEnabled"));

            /// <summary>
            /// Maximum a parameter that is used by the adaptive dir mic, higher minimum values increase broadside sensitivity and is recommended for BTE/ITC
            /// 
            /// Range: [0.0, 0.0]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter DirectionalMicAParameterMax = new FapiParameter(new NumericFapiParameterID(20, 18, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicAParameterMax"));

            /// <summary>
            /// Minimum a parameter that is used by the adaptive dir mic, higher minimum values increase broadside sensitivity and is recommended for BTE/ITC and side look
            /// 
            /// Range: [0.0, 0.0]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter DirectionalMicAParameterMin = new FapiParameter(new NumericFapiParameterID(20, 17, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicAParameterMin"));

            /// <summary>
            /// Indicates whether directional mic is enabled in the current state
            /// </summary>
            public static readonly FapiParameter DirectionalMicEnabled = new FapiParameter(new NumericFapiParameterID(20, 20, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicEnabled"));

            /// <summary>
            /// Enforce Static Directivity if feature has not to be controlled by client
            /// </summary>
            public static readonly FapiParameter DirectionalMicEnforceStaticDirectivity = new FapiParameter(new NumericFapiParameterID(20, 15, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicEnforceStaticDirectivity"));

            /// <summary>
            /// Directional mic frequency correction offset in dB (narrow focus)
            /// </summary>
            public static readonly FapiParameter DirectionalMicFrequencyCorrectionOffset = new FapiParameter(new NumericFapiParameterID(20, 12, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicFrequencyCorrectionOffset"));

            /// <summary>
            /// Enables/disables the frequency response correction in the case of any directional mic mode
            /// </summary>
            public static readonly FapiParameter DirectionalMicFrequencyResponseCorrectionEnabled = new FapiParameter(new NumericFapiParameterID(20, 11, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicFrequencyResponseCorrectionEnabled"));

            /// <summary>
            /// Manual output signal selection
            /// </summary>
            public static readonly FapiParameter DirectionalMicManualOutputSignalSelection = new FapiParameter(new NumericFapiParameterID(20, 13, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicManualOutputSignalSelection"));

            /// <summary>
            /// Mic distance indeces VectorOfBool | 
            /// </summary>
            public static readonly FapiParameter DirectionalMicMicDistanceIndex = new FapiParameter(new NumericFapiParameterID(20, 10, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicMicDistanceIndex"));

            /// <summary>
            /// Lower limit for adaptive microphone matching feature
            /// 
            /// Range: [0.0, 0.0]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter DirectionalMicMicMatchingLowerLimitInDecibels = new FapiParameter(new NumericFapiParameterID(20, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicMicMatchingLowerLimitInDecibels"));

            /// <summary>
            /// Threshold for adaptive microphone matching feature
            /// </summary>
            public static readonly FapiParameter DirectionalMicMicMatchingThreshold = new FapiParameter(new NumericFapiParameterID(20, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicMicMatchingThreshold"));

            /// <summary>
            /// Uper limit for adaptive microphone matching feature
            /// 
            /// Range: [0.0, 0.0]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter DirectionalMicMicMatchingUpperLimitInDecibels = new FapiParameter(new NumericFapiParameterID(20, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicMicMatchingUpperLimitInDecibels"));

            /// <summary>
            /// "Replaces the adaptive directional mic (in noisy situations) with the static directional mic. Only possible if OmniDirSwitchOffStage is set to the maximum stage (safeguarding against audible switchings)."
            /// </summary>
            public static readonly FapiParameter DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic = new FapiParameter(new NumericFapiParameterID(20, 23, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic"));

            /// <summary>
            /// Replaces the omnidirectional mic with the Spatialomni dir mic (if available in current program).
            /// </summary>
            public static readonly FapiParameter DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic = new FapiParameter(new NumericFapiParameterID(20, 14, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic"));

            /// <summary>
            /// Controls the setting of the Speech Enhancer alpha log.
            /// 
            /// Range: [0.0, 0.0]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter DirectionalMicSpatialOnmiAParameter = new FapiParameter(new NumericFapiParameterID(20, 19, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicSpatialOnmiAParameter"));

            /// <summary>
            /// Controls the static alpha of the directional microphone. Recommended only at low distances, when more directivity is required.
            /// 
            /// Range: [0.0, 0.0]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter DirectionalMicStaticDirectivityAParameter = new FapiParameter(new NumericFapiParameterID(20, 16, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicStaticDirectivityAParameter"));

            /// <summary>
            /// Vector of alpha log values for all stages of improved L7 |
            /// 
            /// Range: [-2.0, 2.0]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter EffectiveAParameter = new FapiParameter(new NumericFapiParameterID(20, 24, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MicMode", "EffectiveAParameter"));

            /// <summary>
            /// FeedbackPathMicMode
            /// </summary>
            public static readonly FapiParameter FeedbackPathMicMode = new FapiParameter(new NumericFapiParameterID(20, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "FeedbackPathMicMode"));

            /// <summary>
            /// FittingMicMode
            /// </summary>
            public static readonly FapiParameter FittingMicMode = new FapiParameter(new NumericFapiParameterID(20, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "FittingMicMode"));

            /// <summary>
            /// Binaural Lower Bound for Azimuth Mismatch Factor |
            /// 
            /// Range: [0.0, 0.0]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter FmmLimitLower = new FapiParameter(new NumericFapiParameterID(20, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "FmmLimitLower"));

            /// <summary>
            /// Binaural Upper Bound for Azimuth Mismatch Factor |
            /// 
            /// Range: [1.0, 5.0]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter FmmLimitUpper = new FapiParameter(new NumericFapiParameterID(20, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "FmmLimitUpper"));

            /// <summary>
            /// Left-right Azimuth Mismatch Factor |
            /// </summary>
            public static readonly FapiParameter FmmMismatchFactor = new FapiParameter(new NumericFapiParameterID(20, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "FmmMismatchFactor"));

            /// <summary>
            /// Frequency shaping intensity
            /// </summary>
            public static readonly FapiParameter FogFrequencyShapingIndex = new FapiParameter(new NumericFapiParameterID(20, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "FogFrequencyShapingIndex"));

            /// <summary>
            /// MbdrcBandGainDual that is suggested in microphone mode filter parameters dual (used for calculation of fitting gain)
            /// </summary>
            public static readonly FapiParameter GainBandsMicModeDual = new FapiParameter(new NumericFapiParameterID(20, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "GainBandsMicModeDual"));

            /// <summary>
            /// MbdrcBandGains that is suggested in microphone modes filter parameters (used for calculation of fitting gain)
            /// </summary>
            public static readonly FapiParameter GainBandsMicModeSingle = new FapiParameter(new NumericFapiParameterID(20, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "GainBandsMicModeSingle"));

            /// <summary>
            /// Input mode offsets in dB for input level to representation level mapping (total gain curves in NIC 6.0)
            /// </summary>
            public static readonly FapiParameter InputModeCurveMapping = new FapiParameter(new NumericFapiParameterID(20, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "InputModeCurveMapping"));

            /// <summary>
            /// Offset frequency for static directivity alpha log curve
            /// 
            /// Range: [10.0, 12800.0]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter MatchingRefFrequency = new FapiParameter(new NumericFapiParameterID(20, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "MatchingRefFrequency"));

            /// <summary>
            /// The numeric ID is (service 20, parameter 32, ClientInput). Parameter numbers are
            /// unique only together with the parameter type. For example, 15 is
            /// DirectionalCheckboxState as ClientInput but DirectionalMicEnforceStaticDirectivity
            /// as ClientOutput. Always keep the number and the type together when reusing or
            /// matching an ID.
            /// </summary>
            public static readonly FapiParameter MicDelayMode = new FapiParameter(new NumericFapiParameterID(20, 32, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicDelayMode"));

            /// <summary>
            /// MicEnable
            /// </summary>
            public static readonly FapiParameter MicEnable = new FapiParameter(new NumericFapiParameterID(20, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicEnable"));

            /// <summary>
            /// Frequency correction/offset that is later multiplied with az, el and z multipliers and added to TransBandGains
            /// 
            /// Range: [-40.0, 40.0]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter MicFrequencyCompensationOffset = new FapiParameter(new NumericFapiParameterID(20, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "MicFrequencyCompensationOffset"));

            /// <summary>
            /// MicGain
            /// </summary>
            public static readonly FapiParameter MicGain = new FapiParameter(new NumericFapiParameterID(20, 21, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "MicGain"));

            /// <summary>
            /// MicMeasurement
            /// </summary>
            public static readonly FapiParameter MicMeasurement = new FapiParameter(new NumericFapiParameterID(20, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicMeasurement"));

            /// <summary>
            /// MicMode
            /// </summary>
            public static readonly FapiParameter MicMode = new FapiParameter(new NumericFapiParameterID(20, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "MicMode"));

            /// <summary>
            /// Adaptive microphone mode selected and adaptivity enabled
            /// </summary>
            public static readonly FapiParameter MicModeAdaptive = new FapiParameter(new NumericFapiParameterID(20, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicModeAdaptive"));

            /// <summary>
            /// Automatic microphone mode selected
            /// </summary>
            public static readonly FapiParameter MicModeAutomatic = new FapiParameter(new NumericFapiParameterID(20, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicModeAutomatic"));

            /// <summary>
            /// Disables adaptivity, pink filter and switching to CoilsOff always
            /// </summary>
            public static readonly FapiParameter MicModeEnforceFlat = new FapiParameter(new NumericFapiParameterID(20, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicModeEnforceFlat"));

            /// <summary>
            /// Maximum channel that should be used for the narrow focus calculations
            /// 
            /// Range: [1.0, 2.0]
            /// Steps: 0.00
            /// </summary>
            public static readonly FapiParameter MicNfcMaxchannel = new FapiParameter(new NumericFapiParameterID(20, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "MicNfcMaxchannel"));

            /// <summary>
            /// Index of microphone distance that shall be used
            /// </summary>
            public static readonly FapiParameter MicrophoneDistanceIndex = new FapiParameter(new NumericFapiParameterID(20, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "MicrophoneDistanceIndex"));

            /// <summary>
            /// NarrowFocusCheckboxState
            /// </summary>
            public static readonly FapiParameter NarrowFocusCheckboxState = new FapiParameter(new NumericFapiParameterID(20, 16, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "NarrowFocusCheckboxState"));

            /// <summary>
            /// Indicates whether Total Dir is not available for this product
            /// </summary>
            public static readonly FapiParameter NfcNotAvailable = new FapiParameter(new NumericFapiParameterID(20, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "NfcNotAvailable"));

            /// <summary>
            /// NumberOfActiveMicrophones
            /// </summary>
            public static readonly FapiParameter NumberOfActiveMicrophones = new FapiParameter(new NumericFapiParameterID(20, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "NumberOfActiveMicrophones"));

            /// <summary>
            /// SolutionState for nonADBFitting
            /// </summary>
            public static readonly FapiParameter OmniModeForFitting = new FapiParameter(new NumericFapiParameterID(20, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "OmniModeForFitting"));

            /// <summary>
            /// SolutionState for SPLPro Recordings
            /// </summary>
            public static readonly FapiParameter OmniModeForMeasurement = new FapiParameter(new NumericFapiParameterID(20, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "OmniModeForMeasurement"));

            /// <summary>
            /// OpenOptimizerEnable
            /// </summary>
            public static readonly FapiParameter OpenOptimizerEnable = new FapiParameter(new NumericFapiParameterID(20, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "OpenOptimizerEnable"));

            /// <summary>
            /// OptimierterAcpMicDelay
            /// </summary>
            public static readonly FapiParameter RecommendedAcpBasedMicDelay = new FapiParameter(new NumericFapiParameterID(20, 25, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "RecommendedAcpBasedMicDelay"));

            /// <summary>
            /// Replace Omnis with cardoids only if signalSource = onePressureTwoVelocity or threeVelocity
            /// </summary>
            public static readonly FapiParameter ReplaceOmniByCard = new FapiParameter(new NumericFapiParameterID(20, 22, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "ReplaceOmniByCard"));

            /// <summary>
            /// Service microphone mode that is not controlled by the client (usually automatic by service) but can be controlled by other services
            /// </summary>
            public static readonly FapiParameter ServiceMicMode = new FapiParameter(new NumericFapiParameterID(20, 13, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "ServiceMicMode"));

            /// <summary>
            /// Checkbox side look is active
            /// </summary>
            public static readonly FapiParameter SideLookCheckboxState = new FapiParameter(new NumericFapiParameterID(20, 18, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "SideLookCheckboxState"));

            /// <summary>
            /// SignalSource
            /// </summary>
            public static readonly FapiParameter SignalSource = new FapiParameter(new NumericFapiParameterID(20, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "SignalSource"));

            /// <summary>
            /// SingleBinDirAvailable
            /// </summary>
            public static readonly FapiParameter SingleBinDirAvailable = new FapiParameter(new NumericFapiParameterID(20, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "SingleBinDirAvailable"));

            /// <summary>
            /// Indicates whether PACMAN smart local compression is not available for this product
            /// </summary>
            public static readonly FapiParameter SlkNotAvailable = new FapiParameter(new NumericFapiParameterID(20, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "SlkNotAvailable"));

            /// <summary>
            /// Configuration for The Spatial Omni (0: Off, 1: SpatialOmni on omni, 2: SpatialOmni on full)
            /// 
            /// Range: [0.0, 2.0]
            /// Steps: 1.00
            /// </summary>
            public static readonly FapiParameter SpatialOmniConfig = new FapiParameter(new NumericFapiParameterID(20, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "SpatialOmniConfig"));

            /// <summary>
            /// SpeechFocusCheckboxState
            /// </summary>
            public static readonly FapiParameter SpeechFocusCheckboxState = new FapiParameter(new NumericFapiParameterID(20, 17, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "SpeechFocusCheckboxState"));

            /// <summary>
            /// Suppress the Spatial Omni if it is not needed by other modules
            /// </summary>
            public static readonly FapiParameter SuppressSpatialOmni = new FapiParameter(new NumericFapiParameterID(20, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "SuppressSpatialOmni"));
            #endregion
        }
        #endregion
    }
}
