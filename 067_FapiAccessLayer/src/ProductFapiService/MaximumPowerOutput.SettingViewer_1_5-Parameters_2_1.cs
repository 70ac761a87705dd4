/*
 * Exposes the parameters of service 4 as typed, read-only accessors over one FAPI request, and
 * declares matching standalone parameter descriptors as static fields. SettingViewer_1_5 receives
 * the request and an unknown-step callback, and its constructor binds each property to one
 * parameter. A parameter is identified by the service number 4, a parameter number and a parameter
 * type, and carries either a step table or a format string. Parameters_2_1 builds FapiParameter
 * descriptors from the same number, type and step or format combinations, and needs no request
 * instance.
 */
namespace FapiAccessLayer.ProductFapiService
{
    public partial class MaximumPowerOutput : FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput
    {
        /// <summary>
        /// Registers the viewer under the service name MaximumPowerOutput with ID 4 and version
        /// 1.5, marked as released. Every parameter ID the constructor builds repeats this 4 as its
        /// first component, so the attribute and the IDs have to be kept in step.
        /// </summary>
        [ImplementsService(Name = "MaximumPowerOutput", ID = 4, Version = "1.5", IsReleased = true)]
        public class SettingViewer_1_5 : FapiSettingViewer
        {
            /// <summary>
            /// Both arguments go to the base viewer, which takes the request first and the callback
            /// second, the reverse of this signature. Every property is then bound exactly once.
            /// The properties are get-only, so this is the only place they can be set, and every
            /// accessor wraps the same fapiRequest instance.
            /// </summary>
            public SettingViewer_1_5(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Each step-based accessor follows one pattern. A FapiRequestParameterAccessor
                // pairs the request with a NumericFapiParameterID of (service, number, type) and
                // with the value type's step table cast to Steps. The outer read-only accessor
                // also receives the unknownStepCallback. Here the ID is (4, 0, ClientInput).
                AgcCompressionConcept = new ReadOnlyProgramDependentStepParameterAccessor<AgcCompressionConceptStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 0u, FapiParameterType.ClientInput), (Steps)AgcCompressionConceptStep_1_5.Steps), unknownStepCallback);
                // A parameter number is unique only together with its type. Number 11 appears here
                // as ClientOutput and again for AgcoLowfreqThreshold as ProductInput. Copying a
                // line and changing only the number, or only the type, silently points the
                // accessor at a different parameter.
                AgcoEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 11u, FapiParameterType.ClientOutput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                // Every ProductInput parameter in this constructor, such as this (4, 12,
                // ProductInput), is wrapped in the plain Step or StepVector accessor, never in a
                // ProgramDependent one. Client parameters mostly use the ProgramDependent
                // wrappers.
                AgcoLowfreqFrequency = new ReadOnlyStepVectorParameterAccessor<AgcoLowfreqFrequencyStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 12u, FapiParameterType.ProductInput), (Steps)AgcoLowfreqFrequencyStep_1_5.Steps), unknownStepCallback);
                AgcoLowfreqThreshold = new ReadOnlyStepVectorParameterAccessor<AgcoLowfreqThresholdStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 11u, FapiParameterType.ProductInput), (Steps)AgcoLowfreqThresholdStep_1_5.Steps), unknownStepCallback);
                AgcoReserve = new ReadOnlyStepVectorParameterAccessor<AgcoReserveStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 13u, FapiParameterType.ProductInput), (Steps)AgcoReserveStep_1_5.Steps), unknownStepCallback);
                // BroadbandMpo reads (4, 3, ClientInput), while BroadbandMpoThreshold below reads
                // (4, 3, ClientOutput). They share number 3 and differ only in type.
                BroadbandMpo = new ReadOnlyProgramDependentStepParameterAccessor<BroadbandMpoStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 3u, FapiParameterType.ClientInput), (Steps)BroadbandMpoStep_1_5.Steps), unknownStepCallback);
                // BroadbandMpoMode (4, 4, ProductInput) differs from MaximumPowerOutputEnabled (4,
                // 4, ClientOutput) only in type, and it uses the single-step accessor.
                BroadbandMpoMode = new ReadOnlyStepParameterAccessor<BroadbandMpoModeStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 4u, FapiParameterType.ProductInput), (Steps)BroadbandMpoModeStep_1_5.Steps), unknownStepCallback);
                BroadbandMpoThreshold = new ReadOnlyProgramDependentStepParameterAccessor<BroadbandMpoThresholdStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 3u, FapiParameterType.ClientOutput), (Steps)BroadbandMpoThresholdStep_1_5.Steps), unknownStepCallback);
                // This parameter and MpoType are client inputs that use the plain step accessor
                // rather than the program-dependent one. It is built with the shared YesNoStep
                // table instead of a version-specific _1_5 table.
                BypassMpoToMeasureSafetyLimiter = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 14u, FapiParameterType.ClientInput), (Steps)YesNoStep.Steps), unknownStepCallback);
                // ChannelMpo, ChannelMpoThresholds and MpoThresholdsForSafetyLimiter are the only
                // parameters wrapped in ReadOnlyProgramDependentStepVectorParameterAccessor.
                ChannelMpo = new ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelMpoStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 5u, FapiParameterType.ClientInput), (Steps)ChannelMpoStep_1_5.Steps), unknownStepCallback);
                // This flag is built with OnOffStep, whereas the other on/off flags here use
                // OnOffLowercaseStep. The two are different step types, so exchanging them changes
                // both the property's type and the table the accessor is built with.
                ChannelMpoBroadbandEffectEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 19u, FapiParameterType.ClientInput), (Steps)OnOffStep.Steps), unknownStepCallback);
                ChannelMpoLevelCcEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 1u, FapiParameterType.ProductInput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                // The four OpenSet vectors use parameter numbers 15 to 18, and the four plain Set
                // vectors use 6 to 9. All eight are ProductInput, and each has its own step type,
                // so the sets are not interchangeable.
                ChannelMpoLowfreqAttenuationOpenSet1 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet1Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 15u, FapiParameterType.ProductInput), (Steps)ChannelMpoLowfreqAttenuationOpenSet1Step_1_5.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationOpenSet2 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet2Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 16u, FapiParameterType.ProductInput), (Steps)ChannelMpoLowfreqAttenuationOpenSet2Step_1_5.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationOpenSet3 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet3Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 17u, FapiParameterType.ProductInput), (Steps)ChannelMpoLowfreqAttenuationOpenSet3Step_1_5.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationOpenSet4 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet4Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 18u, FapiParameterType.ProductInput), (Steps)ChannelMpoLowfreqAttenuationOpenSet4Step_1_5.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet1 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet1Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 6u, FapiParameterType.ProductInput), (Steps)ChannelMpoLowfreqAttenuationSet1Step_1_5.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet2 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet2Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 7u, FapiParameterType.ProductInput), (Steps)ChannelMpoLowfreqAttenuationSet2Step_1_5.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet3 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet3Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 8u, FapiParameterType.ProductInput), (Steps)ChannelMpoLowfreqAttenuationSet3Step_1_5.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet4 = new ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet4Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 9u, FapiParameterType.ProductInput), (Steps)ChannelMpoLowfreqAttenuationSet4Step_1_5.Steps), unknownStepCallback);
                // ChannelMpoOffset (4, 10, ProductInput) and PeakClippingEnabled (4, 10,
                // ClientOutput) are another pair sharing a number across types.
                ChannelMpoOffset = new ReadOnlyStepParameterAccessor<ChannelMpoOffsetStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 10u, FapiParameterType.ProductInput), (Steps)ChannelMpoOffsetStep_1_5.Steps), unknownStepCallback);
                // Number 8 is reused: ChannelMpoLowfreqAttenuationSet3 reads (4, 8, ProductInput),
                // while this accessor reads (4, 8, ClientOutput).
                ChannelMpoThresholds = new ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelMpoThresholdsStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 8u, FapiParameterType.ClientOutput), (Steps)ChannelMpoThresholdsStep_1_5.Steps), unknownStepCallback);
                ConfiguredAgcoReserve = new ReadOnlyProgramDependentStepParameterAccessor<ConfiguredAgcoReserveStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 12u, FapiParameterType.ClientOutput), (Steps)ConfiguredAgcoReserveStep_1_5.Steps), unknownStepCallback);
                // Number accessors take a FormatParameter string in place of a step table, and
                // they are not given the unknownStepCallback. MpoType also uses number 2, but as
                // ClientInput.
                ConfiguredMpoCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 2u, FapiParameterType.ClientOutput), new FormatParameter("ufix<1,0>")));
                LowFrequencySplitbandFilterFrequency = new ReadOnlyProgramDependentStepParameterAccessor<LowFrequencySplitbandFilterFrequencyStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 7u, FapiParameterType.ClientOutput), (Steps)LowFrequencySplitbandFilterFrequencyStep_1_5.Steps), unknownStepCallback);
                LowFrequencyThreshold = new ReadOnlyProgramDependentStepParameterAccessor<LowFrequencyThresholdStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 9u, FapiParameterType.ClientOutput), (Steps)LowFrequencyThresholdStep_1_5.Steps), unknownStepCallback);
                // OnOffLowercaseStep is shared by five flags here: AgcoEnabled,
                // ChannelMpoLevelCcEnable, this one,
                // MaximumPowerOutputLevelCompressionConceptEnabled and PeakClippingEnabled. Only
                // their IDs tell them apart.
                MaximumPowerOutputEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 4u, FapiParameterType.ClientOutput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                MaximumPowerOutputLevelCompressionConceptEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 5u, FapiParameterType.ClientOutput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                MaximumPowerOutputOffset = new ReadOnlyProgramDependentStepParameterAccessor<MaximumPowerOutputOffsetStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 6u, FapiParameterType.ClientOutput), (Steps)MaximumPowerOutputOffsetStep_1_5.Steps), unknownStepCallback);
                // Number 0 is used twice. AgcCompressionConcept reads it as ClientInput, and this
                // vector reads it as ClientOutput.
                MpoThresholdsForSafetyLimiter = new ReadOnlyProgramDependentStepVectorParameterAccessor<MpoThresholdsForSafetyLimiterStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 0u, FapiParameterType.ClientOutput), (Steps)MpoThresholdsForSafetyLimiterStep_1_5.Steps), unknownStepCallback);
                // MpoType (4, 2, ClientInput) shares number 2 with
                // ConfiguredMpoCrossoverFrequencies (4, 2, ClientOutput).
                MpoType = new ReadOnlyStepParameterAccessor<MpoTypeStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 2u, FapiParameterType.ClientInput), (Steps)MpoTypeStep_1_5.Steps), unknownStepCallback);
                PeakClippingEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 10u, FapiParameterType.ClientOutput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
                // This follows the same pattern as ConfiguredMpoCrossoverFrequencies, but uses the
                // single-value accessor and its own format string. Number 1 is also
                // ChannelMpoLevelCcEnable's number, as ProductInput.
                UsedNumberOfLogicalMpoChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4u, 1u, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,0>")));
            }

            /// <summary>
            /// Each property is get-only and virtual. Only the constructor assigns it, and a
            /// subclass can override the getter. The generic argument must match the step type the
            /// constructor passes for the same parameter, and the compiler enforces this through
            /// the assignment.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<AgcCompressionConceptStep_1_5> AgcCompressionConcept { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AgcoEnabled { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AgcoLowfreqFrequencyStep_1_5> AgcoLowfreqFrequency { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AgcoLowfreqThresholdStep_1_5> AgcoLowfreqThreshold { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AgcoReserveStep_1_5> AgcoReserve { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<BroadbandMpoStep_1_5> BroadbandMpo { get; }
            public virtual ReadOnlyStepParameterAccessor<BroadbandMpoModeStep_1_5> BroadbandMpoMode { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<BroadbandMpoThresholdStep_1_5> BroadbandMpoThreshold { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> BypassMpoToMeasureSafetyLimiter { get; }
            /// <summary>
            /// A program-dependent vector accessor. Its generic step type, ChannelMpoStep_1_5, must
            /// match the one used in its construction.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelMpoStep_1_5> ChannelMpo { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffStep> ChannelMpoBroadbandEffectEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> ChannelMpoLevelCcEnable { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet1Step_1_5> ChannelMpoLowfreqAttenuationOpenSet1 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet2Step_1_5> ChannelMpoLowfreqAttenuationOpenSet2 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet3Step_1_5> ChannelMpoLowfreqAttenuationOpenSet3 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet4Step_1_5> ChannelMpoLowfreqAttenuationOpenSet4 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet1Step_1_5> ChannelMpoLowfreqAttenuationSet1 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet2Step_1_5> ChannelMpoLowfreqAttenuationSet2 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet3Step_1_5> ChannelMpoLowfreqAttenuationSet3 { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet4Step_1_5> ChannelMpoLowfreqAttenuationSet4 { get; }
            public virtual ReadOnlyStepParameterAccessor<ChannelMpoOffsetStep_1_5> ChannelMpoOffset { get; }
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelMpoThresholdsStep_1_5> ChannelMpoThresholds { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ConfiguredAgcoReserveStep_1_5> ConfiguredAgcoReserve { get; }
            /// <summary>
            /// Exposed as a plain number vector with no step type, because it is built from a
            /// format string rather than a step table.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredMpoCrossoverFrequencies { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<LowFrequencySplitbandFilterFrequencyStep_1_5> LowFrequencySplitbandFilterFrequency { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<LowFrequencyThresholdStep_1_5> LowFrequencyThreshold { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MaximumPowerOutputEnabled { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MaximumPowerOutputLevelCompressionConceptEnabled { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<MaximumPowerOutputOffsetStep_1_5> MaximumPowerOutputOffset { get; }
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<MpoThresholdsForSafetyLimiterStep_1_5> MpoThresholdsForSafetyLimiter { get; }
            public virtual ReadOnlyStepParameterAccessor<MpoTypeStep_1_5> MpoType { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> PeakClippingEnabled { get; }
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalMpoChannels { get; }
        }

        public static partial class Parameters_2_1
        {
            /// <summary>
            /// Each descriptor uses NumericFapiParameter with the same (service, number, type) as
            /// the matching viewer ID. The step table is wrapped in a TypeParameter rather than
            /// passed as a bare Steps value. The fields are static readonly, so each descriptor is
            /// created once and shared by every caller.
            /// </summary>
            public static readonly FapiParameter AgcCompressionConcept = new NumericFapiParameter(4u, 0u, FapiParameterType.ClientInput, new TypeParameter((Steps)AgcCompressionConceptStep_1_5.Steps));
            public static readonly FapiParameter AgcoEnabled = new NumericFapiParameter(4u, 11u, FapiParameterType.ClientOutput, new TypeParameter((Steps)OnOffLowercaseStep.Steps));
            public static readonly FapiParameter AgcoLowfreqFrequency = new NumericFapiParameter(4u, 12u, FapiParameterType.ProductInput, new TypeParameter((Steps)AgcoLowfreqFrequencyStep_1_5.Steps));
            /// <summary>
            /// As in the viewer, number 11 is reused. This ProductInput descriptor and AgcoEnabled
            /// above are distinct parameters only because of their type arguments.
            /// </summary>
            public static readonly FapiParameter AgcoLowfreqThreshold = new NumericFapiParameter(4u, 11u, FapiParameterType.ProductInput, new TypeParameter((Steps)AgcoLowfreqThresholdStep_1_5.Steps));
            public static readonly FapiParameter AgcoReserve = new NumericFapiParameter(4u, 13u, FapiParameterType.ProductInput, new TypeParameter((Steps)AgcoReserveStep_1_5.Steps));
            public static readonly FapiParameter BroadbandMpo = new NumericFapiParameter(4u, 3u, FapiParameterType.ClientInput, new TypeParameter((Steps)BroadbandMpoStep_1_5.Steps));
            public static readonly FapiParameter BroadbandMpoMode = new NumericFapiParameter(4u, 4u, FapiParameterType.ProductInput, new TypeParameter((Steps)BroadbandMpoModeStep_1_5.Steps));
            public static readonly FapiParameter BroadbandMpoThreshold = new NumericFapiParameter(4u, 3u, FapiParameterType.ClientOutput, new TypeParameter((Steps)BroadbandMpoThresholdStep_1_5.Steps));
            public static readonly FapiParameter BypassMpoToMeasureSafetyLimiter = new NumericFapiParameter(4u, 14u, FapiParameterType.ClientInput, new TypeParameter((Steps)YesNoStep.Steps));
            public static readonly FapiParameter ChannelMpo = new NumericFapiParameter(4u, 5u, FapiParameterType.ClientInput, new TypeParameter((Steps)ChannelMpoStep_1_5.Steps));
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet1 = new NumericFapiParameter(4u, 15u, FapiParameterType.ProductInput, new TypeParameter((Steps)ChannelMpoLowfreqAttenuationOpenSet1Step_1_5.Steps));
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet2 = new NumericFapiParameter(4u, 16u, FapiParameterType.ProductInput, new TypeParameter((Steps)ChannelMpoLowfreqAttenuationOpenSet2Step_1_5.Steps));
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet3 = new NumericFapiParameter(4u, 17u, FapiParameterType.ProductInput, new TypeParameter((Steps)ChannelMpoLowfreqAttenuationOpenSet3Step_1_5.Steps));
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet4 = new NumericFapiParameter(4u, 18u, FapiParameterType.ProductInput, new TypeParameter((Steps)ChannelMpoLowfreqAttenuationOpenSet4Step_1_5.Steps));
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet1 = new NumericFapiParameter(4u, 6u, FapiParameterType.ProductInput, new TypeParameter((Steps)ChannelMpoLowfreqAttenuationSet1Step_1_5.Steps));
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet2 = new NumericFapiParameter(4u, 7u, FapiParameterType.ProductInput, new TypeParameter((Steps)ChannelMpoLowfreqAttenuationSet2Step_1_5.Steps));
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet3 = new NumericFapiParameter(4u, 8u, FapiParameterType.ProductInput, new TypeParameter((Steps)ChannelMpoLowfreqAttenuationSet3Step_1_5.Steps));
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet4 = new NumericFapiParameter(4u, 9u, FapiParameterType.ProductInput, new TypeParameter((Steps)ChannelMpoLowfreqAttenuationSet4Step_1_5.Steps));
            public static readonly FapiParameter ChannelMpoOffset = new NumericFapiParameter(4u, 10u, FapiParameterType.ProductInput, new TypeParameter((Steps)ChannelMpoOffsetStep_1_5.Steps));
            /// <summary>
            /// This must stay consistent with the viewer's ChannelMpoThresholds ID. A descriptor
            /// and an accessor with the same name but a different number or type would refer to two
            /// different parameters.
            /// </summary>
            public static readonly FapiParameter ChannelMpoThresholds = new NumericFapiParameter(4u, 8u, FapiParameterType.ClientOutput, new TypeParameter((Steps)ChannelMpoThresholdsStep_1_5.Steps));
            public static readonly FapiParameter ConfiguredAgcoReserve = new NumericFapiParameter(4u, 12u, FapiParameterType.ClientOutput, new TypeParameter((Steps)ConfiguredAgcoReserveStep_1_5.Steps));
            /// <summary>
            /// Like the viewer's accessor, this descriptor is format-based and uses the same format
            /// string. The format is passed directly as a FormatParameter, not wrapped in a
            /// TypeParameter.
            /// </summary>
            public static readonly FapiParameter ConfiguredMpoCrossoverFrequencies = new NumericFapiParameter(4u, 2u, FapiParameterType.ClientOutput, new FormatParameter("ufix<1,0>"));
            public static readonly FapiParameter LowFrequencySplitbandFilterFrequency = new NumericFapiParameter(4u, 7u, FapiParameterType.ClientOutput, new TypeParameter((Steps)LowFrequencySplitbandFilterFrequencyStep_1_5.Steps));
            public static readonly FapiParameter LowFrequencyThreshold = new NumericFapiParameter(4u, 9u, FapiParameterType.ClientOutput, new TypeParameter((Steps)LowFrequencyThresholdStep_1_5.Steps));
            public static readonly FapiParameter MaximumPowerOutputOffset = new NumericFapiParameter(4u, 6u, FapiParameterType.ClientOutput, new TypeParameter((Steps)MaximumPowerOutputOffsetStep_1_5.Steps));
            /// <summary>
            /// This pairs with AgcCompressionConcept at the top: both use number 0 and are told
            /// apart only by ClientOutput versus ClientInput.
            /// </summary>
            public static readonly FapiParameter MpoThresholdsForSafetyLimiter = new NumericFapiParameter(4u, 0u, FapiParameterType.ClientOutput, new TypeParameter((Steps)MpoThresholdsForSafetyLimiterStep_1_5.Steps));
            public static readonly FapiParameter MpoType = new NumericFapiParameter(4u, 2u, FapiParameterType.ClientInput, new TypeParameter((Steps)MpoTypeStep_1_5.Steps));
            public static readonly FapiParameter PeakClippingEnabled = new NumericFapiParameter(4u, 10u, FapiParameterType.ClientOutput, new TypeParameter((Steps)OnOffLowercaseStep.Steps));
            /// <summary>
            /// Fields are ordered by name, as the viewer's properties are, not by parameter number.
            /// No field initialiser reads another field, so their textual order carries no
            /// dependency.
            /// </summary>
            public static readonly FapiParameter UsedNumberOfLogicalMpoChannels = new NumericFapiParameter(4u, 1u, FapiParameterType.ClientOutput, new FormatParameter("ufix<5,0>"));
        }
    }
}
