namespace FapiAccessLayer.ProductFapiService
{
    using System;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    /// <summary>
    /// Provides access to the parameters of the <c>MicMode</c> service.
    /// </summary>
    public partial class MicMode : FapiAccessLayer.ProductFapiConfiguration.MicMode
    {
        /// <summary>
        /// The <c>SettingViewer</c> of service <c>MicMode</c> version <see langword="11.0"/>.
        /// </summary>
        [ImplementsService(Name = "MicMode", ID = 20, Version = "11.0", IsReleased = false)]
        public partial class SettingViewer_11_0 : FapiSettingViewer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="SettingViewer_11_0"/> class.
            /// </summary>
            /// <param name="unknownStepCallback">Internal use only.</param>
            /// <param name="fapiRequest">Internal use only.</param>
            public SettingViewer_11_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Every parameter ID here starts with 20, the same number as the ID in the
                // ImplementsService attribute. If the service ID changes, each
                // NumericFapiParameterID must change with it.
                this.AmixerDirUpper = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 26, FapiParameterType.ProductInput),
                        new FormatParameter("fix<7,5>")));
                // Index 24 is also used by EffectiveAParameter. That one is typed
                // ClientOutputStatus, so the parameter type, not the index alone, tells the two
                // apart.
                this.AmixerOpenOptimizer = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 24, FapiParameterType.ProductInput),
                        new FormatParameter("fix<7,5>")));
                // Index 23 also appears as a ClientOutput for
                // DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic. Keep the ProductInput type
                // here, or the two accessors would point at the same parameter.
                this.AmixerSpatialomni = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 23, FapiParameterType.ProductInput),
                        new FormatParameter("fix<7,5>")));
                // Index 25 also appears as a ClientOutput for RecommendedAcpBasedMicDelay. The
                // differing FapiParameterType is what keeps them separate.
                this.AmixerStatDir = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 25, FapiParameterType.ProductInput),
                        new FormatParameter("fix<7,5>")));
                // Step accessors take the unknownStepCallback as well as the request. It is handed
                // on so the accessor can report a device value that matches none of the listed
                // steps. Index 15 is also used as a ClientOutput by
                // DirectionalMicEnforceStaticDirectivity.
                this.DirectionalCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 15, FapiParameterType.ClientInput),
                        (OnOffLowercaseStep.Steps)),
                    unknownStepCallback);
                // Index 6 is shared with the ClientInput OpenOptimizerEnable. Only the parameter
                // type separates the two.
                this.DirectionalMicAdaptiveMicMatchingEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 6, FapiParameterType.ClientOutput),
                        (OnOffLowercaseStep.Steps)),
                    unknownStepCallback);
                // Min and Max share the same format string, so the two bounds are read in one
                // numeric representation. Index 18 also appears as the ClientInput
                // SideLookCheckboxState.
                this.DirectionalMicAParameterMax = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 18, FapiParameterType.ClientOutput),
                        new FormatParameter("fix<7,5>")));
                // Index 17 also appears as the ClientInput SpeechFocusCheckboxState. The
                // ClientOutput type keeps this accessor on its own parameter.
                this.DirectionalMicAParameterMin = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 17, FapiParameterType.ClientOutput),
                        new FormatParameter("fix<7,5>")));
                // Index 20 is also used by the ProductInput GainBandsMicModeDual. The parameter
                // type, not the index, selects which one is read.
                this.DirectionalMicEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 20, FapiParameterType.ClientOutput),
                        (OnOffLowercaseStep.Steps)),
                    unknownStepCallback);
                // This is a program-dependent vector of on/off steps, unlike the scalar on/off
                // accessors around it. It shares index 15 with DirectionalCheckboxState, which is
                // typed ClientInput.
                this.DirectionalMicEnforceStaticDirectivity = new ReadOnlyProgramDependentStepVectorParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 15, FapiParameterType.ClientOutput),
                        (OnOffLowercaseStep.Steps)),
                    unknownStepCallback);
                // Index 12 is also used by the ClientInput SuppressSpatialOmni, so both the number
                // and the type must match when this is edited.
                this.DirectionalMicFrequencyCorrectionOffset = new ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicFrequencyCorrectionOffsetStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 12, FapiParameterType.ClientOutput),
                        (DirectionalMicFrequencyCorrectionOffsetStep_11_0.Steps)),
                    unknownStepCallback);
                // This is not program-dependent, unlike most ClientOutput steps here. It reads one
                // value rather than one per program, and it uses true/false steps rather than
                // on/off. Index 11 is also used by the ProductInput OmniModeForFitting.
                this.DirectionalMicFrequencyResponseCorrectionEnabled = new ReadOnlyStepParameterAccessor<TrueFalseLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 11, FapiParameterType.ClientOutput),
                        (TrueFalseLowercaseStep.Steps)),
                    unknownStepCallback);
                // Index 13 also appears as the ClientInput ServiceMicMode. The two are
                // distinguished only by FapiParameterType.
                this.DirectionalMicManualOutputSignalSelection = new ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicManualOutputSignalSelectionStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 13, FapiParameterType.ClientOutput),
                        (DirectionalMicManualOutputSignalSelectionStep_11_0.Steps)),
                    unknownStepCallback);
                // This step vector is not program-dependent. Index 10 is also used by the
                // ClientInput MicModeEnforceFlat.
                this.DirectionalMicMicDistanceIndex = new ReadOnlyStepVectorParameterAccessor<DirectionalMicMicDistanceIndexStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 10, FapiParameterType.ClientOutput),
                        (DirectionalMicMicDistanceIndexStep_11_0.Steps)),
                    unknownStepCallback);
                // Scalar numeric accessors take no unknownStepCallback, because a number has no
                // step list to fall outside of. The lower limit uses a signed format ("fix"),
                // while the upper limit below uses "ufix". Index 8 is also used by the ClientInput
                // MicModeAutomatic.
                this.DirectionalMicMicMatchingLowerLimitInDecibels = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 8, FapiParameterType.ClientOutput),
                        new FormatParameter("fix<6,0>")));
                // Index 9 also appears as the ClientInput MicModeAdaptive. This one is a step
                // vector typed ClientOutput.
                this.DirectionalMicMicMatchingThreshold = new ReadOnlyStepVectorParameterAccessor<DirectionalMicMicMatchingThresholdStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 9, FapiParameterType.ClientOutput),
                        (DirectionalMicMicMatchingThresholdStep_11_0.Steps)),
                    unknownStepCallback);
                // The upper limit uses "ufix<5,0>", while the lower limit uses "fix<6,0>". The two
                // limits therefore do not share one format string. Index 7 is also the ClientInput
                // MicMeasurement.
                this.DirectionalMicMicMatchingUpperLimitInDecibels = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 7, FapiParameterType.ClientOutput),
                        new FormatParameter("ufix<5,0>")));
                // Yes/no steps rather than on/off. Index 23 is shared with the ProductInput
                // AmixerSpatialomni.
                this.DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 23, FapiParameterType.ClientOutput),
                        (YesNoLowercaseStep.Steps)),
                    unknownStepCallback);
                // Index 14 is also used by the ProductInput OmniModeForMeasurement. The parameter
                // type selects which one is read.
                this.DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic = new ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 14, FapiParameterType.ClientOutput),
                        (DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0.Steps)),
                    unknownStepCallback);
                // This array is not program-dependent, while the static directivity array below
                // is. The two A-parameter arrays cannot be read the same way. Index 19 is also
                // used by the ProductInput GainBandsMicModeSingle.
                this.DirectionalMicSpatialOnmiAParameter = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 19, FapiParameterType.ClientOutput),
                        new FormatParameter("fix<7,5>")));
                // Program-dependent numeric vectors, like number accessors, take no
                // unknownStepCallback. Index 16 is also used by the ClientInput
                // NarrowFocusCheckboxState.
                this.DirectionalMicStaticDirectivityAParameter = new ReadOnlyProgramDependentNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 16, FapiParameterType.ClientOutput),
                        new FormatParameter("fix<7,5>")));
                // This is the only ClientOutputStatus parameter in the class. Its format
                // "ufix<24,0>" differs from the "fix<7,5>" used by the other A-parameter arrays.
                // It shares index 24 with the ProductInput AmixerOpenOptimizer.
                this.EffectiveAParameter = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 24, FapiParameterType.ClientOutputStatus),
                        new FormatParameter("ufix<24,0>")));
                // Index 5 also appears as the ProductInput FmmMismatchFactor. Only the
                // FapiParameterType keeps them apart.
                this.FeedbackPathMicMode = new ReadOnlyProgramDependentStepParameterAccessor<FeedbackPathMicModeStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 5, FapiParameterType.ClientOutput),
                        (FeedbackPathMicModeStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 4 is also used by the ClientOutput InputModeCurveMapping.
                this.FittingMicMode = new ReadOnlyProgramDependentStepParameterAccessor<FittingMicModeStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 4, FapiParameterType.ClientInput),
                        (FittingMicModeStep_11_0.Steps)),
                    unknownStepCallback);
                // FmmLimitLower and FmmLimitUpper are step accessors, not numbers, so each limit
                // can only take one of its step type's listed values. Index 28 is used only here.
                this.FmmLimitLower = new ReadOnlyStepParameterAccessor<FmmLimitLowerStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 28, FapiParameterType.ProductInput),
                        (FmmLimitLowerStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 27 is used only here. Upper comes before lower in the numbering.
                this.FmmLimitUpper = new ReadOnlyStepParameterAccessor<FmmLimitUpperStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 27, FapiParameterType.ProductInput),
                        (FmmLimitUpperStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 5 is shared with the ClientOutput FeedbackPathMicMode.
                this.FmmMismatchFactor = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 5, FapiParameterType.ProductInput),
                        new FormatParameter("ufix<8,7>")));
                // Index 2 is also used by the ClientInput MicEnable.
                this.FogFrequencyShapingIndex = new ReadOnlyProgramDependentStepParameterAccessor<FogFrequencyShapingIndexStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 2, FapiParameterType.ClientOutput),
                        (FogFrequencyShapingIndexStep_11_0.Steps)),
                    unknownStepCallback);
                // Dual and Single use the same "fix<5,0>" format. Dual is index 20 and Single is
                // index 19, and both indexes are reused by ClientOutput parameters.
                this.GainBandsMicModeDual = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 20, FapiParameterType.ProductInput),
                        new FormatParameter("fix<5,0>")));
                // Index 19 is shared with the ClientOutput DirectionalMicSpatialOnmiAParameter.
                this.GainBandsMicModeSingle = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 19, FapiParameterType.ProductInput),
                        new FormatParameter("fix<5,0>")));
                // Index 4 is shared with the ClientInput FittingMicMode.
                this.InputModeCurveMapping = new ReadOnlyProgramDependentStepParameterAccessor<InputModeCurveMappingStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 4, FapiParameterType.ClientOutput),
                        (InputModeCurveMappingStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 31 is the highest ProductInput index in this class.
                this.MatchingRefFrequency = new ReadOnlyStepParameterAccessor<MatchingRefFrequencyStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 31, FapiParameterType.ProductInput),
                        (MatchingRefFrequencyStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 32 is the highest ClientInput index in this class.
                this.MicDelayMode = new ReadOnlyProgramDependentStepParameterAccessor<MicDelayModeStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 32, FapiParameterType.ClientInput),
                        (MicDelayModeStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 2 is shared with the ClientOutput FogFrequencyShapingIndex.
                this.MicEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 2, FapiParameterType.ClientInput),
                        (OnOffLowercaseStep.Steps)),
                    unknownStepCallback);
                // Index 30 is used only here.
                this.MicFrequencyCompensationOffset = new ReadOnlyStepParameterAccessor<MicFrequencyCompensationOffsetStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 30, FapiParameterType.ProductInput),
                        (MicFrequencyCompensationOffsetStep_11_0.Steps)),
                    unknownStepCallback);
                // This uses the same "fix<5,0>" format as the GainBands arrays, but it is
                // program-dependent and typed ClientOutput. Index 21 is also used by the
                // ProductInput SlkNotAvailable.
                this.MicGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 21, FapiParameterType.ClientOutput),
                        new FormatParameter("fix<5,0>")));
                // Index 7 is shared with the ClientOutput
                // DirectionalMicMicMatchingUpperLimitInDecibels.
                this.MicMeasurement = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 7, FapiParameterType.ClientInput),
                        (OnOffLowercaseStep.Steps)),
                    unknownStepCallback);
                // Index 0 is also used by the ProductInput SpatialOmniConfig.
                this.MicMode = new ReadOnlyProgramDependentStepParameterAccessor<MicModeStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 0, FapiParameterType.ClientOutput),
                        (MicModeStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 9 is shared with the ClientOutput DirectionalMicMicMatchingThreshold.
                this.MicModeAdaptive = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 9, FapiParameterType.ClientInput),
                        (OnOffLowercaseStep.Steps)),
                    unknownStepCallback);
                // Index 8 is shared with the ClientOutput
                // DirectionalMicMicMatchingLowerLimitInDecibels.
                this.MicModeAutomatic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 8, FapiParameterType.ClientInput),
                        (OnOffLowercaseStep.Steps)),
                    unknownStepCallback);
                // Index 10 is shared with the ClientOutput DirectionalMicMicDistanceIndex.
                this.MicModeEnforceFlat = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 10, FapiParameterType.ClientInput),
                        (OnOffLowercaseStep.Steps)),
                    unknownStepCallback);
                // This is the only accessor with a FormulaParameter. The value read is the raw
                // parameter plus one, so a raw 0 reads as 1 and a raw 5 reads as 6. Index 1 is
                // also used by the ClientOutput NumberOfActiveMicrophones.
                this.MicNfcMaxchannel = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 1, FapiParameterType.ProductInput),
                        new FormatParameter("ufix<5,0>"),
                        new FormulaParameter("<value>+1")));
                // This and DirectionalMicMicDistanceIndex are both step vectors but use different
                // step types and parameter types.
                this.MicrophoneDistanceIndex = new ReadOnlyStepVectorParameterAccessor<MicrophoneDistanceIndexStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 29, FapiParameterType.ProductInput),
                        (MicrophoneDistanceIndexStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 16 is shared with the ClientOutput
                // DirectionalMicStaticDirectivityAParameter.
                this.NarrowFocusCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 16, FapiParameterType.ClientInput),
                        (OnOffLowercaseStep.Steps)),
                    unknownStepCallback);
                // Index 22 is also used by the ClientOutput ReplaceOmniByCard.
                this.NfcNotAvailable = new ReadOnlyStepParameterAccessor<NfcNotAvailableStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 22, FapiParameterType.ProductInput),
                        (NfcNotAvailableStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 1 is shared with the ProductInput MicNfcMaxchannel.
                this.NumberOfActiveMicrophones = new ReadOnlyProgramDependentStepParameterAccessor<NumberOfActiveMicrophonesStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 1, FapiParameterType.ClientOutput),
                        (NumberOfActiveMicrophonesStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 11 is shared with the ClientOutput
                // DirectionalMicFrequencyResponseCorrectionEnabled.
                this.OmniModeForFitting = new ReadOnlyStepParameterAccessor<OmniModeForFittingStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 11, FapiParameterType.ProductInput),
                        (OmniModeForFittingStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 14 is shared with the ClientOutput
                // DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic.
                this.OmniModeForMeasurement = new ReadOnlyStepParameterAccessor<OmniModeForMeasurementStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 14, FapiParameterType.ProductInput),
                        (OmniModeForMeasurementStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 6 is shared with the ClientOutput
                // DirectionalMicAdaptiveMicMatchingEnabled.
                this.OpenOptimizerEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 6, FapiParameterType.ClientInput),
                        (OnOffLowercaseStep.Steps)),
                    unknownStepCallback);
                // This is a ClientOutput that is not program-dependent. It shares index 25 with
                // the ProductInput AmixerStatDir.
                this.RecommendedAcpBasedMicDelay = new ReadOnlyStepParameterAccessor<RecommendedAcpBasedMicDelayStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 25, FapiParameterType.ClientOutput),
                        (RecommendedAcpBasedMicDelayStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 22 is shared with the ProductInput NfcNotAvailable.
                this.ReplaceOmniByCard = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 22, FapiParameterType.ClientOutput),
                        (YesNoLowercaseStep.Steps)),
                    unknownStepCallback);
                // Index 13 is shared with the ClientOutput
                // DirectionalMicManualOutputSignalSelection.
                this.ServiceMicMode = new ReadOnlyProgramDependentStepParameterAccessor<ServiceMicModeStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 13, FapiParameterType.ClientInput),
                        (ServiceMicModeStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 18 is shared with the ClientOutput DirectionalMicAParameterMax.
                this.SideLookCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 18, FapiParameterType.ClientInput),
                        (OnOffLowercaseStep.Steps)),
                    unknownStepCallback);
                // Index 3 is also used by the ClientInput SingleBinDirAvailable.
                this.SignalSource = new ReadOnlyProgramDependentStepParameterAccessor<SignalSourceStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 3, FapiParameterType.ClientOutput),
                        (SignalSourceStep_11_0.Steps)),
                    unknownStepCallback);
                // This ClientInput is not program-dependent, unlike the other ClientInput steps
                // here. Index 3 is shared with the ClientOutput SignalSource.
                this.SingleBinDirAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 3, FapiParameterType.ClientInput),
                        (YesNoLowercaseStep.Steps)),
                    unknownStepCallback);
                // Index 21 is shared with the ClientOutput MicGain.
                this.SlkNotAvailable = new ReadOnlyStepParameterAccessor<SlkNotAvailableStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 21, FapiParameterType.ProductInput),
                        (SlkNotAvailableStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 0 is shared with the ClientOutput MicMode.
                this.SpatialOmniConfig = new ReadOnlyStepParameterAccessor<SpatialOmniConfigStep_11_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 0, FapiParameterType.ProductInput),
                        (SpatialOmniConfigStep_11_0.Steps)),
                    unknownStepCallback);
                // Index 17 is shared with the ClientOutput DirectionalMicAParameterMin.
                this.SpeechFocusCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 17, FapiParameterType.ClientInput),
                        (OnOffLowercaseStep.Steps)),
                    unknownStepCallback);
                // Index 12 is shared with the ClientOutput
                // DirectionalMicFrequencyCorrectionOffset.
                this.SuppressSpatialOmni = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(20, 12, FapiParameterType.ClientInput),
                        (YesNoLowercaseStep.Steps)),
                    unknownStepCallback);
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'array AmixerDirUpper' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'array AmixerDirUpper' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyNumberVectorParameterAccessor AmixerDirUpper
            {
                get;
                // The setter is private and is only called from the constructor. Each accessor is
                // therefore fixed for the viewer's lifetime and bound to the request passed in.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'array AmixerOpenOptimizer' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'array AmixerOpenOptimizer' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyNumberVectorParameterAccessor AmixerOpenOptimizer
            {
                get;
                // Assigned only in the constructor. The property is virtual, so a subclass may
                // return a different accessor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'array AmixerSpatialomni' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'array AmixerSpatialomni' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyNumberVectorParameterAccessor AmixerSpatialomni
            {
                get;
                // Assigned only in the constructor, like the other accessors here.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'array AmixerStatDir' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'array AmixerStatDir' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyNumberVectorParameterAccessor AmixerStatDir
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step DirectionalCheckboxState' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step DirectionalCheckboxState' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> DirectionalCheckboxState
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step DirectionalMicAdaptiveMicMatchingEnabled' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step DirectionalMicAdaptiveMicMatchingEnabled' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> DirectionalMicAdaptiveMicMatchingEnabled
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'array DirectionalMicAParameterMax' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'array DirectionalMicAParameterMax' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyNumberVectorParameterAccessor DirectionalMicAParameterMax
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'array DirectionalMicAParameterMin' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'array DirectionalMicAParameterMin' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyNumberVectorParameterAccessor DirectionalMicAParameterMin
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step DirectionalMicEnabled' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step DirectionalMicEnabled' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> DirectionalMicEnabled
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'array DirectionalMicEnforceStaticDirectivity' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'array DirectionalMicEnforceStaticDirectivity' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<OnOffLowercaseStep> DirectionalMicEnforceStaticDirectivity
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step DirectionalMicFrequencyCorrectionOffset' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step DirectionalMicFrequencyCorrectionOffset' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicFrequencyCorrectionOffsetStep_11_0> DirectionalMicFrequencyCorrectionOffset
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step DirectionalMicFrequencyResponseCorrectionEnabled' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step DirectionalMicFrequencyResponseCorrectionEnabled' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyStepParameterAccessor<TrueFalseLowercaseStep> DirectionalMicFrequencyResponseCorrectionEnabled
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step DirectionalMicManualOutputSignalSelection' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step DirectionalMicManualOutputSignalSelection' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicManualOutputSignalSelectionStep_11_0> DirectionalMicManualOutputSignalSelection
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step DirectionalMicMicDistanceIndex' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step DirectionalMicMicDistanceIndex' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyStepVectorParameterAccessor<DirectionalMicMicDistanceIndexStep_11_0> DirectionalMicMicDistanceIndex
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'numeric DirectionalMicMicMatchingLowerLimitInDecibels' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'numeric DirectionalMicMicMatchingLowerLimitInDecibels' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyNumberParameterAccessor DirectionalMicMicMatchingLowerLimitInDecibels
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step DirectionalMicMicMatchingThreshold' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step DirectionalMicMicMatchingThreshold' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyStepVectorParameterAccessor<DirectionalMicMicMatchingThresholdStep_11_0> DirectionalMicMicMatchingThreshold
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'numeric DirectionalMicMicMatchingUpperLimitInDecibels' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'numeric DirectionalMicMicMatchingUpperLimitInDecibels' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyNumberParameterAccessor DirectionalMicMicMatchingUpperLimitInDecibels
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_11_0> DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'array DirectionalMicSpatialOnmiAParameter' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'array DirectionalMicSpatialOnmiAParameter' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyNumberVectorParameterAccessor DirectionalMicSpatialOnmiAParameter
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'array DirectionalMicStaticDirectivityAParameter' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'array DirectionalMicStaticDirectivityAParameter' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor DirectionalMicStaticDirectivityAParameter
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'array EffectiveAParameter' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'array EffectiveAParameter' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyNumberVectorParameterAccessor EffectiveAParameter
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step FeedbackPathMicMode' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step FeedbackPathMicMode' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FeedbackPathMicModeStep_11_0> FeedbackPathMicMode
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step FittingMicMode' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step FittingMicMode' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FittingMicModeStep_11_0> FittingMicMode
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step FmmLimitLower' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step FmmLimitLower' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyStepParameterAccessor<FmmLimitLowerStep_11_0> FmmLimitLower
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step FmmLimitUpper' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step FmmLimitUpper' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyStepParameterAccessor<FmmLimitUpperStep_11_0> FmmLimitUpper
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'array FmmMismatchFactor' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'array FmmMismatchFactor' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyNumberVectorParameterAccessor FmmMismatchFactor
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step FogFrequencyShapingIndex' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step FogFrequencyShapingIndex' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FogFrequencyShapingIndexStep_11_0> FogFrequencyShapingIndex
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'array GainBandsMicModeDual' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'array GainBandsMicModeDual' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyNumberVectorParameterAccessor GainBandsMicModeDual
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'array GainBandsMicModeSingle' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'array GainBandsMicModeSingle' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyNumberVectorParameterAccessor GainBandsMicModeSingle
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step InputModeCurveMapping' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step InputModeCurveMapping' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<InputModeCurveMappingStep_11_0> InputModeCurveMapping
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step MatchingRefFrequency' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step MatchingRefFrequency' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyStepParameterAccessor<MatchingRefFrequencyStep_11_0> MatchingRefFrequency
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step MicDelayMode' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step MicDelayMode' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<MicDelayModeStep_11_0> MicDelayMode
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step MicEnable' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step MicEnable' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicEnable
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step MicFrequencyCompensationOffset' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step MicFrequencyCompensationOffset' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyStepParameterAccessor<MicFrequencyCompensationOffsetStep_11_0> MicFrequencyCompensationOffset
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'array MicGain' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'array MicGain' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor MicGain
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step MicMeasurement' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step MicMeasurement' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicMeasurement
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step MicMode' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step MicMode' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<MicModeStep_11_0> MicMode
            {
                get;
                // Assigned only in the constructor. This property shares its name with the
                // enclosing MicMode class, so inside this class the name refers to the property.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step MicModeAdaptive' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step MicModeAdaptive' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicModeAdaptive
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step MicModeAutomatic' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step MicModeAutomatic' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicModeAutomatic
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step MicModeEnforceFlat' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step MicModeEnforceFlat' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicModeEnforceFlat
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'numeric MicNfcMaxchannel' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'numeric MicNfcMaxchannel' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyNumberParameterAccessor MicNfcMaxchannel
            {
                get;
                // Assigned only in the constructor. Values read through it have one added by the
                // formula set there.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step MicrophoneDistanceIndex' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step MicrophoneDistanceIndex' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyStepVectorParameterAccessor<MicrophoneDistanceIndexStep_11_0> MicrophoneDistanceIndex
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step NarrowFocusCheckboxState' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step NarrowFocusCheckboxState' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> NarrowFocusCheckboxState
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step NfcNotAvailable' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step NfcNotAvailable' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyStepParameterAccessor<NfcNotAvailableStep_11_0> NfcNotAvailable
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step NumberOfActiveMicrophones' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step NumberOfActiveMicrophones' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<NumberOfActiveMicrophonesStep_11_0> NumberOfActiveMicrophones
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step OmniModeForFitting' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step OmniModeForFitting' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyStepParameterAccessor<OmniModeForFittingStep_11_0> OmniModeForFitting
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step OmniModeForMeasurement' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step OmniModeForMeasurement' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyStepParameterAccessor<OmniModeForMeasurementStep_11_0> OmniModeForMeasurement
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step OpenOptimizerEnable' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step OpenOptimizerEnable' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> OpenOptimizerEnable
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step RecommendedAcpBasedMicDelay' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step RecommendedAcpBasedMicDelay' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyStepParameterAccessor<RecommendedAcpBasedMicDelayStep_11_0> RecommendedAcpBasedMicDelay
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step ReplaceOmniByCard' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step ReplaceOmniByCard' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> ReplaceOmniByCard
            {
                get;
                // Assigned only in the constructor.
                private set;
            }

            /// <summary>
            /// Gets the accessor of the technical parameter 'step ServiceMicMode' of service <c>MicMode</c> version <see langword="11.0"/>.
            /// </summary>
            /// <value>The accessor of the technical parameter 'step ServiceMicMode' of service <c>MicMode</c> version <see langword="11.0"/>.</value>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ServiceMicModeStep_11_0> ServiceMicMode
            {
                get;
                // Assigned only in the constructor.
                private set;
            }
        }
    }
}
