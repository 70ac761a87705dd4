/*
 * Builds a read-only view of the MicMode service parameters carried by one FAPI request. The
 * constructor binds each property to a FapiRequestParameterAccessor over the same fapiRequest.
 * Each binding uses a NumericFapiParameterID made of the service number 20, a parameter index and
 * a FapiParameterType, and pairs it with either a format string for numeric values or a Steps
 * table for enumerated values. The step-valued accessors also receive the unknown-step callback,
 * and the numeric ones never do. The properties are fixed once construction ends, so a viewer
 * shows only the request it was built with.
 */
#nullable disable
namespace FapiAccessLayer.ProductFapiService;

public partial class MicMode : FapiAccessLayer.ProductFapiConfiguration.MicMode
{
    [System.Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    [ImplementsService( Name = "MicMode", ID = 20, Version = "10.0", IsReleased = false )]
    public partial class SettingViewer_10_0 : FapiSettingViewer
    {
        /// <summary>
        /// The constructor takes the callback first, but the base call passes the request first and
        /// the callback second. Check that order before editing either signature. The one
        /// fapiRequest instance is handed to every parameter accessor created below, so all
        /// properties read from the same request. The callback goes to every step or step-vector
        /// accessor and to no numeric accessor.
        /// </summary>
        public SettingViewer_10_0( IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest ) : base( fapiRequest, unknownStepCallback )
        {
            // Assignments follow property-name order, not parameter-index order, so the second
            // NumericFapiParameterID argument decides which device parameter is read, not the
            // line's position. The four Amixer vectors are ProductInput indexes 26, 24, 23 and 25,
            // and all four use the same format string.
            AmixerDirUpper = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 26, FapiParameterType.ProductInput ), new FormatParameter( "fix<7,5>" ) ) );
            AmixerOpenOptimizer = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 24, FapiParameterType.ProductInput ), new FormatParameter( "fix<7,5>" ) ) );
            AmixerSpatialomni = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 23, FapiParameterType.ProductInput ), new FormatParameter( "fix<7,5>" ) ) );
            AmixerStatDir = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 25, FapiParameterType.ProductInput ), new FormatParameter( "fix<7,5>" ) ) );
            // Index 15 appears twice: here as ClientInput and at
            // DirectionalMicEnforceStaticDirectivity as ClientOutput. A parameter is identified by
            // its index and its type together. Copying an index without its FapiParameterType
            // would silently bind a different parameter.
            DirectionalCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 15, FapiParameterType.ClientInput ), OnOffLowercaseStep.Steps ), unknownStepCallback );
            // OnOffLowercaseStep.Steps is the shared table for every on/off parameter in this
            // constructor. Changing the step type here would also change which table the accessor
            // is built with, so the generic argument and the Steps argument must name the same
            // type.
            DirectionalMicAdaptiveMicMatchingEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 6, FapiParameterType.ClientOutput ), OnOffLowercaseStep.Steps ), unknownStepCallback );
            // The maximum and the minimum sit at ClientOutput indexes 18 and 17 and share one
            // format string, so both vectors are decoded the same way. Keep their formats
            // identical if either changes, or comparisons between the two bounds would mix
            // encodings.
            DirectionalMicAParameterMax = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 18, FapiParameterType.ClientOutput ), new FormatParameter( "fix<7,5>" ) ) );
            DirectionalMicAParameterMin = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 17, FapiParameterType.ClientOutput ), new FormatParameter( "fix<7,5>" ) ) );
            DirectionalMicEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 20, FapiParameterType.ClientOutput ), OnOffLowercaseStep.Steps ), unknownStepCallback );
            // This is the only program-dependent step vector accessor in the class, so callers get
            // a vector of on/off steps here rather than a single step. It reuses index 15, which
            // is also used by DirectionalCheckboxState, but with the ClientOutput type.
            DirectionalMicEnforceStaticDirectivity = new ReadOnlyProgramDependentStepVectorParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 15, FapiParameterType.ClientOutput ), OnOffLowercaseStep.Steps ), unknownStepCallback );
            // Types from the configuration class are written with the full namespace path. That
            // leaves no doubt which MicMode is meant, since the enclosing class, its base and a
            // property of this viewer all share that name.
            DirectionalMicFrequencyCorrectionOffset = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.DirectionalMicFrequencyCorrectionOffsetStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 12, FapiParameterType.ClientOutput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.DirectionalMicFrequencyCorrectionOffsetStep_10_0.Steps ), unknownStepCallback );
            // This ClientOutput parameter takes the plain ReadOnlyStepParameterAccessor and not
            // the program-dependent one. It also draws its steps from TrueFalseLowercaseStep
            // rather than the on/off table, so the accessor kind is chosen per parameter and does
            // not follow from the parameter type.
            DirectionalMicFrequencyResponseCorrectionEnabled = new ReadOnlyStepParameterAccessor<TrueFalseLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 11, FapiParameterType.ClientOutput ), TrueFalseLowercaseStep.Steps ), unknownStepCallback );
            DirectionalMicManualOutputSignalSelection = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.DirectionalMicManualOutputSignalSelectionStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 13, FapiParameterType.ClientOutput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.DirectionalMicManualOutputSignalSelectionStep_10_0.Steps ), unknownStepCallback );
            // Reads a vector of steps from ClientOutput index 10. MicrophoneDistanceIndex reads a
            // similar step vector from ProductInput index 29 with its own step type, so the two
            // distance indexes are decoded by separate tables.
            DirectionalMicMicDistanceIndex = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.DirectionalMicMicDistanceIndexStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 10, FapiParameterType.ClientOutput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.DirectionalMicMicDistanceIndexStep_10_0.Steps ), unknownStepCallback );
            // The lower decibel limit is a single number at ClientOutput index 8. The upper limit
            // at index 7 uses a different format string, so the two limits are not decoded alike,
            // and a shared format must not be assumed when adding a third.
            DirectionalMicMicMatchingLowerLimitInDecibels = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 8, FapiParameterType.ClientOutput ), new FormatParameter( "fix<6,0>" ) ) );
            // Threshold steps come back as a vector through ReadOnlyStepVectorParameterAccessor.
            // The step type is specific to this parameter.
            DirectionalMicMicMatchingThreshold = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.DirectionalMicMicMatchingThresholdStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 9, FapiParameterType.ClientOutput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.DirectionalMicMicMatchingThresholdStep_10_0.Steps ), unknownStepCallback );
            DirectionalMicMicMatchingUpperLimitInDecibels = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 7, FapiParameterType.ClientOutput ), new FormatParameter( "ufix<5,0>" ) ) );
            // Yes/no parameters use YesNoLowercaseStep.Steps. Index 23 also belongs to
            // AmixerSpatialomni, but under ProductInput, so the two are distinct parameters.
            DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 23, FapiParameterType.ClientOutput ), YesNoLowercaseStep.Steps ), unknownStepCallback );
            DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 14, FapiParameterType.ClientOutput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0.Steps ), unknownStepCallback );
            // A numeric vector at ClientOutput index 19, decoded with the same format string as
            // the Amixer and A-parameter bounds. Index 19 under ProductInput is
            // GainBandsMicModeSingle, which is a separate parameter.
            DirectionalMicSpatialOnmiAParameter = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 19, FapiParameterType.ClientOutput ), new FormatParameter( "fix<7,5>" ) ) );
            // This is one of exactly two program-dependent numeric vectors in the class; the other
            // is MicGain. Both are ClientOutput parameters and, like every numeric accessor here,
            // they get no unknown-step callback.
            DirectionalMicStaticDirectivityAParameter = new ReadOnlyProgramDependentNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 16, FapiParameterType.ClientOutput ), new FormatParameter( "fix<7,5>" ) ) );
            // This is the only parameter read with the ClientOutputStatus type and the only one
            // using the cfloat format string. Its index 24 is also used by AmixerOpenOptimizer as
            // ProductInput, so only the type keeps the two apart.
            EffectiveAParameter = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 24, FapiParameterType.ClientOutputStatus ), new FormatParameter( "cfloat<10,4,7>" ) ) );
            // FeedbackPathMicMode reads ClientOutput index 5. FmmMismatchFactor reads index 5 as
            // ProductInput, another case where the same index names two parameters.
            FeedbackPathMicMode = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.FeedbackPathMicModeStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 5, FapiParameterType.ClientOutput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.FeedbackPathMicModeStep_10_0.Steps ), unknownStepCallback );
            // FittingMicMode reads ClientInput index 4, while InputModeCurveMapping reads
            // ClientOutput index 4. The two IDs differ only by their type.
            FittingMicMode = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.FittingMicModeStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 4, FapiParameterType.ClientInput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.FittingMicModeStep_10_0.Steps ), unknownStepCallback );
            // FmmLimitLower and FmmLimitUpper are ProductInput step parameters at 28 and 27, each
            // with its own step table. Every ProductInput parameter in this constructor uses an
            // accessor that is not program-dependent.
            FmmLimitLower = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.FmmLimitLowerStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 28, FapiParameterType.ProductInput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.FmmLimitLowerStep_10_0.Steps ), unknownStepCallback );
            FmmLimitUpper = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.FmmLimitUpperStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 27, FapiParameterType.ProductInput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.FmmLimitUpperStep_10_0.Steps ), unknownStepCallback );
            // A ProductInput numeric vector whose format string differs from the one used by the
            // Amixer vectors. Reusing their format here would misread the values.
            FmmMismatchFactor = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 5, FapiParameterType.ProductInput ), new FormatParameter( "ufix<8,7>" ) ) );
            FogFrequencyShapingIndex = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.FogFrequencyShapingIndexStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 2, FapiParameterType.ClientOutput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.FogFrequencyShapingIndexStep_10_0.Steps ), unknownStepCallback );
            // The dual and single gain-band vectors sit at ProductInput 20 and 19. They share a
            // format string with MicGain at ClientOutput 21.
            GainBandsMicModeDual = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 20, FapiParameterType.ProductInput ), new FormatParameter( "fix<5,0>" ) ) );
            GainBandsMicModeSingle = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 19, FapiParameterType.ProductInput ), new FormatParameter( "fix<5,0>" ) ) );
            InputModeCurveMapping = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.InputModeCurveMappingStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 4, FapiParameterType.ClientOutput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.InputModeCurveMappingStep_10_0.Steps ), unknownStepCallback );
            // MatchingRefFrequency is a single ProductInput step at index 31. The highest
            // ProductInput index bound here is 31, and the highest ClientInput index is 32, which
            // belongs to MicDelayMode.
            MatchingRefFrequency = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.MatchingRefFrequencyStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 31, FapiParameterType.ProductInput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.MatchingRefFrequencyStep_10_0.Steps ), unknownStepCallback );
            MicDelayMode = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.MicDelayModeStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 32, FapiParameterType.ClientInput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.MicDelayModeStep_10_0.Steps ), unknownStepCallback );
            // MicEnable at ClientInput 2 and FogFrequencyShapingIndex at ClientOutput 2 are
            // distinct parameters despite the shared index.
            MicEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 2, FapiParameterType.ClientInput ), OnOffLowercaseStep.Steps ), unknownStepCallback );
            MicFrequencyCompensationOffset = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.MicFrequencyCompensationOffsetStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 30, FapiParameterType.ProductInput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.MicFrequencyCompensationOffsetStep_10_0.Steps ), unknownStepCallback );
            // Program-dependent numeric vector at ClientOutput 21. It is decoded with the same
            // format string as the two gain-band vectors.
            MicGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 21, FapiParameterType.ClientOutput ), new FormatParameter( "fix<5,0>" ) ) );
            MicMeasurement = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 7, FapiParameterType.ClientInput ), OnOffLowercaseStep.Steps ), unknownStepCallback );
            // Index 0 is used twice: as ClientOutput for this MicMode property and as ProductInput
            // for SpatialOmniConfig.
            MicMode = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.MicModeStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 0, FapiParameterType.ClientOutput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.MicModeStep_10_0.Steps ), unknownStepCallback );
            MicModeAdaptive = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 9, FapiParameterType.ClientInput ), OnOffLowercaseStep.Steps ), unknownStepCallback );
            MicModeAutomatic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 8, FapiParameterType.ClientInput ), OnOffLowercaseStep.Steps ), unknownStepCallback );
            MicModeEnforceFlat = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 10, FapiParameterType.ClientInput ), OnOffLowercaseStep.Steps ), unknownStepCallback );
            // This is the only accessor built with a FormulaParameter. By the formula text, the
            // reported value is the stored value plus one, so a stored 3 reads as 4.
            MicNfcMaxchannel = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 1, FapiParameterType.ProductInput ), new FormatParameter( "ufix<5,0>" ), new FormulaParameter( "<value>+1" ) ) );
            // ProductInput step vector at index 29, with its own distance step type.
            MicrophoneDistanceIndex = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.MicrophoneDistanceIndexStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 29, FapiParameterType.ProductInput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.MicrophoneDistanceIndexStep_10_0.Steps ), unknownStepCallback );
            NarrowFocusCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 16, FapiParameterType.ClientInput ), OnOffLowercaseStep.Steps ), unknownStepCallback );
            // NfcNotAvailable and SlkNotAvailable are ProductInput step parameters at 22 and 21.
            // Index 22 is used again under ClientOutput by ReplaceOmniByCard.
            NfcNotAvailable = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.NfcNotAvailableStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 22, FapiParameterType.ProductInput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.NfcNotAvailableStep_10_0.Steps ), unknownStepCallback );
            // NumberOfActiveMicrophones (ClientOutput 1) and MicNfcMaxchannel (ProductInput 1)
            // share an index but not a type.
            NumberOfActiveMicrophones = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.NumberOfActiveMicrophonesStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 1, FapiParameterType.ClientOutput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.NumberOfActiveMicrophonesStep_10_0.Steps ), unknownStepCallback );
            OmniModeForFitting = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.OmniModeForFittingStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 11, FapiParameterType.ProductInput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.OmniModeForFittingStep_10_0.Steps ), unknownStepCallback );
            OmniModeForMeasurement = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.OmniModeForMeasurementStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 14, FapiParameterType.ProductInput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.OmniModeForMeasurementStep_10_0.Steps ), unknownStepCallback );
            OpenOptimizerEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 6, FapiParameterType.ClientInput ), OnOffLowercaseStep.Steps ), unknownStepCallback );
            // ClientOutput index 25 is read through the plain step accessor, not a
            // program-dependent one. MicDelayMode at ClientInput 32 has its own step type, so a
            // value of one cannot be compared with the other directly.
            RecommendedAcpBasedMicDelay = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.RecommendedAcpBasedMicDelayStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 25, FapiParameterType.ClientOutput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.RecommendedAcpBasedMicDelayStep_10_0.Steps ), unknownStepCallback );
            ReplaceOmniByCard = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 22, FapiParameterType.ClientOutput ), YesNoLowercaseStep.Steps ), unknownStepCallback );
            ServiceMicMode = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.ServiceMicModeStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 13, FapiParameterType.ClientInput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.ServiceMicModeStep_10_0.Steps ), unknownStepCallback );
            SideLookCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 18, FapiParameterType.ClientInput ), OnOffLowercaseStep.Steps ), unknownStepCallback );
            SignalSource = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.SignalSourceStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 3, FapiParameterType.ClientOutput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.SignalSourceStep_10_0.Steps ), unknownStepCallback );
            // This is the only ClientInput parameter here bound with a plain step accessor rather
            // than a program-dependent one.
            SingleBinDirAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 3, FapiParameterType.ClientInput ), YesNoLowercaseStep.Steps ), unknownStepCallback );
            SlkNotAvailable = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.SlkNotAvailableStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 21, FapiParameterType.ProductInput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.SlkNotAvailableStep_10_0.Steps ), unknownStepCallback );
            SpatialOmniConfig = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.SpatialOmniConfigStep_10_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 0, FapiParameterType.ProductInput ), FapiAccessLayer.ProductFapiConfiguration.MicMode.SpatialOmniConfigStep_10_0.Steps ), unknownStepCallback );
            SpeechFocusCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 17, FapiParameterType.ClientInput ), OnOffLowercaseStep.Steps ), unknownStepCallback );
            // This is the last assignment. All accessors exist once the constructor returns, and
            // the get-only properties declared below cannot be reassigned afterwards.
            SuppressSpatialOmni = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 20, 12, FapiParameterType.ClientInput ), YesNoLowercaseStep.Steps ), unknownStepCallback );
        }

        /// <summary>
        /// Each property is get-only and virtual. The constructor fixes its value, but a derived
        /// class may override the getter to return another accessor.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor AmixerDirUpper { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor AmixerOpenOptimizer { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor AmixerSpatialomni { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor AmixerStatDir { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> DirectionalCheckboxState { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> DirectionalMicAdaptiveMicMatchingEnabled { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor DirectionalMicAParameterMax { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor DirectionalMicAParameterMin { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> DirectionalMicEnabled { get; }
        /// <summary>
        /// The declared type is a step vector, unlike the single-step program-dependent properties
        /// around it. Changing either the declaration or the constructor's accessor alone would
        /// break the assignment.
        /// </summary>
        public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<OnOffLowercaseStep> DirectionalMicEnforceStaticDirectivity { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.DirectionalMicFrequencyCorrectionOffsetStep_10_0> DirectionalMicFrequencyCorrectionOffset { get; }
        public virtual ReadOnlyStepParameterAccessor<TrueFalseLowercaseStep> DirectionalMicFrequencyResponseCorrectionEnabled { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.DirectionalMicManualOutputSignalSelectionStep_10_0> DirectionalMicManualOutputSignalSelection { get; }
        public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.DirectionalMicMicDistanceIndexStep_10_0> DirectionalMicMicDistanceIndex { get; }
        /// <summary>
        /// Declared as a single number rather than a vector, matching the scalar accessor built for
        /// ClientOutput index 8.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor DirectionalMicMicMatchingLowerLimitInDecibels { get; }
        public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.DirectionalMicMicMatchingThresholdStep_10_0> DirectionalMicMicMatchingThreshold { get; }
        public virtual ReadOnlyNumberParameterAccessor DirectionalMicMicMatchingUpperLimitInDecibels { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_10_0> DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor DirectionalMicSpatialOnmiAParameter { get; }
        public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor DirectionalMicStaticDirectivityAParameter { get; }
        /// <summary>
        /// Declared as a plain numeric vector even though its accessor reads a ClientOutputStatus
        /// parameter with its own format. The declaration does not reveal that type.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor EffectiveAParameter { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.FeedbackPathMicModeStep_10_0> FeedbackPathMicMode { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.FittingMicModeStep_10_0> FittingMicMode { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.FmmLimitLowerStep_10_0> FmmLimitLower { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.FmmLimitUpperStep_10_0> FmmLimitUpper { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor FmmMismatchFactor { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.FogFrequencyShapingIndexStep_10_0> FogFrequencyShapingIndex { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor GainBandsMicModeDual { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor GainBandsMicModeSingle { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.InputModeCurveMappingStep_10_0> InputModeCurveMapping { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.MatchingRefFrequencyStep_10_0> MatchingRefFrequency { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.MicDelayModeStep_10_0> MicDelayMode { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicEnable { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.MicFrequencyCompensationOffsetStep_10_0> MicFrequencyCompensationOffset { get; }
        /// <summary>
        /// One of the two program-dependent numeric vectors; its format matches the gain-band
        /// vectors.
        /// </summary>
        public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor MicGain { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicMeasurement { get; }
        /// <summary>
        /// This property shares the name MicMode with the enclosing class and with the base
        /// configuration class.
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.MicModeStep_10_0> MicMode { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicModeAdaptive { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicModeAutomatic { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicModeEnforceFlat { get; }
        /// <summary>
        /// Declared as a single number, and its reading carries the plus-one formula set in the
        /// constructor.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor MicNfcMaxchannel { get; }
        public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.MicrophoneDistanceIndexStep_10_0> MicrophoneDistanceIndex { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> NarrowFocusCheckboxState { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.NfcNotAvailableStep_10_0> NfcNotAvailable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.NumberOfActiveMicrophonesStep_10_0> NumberOfActiveMicrophones { get; }
        /// <summary>
        /// OmniModeForFitting and OmniModeForMeasurement are ProductInput step parameters at 11 and
        /// 14, each with its own step type. Neither is program-dependent.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.OmniModeForFittingStep_10_0> OmniModeForFitting { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.OmniModeForMeasurementStep_10_0> OmniModeForMeasurement { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> OpenOptimizerEnable { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.MicMode.RecommendedAcpBasedMicDelayStep_10_0> RecommendedAcpBasedMicDelay { get; }
        /// <summary>
        /// A yes/no step parameter at ClientOutput index 22. The same index under ProductInput is
        /// NfcNotAvailable.
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> ReplaceOmniByCard { get; }
    }
}
