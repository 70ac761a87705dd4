/*
 * Describes how each maximum-power-output setting of service 4, version 2.1, is addressed on a
 * device, and exposes those settings in three ways. SettingViewer_2_1 builds one read-only
 * accessor per setting, all sharing one FapiRequest. Communication_2_1 queues reads and writes on
 * its RequestBuilder and returns itself, so calls can be chained. Parameters_4_0 holds static
 * descriptors with the same addresses plus each setting's fixed-point format and step type name.
 * Every address starts with 4, while the second number is reused across parameter types, so a
 * setting is identified by number and type together and each change must be repeated in all three
 * places.
 */
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using FapiAccessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer.ProductFapiProperties;

namespace FapiAccessLayer.ProductFapiService;

public partial class MaximumPowerOutput : FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput
{
    /// <summary>
    /// The attribute marks this viewer as the released 2.1 implementation of service ID 4, named
    /// after the enclosing class. That ID is the leading number of every address the constructor
    /// below builds, so changing one without the other makes them disagree.
    /// </summary>
    [ImplementsService(Name = nameof(MaximumPowerOutput), ID = 4, Version = "2.1", IsReleased = true)]
    public class SettingViewer_2_1 : FapiSettingViewer
    {
        #region Virtual properties

        /// GetMpoThresholdsForSafetyLimiter
        public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<MpoThresholdsForSafetyLimiterStep_2_1> MpoThresholdsForSafetyLimiter { get; }
        /// MpoType
        public virtual ReadOnlyStepParameterAccessor<MpoTypeStep_2_1> MpoType { get; }
        /// GetPeakClippingEnabled
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> PeakClippingEnabled { get; }
        /// GetUsedNumberOfLogicalMpoChannels
        public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalMpoChannels { get; }
        /// AgcCompressionConcept
        public virtual ReadOnlyProgramDependentStepParameterAccessor<AgcCompressionConceptStep_2_1> AgcCompressionConcept { get; }
        /// AgcoEnabled
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AgcoEnabled { get; }
        /// AgcoLowfreqFrequency
        public virtual ReadOnlyStepVectorParameterAccessor<AgcoLowfreqFrequencyStep_2_1> AgcoLowfreqFrequency { get; }
        /// AgcoLowfreqThreshold
        public virtual ReadOnlyStepVectorParameterAccessor<AgcoLowfreqThresholdStep_2_1> AgcoLowfreqThreshold { get; }
        /// AgcoReserve
        public virtual ReadOnlyStepVectorParameterAccessor<AgcoReserveStep_2_1> AgcoReserve { get; }
        /// BroadbandMpo
        public virtual ReadOnlyProgramDependentStepParameterAccessor<BroadbandMpoStep_2_1> BroadbandMpo { get; }
        /// BroadbandMpoMode
        public virtual ReadOnlyStepParameterAccessor<BroadbandMpoModeStep_2_1> BroadbandMpoMode { get; }
        /// BroadbandMpoThreshold
        public virtual ReadOnlyProgramDependentStepParameterAccessor<BroadbandMpoThresholdStep_2_1> BroadbandMpoThreshold { get; }
        /// BypassMpoToMeasureSafetyLimiter
        public virtual ReadOnlyStepParameterAccessor<YesNoStep> BypassMpoToMeasureSafetyLimiter { get; }
        /// ChannelMpo
        public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelMpoStep_2_1> ChannelMpo { get; }
        /// ChannelMpoLowfreqAttenuationOpenSet1
        public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet1Step_2_1> ChannelMpoLowfreqAttenuationOpenSet1 { get; }
        /// ChannelMpoLowfreqAttenuationOpenSet2
        public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet2Step_2_1> ChannelMpoLowfreqAttenuationOpenSet2 { get; }
        /// ChannelMpoLowfreqAttenuationOpenSet3
        public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet3Step_2_1> ChannelMpoLowfreqAttenuationOpenSet3 { get; }
        /// ChannelMpoLowfreqAttenuationOpenSet4
        public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationOpenSet4Step_2_1> ChannelMpoLowfreqAttenuationOpenSet4 { get; }
        /// ChannelMpoLowfreqAttenuationSet1
        public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet1Step_2_1> ChannelMpoLowfreqAttenuationSet1 { get; }
        /// ChannelMpoLowfreqAttenuationSet2
        public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet2Step_2_1> ChannelMpoLowfreqAttenuationSet2 { get; }
        /// ChannelMpoLowfreqAttenuationSet3
        public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet3Step_2_1> ChannelMpoLowfreqAttenuationSet3 { get; }
        /// ChannelMpoLowfreqAttenuationSet4
        public virtual ReadOnlyStepVectorParameterAccessor<ChannelMpoLowfreqAttenuationSet4Step_2_1> ChannelMpoLowfreqAttenuationSet4 { get; }
        /// ChannelMpoOffset
        public virtual ReadOnlyStepParameterAccessor<ChannelMpoOffsetStep_2_1> ChannelMpoOffset { get; }
        /// ChannelMpoThresholds
        public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ChannelMpoThresholdsStep_2_1> ChannelMpoThresholds { get; }
        /// ConfiguredAgcoReserve
        public virtual ReadOnlyProgramDependentStepParameterAccessor<ConfiguredAgcoReserveStep_2_1> ConfiguredAgcoReserve { get; }
        /// ConfiguredMpoCrossoverFrequencies
        public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredMpoCrossoverFrequencies { get; }
        /// LowFrequencySplitbandFilterFrequency
        public virtual ReadOnlyProgramDependentStepParameterAccessor<LowFrequencySplitbandFilterFrequencyStep_2_1> LowFrequencySplitbandFilterFrequency { get; }
        /// LowFrequencyThreshold
        public virtual ReadOnlyProgramDependentStepParameterAccessor<LowFrequencyThresholdStep_2_1> LowFrequencyThreshold { get; }
        /// MaximumPowerOutputOffset
        public virtual ReadOnlyProgramDependentStepParameterAccessor<MaximumPowerOutputOffsetStep_2_1> MaximumPowerOutputOffset { get; }

        #endregion

        /// <summary>
        /// The two arguments are handed to the base constructor in swapped order. Every accessor is
        /// then built around the same fapiRequest. Each step accessor gets an inner parameter
        /// object made of the request, an address (service, index, type) and the Steps table of its
        /// step type, plus unknownStepCallback. The two number accessors get a FormatParameter
        /// instead of a step table and no callback.
        /// </summary>
        public SettingViewer_2_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
        {
            // Index 0 appears twice in this constructor: as ClientOutput here and as ClientInput
            // for AgcCompressionConcept. Only the FapiParameterType in the address keeps the two
            // settings apart, so copy index and type together when editing a line.
            MpoThresholdsForSafetyLimiter = new(new(fapiRequest, new(4, 0, FapiParameterType.ClientOutput), MpoThresholdsForSafetyLimiterStep_2_1.Steps), unknownStepCallback);
            MpoType = new(new(fapiRequest, new(4, 2, FapiParameterType.ClientInput), MpoTypeStep_2_1.Steps), unknownStepCallback);
            PeakClippingEnabled = new(new(fapiRequest, new(4, 10, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
            // The format string here must match the one in
            // Parameters_4_0.UsedNumberOfLogicalMpoChannels ("ufix<5,0>"). The same holds for
            // ConfiguredMpoCrossoverFrequencies ("ufix<1,0>"), because these number accessors
            // carry their format inline rather than a step table.
            UsedNumberOfLogicalMpoChannels = new(new(fapiRequest, new(4, 1, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,0>")));
            AgcCompressionConcept = new(new(fapiRequest, new(4, 0, FapiParameterType.ClientInput), AgcCompressionConceptStep_2_1.Steps), unknownStepCallback);
            AgcoEnabled = new(new(fapiRequest, new(4, 4, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
            AgcoLowfreqFrequency = new(new(fapiRequest, new(4, 12, FapiParameterType.ProductInput), AgcoLowfreqFrequencyStep_2_1.Steps), unknownStepCallback);
            AgcoLowfreqThreshold = new(new(fapiRequest, new(4, 11, FapiParameterType.ProductInput), AgcoLowfreqThresholdStep_2_1.Steps), unknownStepCallback);
            AgcoReserve = new(new(fapiRequest, new(4, 13, FapiParameterType.ProductInput), AgcoReserveStep_2_1.Steps), unknownStepCallback);
            BroadbandMpo = new(new(fapiRequest, new(4, 3, FapiParameterType.ClientInput), BroadbandMpoStep_2_1.Steps), unknownStepCallback);
            // Index 4 as ProductInput sits beside index 4 as ClientOutput for AgcoEnabled. The
            // same pattern appears for 3 (BroadbandMpo ClientInput vs BroadbandMpoThreshold
            // ClientOutput) and 5 (ChannelMpo ClientInput vs ConfiguredAgcoReserve ClientOutput).
            BroadbandMpoMode = new(new(fapiRequest, new(4, 4, FapiParameterType.ProductInput), BroadbandMpoModeStep_2_1.Steps), unknownStepCallback);
            BroadbandMpoThreshold = new(new(fapiRequest, new(4, 3, FapiParameterType.ClientOutput), BroadbandMpoThresholdStep_2_1.Steps), unknownStepCallback);
            BypassMpoToMeasureSafetyLimiter = new(new(fapiRequest, new(4, 1, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
            ChannelMpo = new(new(fapiRequest, new(4, 5, FapiParameterType.ClientInput), ChannelMpoStep_2_1.Steps), unknownStepCallback);
            ChannelMpoLowfreqAttenuationOpenSet1 = new(new(fapiRequest, new(4, 14, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationOpenSet1Step_2_1.Steps), unknownStepCallback);
            ChannelMpoLowfreqAttenuationOpenSet2 = new(new(fapiRequest, new(4, 15, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationOpenSet2Step_2_1.Steps), unknownStepCallback);
            ChannelMpoLowfreqAttenuationOpenSet3 = new(new(fapiRequest, new(4, 16, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationOpenSet3Step_2_1.Steps), unknownStepCallback);
            ChannelMpoLowfreqAttenuationOpenSet4 = new(new(fapiRequest, new(4, 17, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationOpenSet4Step_2_1.Steps), unknownStepCallback);
            ChannelMpoLowfreqAttenuationSet1 = new(new(fapiRequest, new(4, 6, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationSet1Step_2_1.Steps), unknownStepCallback);
            ChannelMpoLowfreqAttenuationSet2 = new(new(fapiRequest, new(4, 7, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationSet2Step_2_1.Steps), unknownStepCallback);
            ChannelMpoLowfreqAttenuationSet3 = new(new(fapiRequest, new(4, 8, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationSet3Step_2_1.Steps), unknownStepCallback);
            ChannelMpoLowfreqAttenuationSet4 = new(new(fapiRequest, new(4, 9, FapiParameterType.ProductInput), ChannelMpoLowfreqAttenuationSet4Step_2_1.Steps), unknownStepCallback);
            // ChannelMpoOffset uses index 10 as ProductInput, while PeakClippingEnabled uses 10 as
            // ClientOutput. A line that keeps the index but takes the wrong type would read the
            // other setting.
            ChannelMpoOffset = new(new(fapiRequest, new(4, 10, FapiParameterType.ProductInput), ChannelMpoOffsetStep_2_1.Steps), unknownStepCallback);
            ChannelMpoThresholds = new(new(fapiRequest, new(4, 8, FapiParameterType.ClientOutput), ChannelMpoThresholdsStep_2_1.Steps), unknownStepCallback);
            ConfiguredAgcoReserve = new(new(fapiRequest, new(4, 5, FapiParameterType.ClientOutput), ConfiguredAgcoReserveStep_2_1.Steps), unknownStepCallback);
            // Built like UsedNumberOfLogicalMpoChannels, as a number vector: a FormatParameter
            // with the format string and no unknownStepCallback.
            ConfiguredMpoCrossoverFrequencies = new(new(fapiRequest, new(4, 2, FapiParameterType.ClientOutput), new FormatParameter("ufix<1,0>")));
            LowFrequencySplitbandFilterFrequency = new(new(fapiRequest, new(4, 7, FapiParameterType.ClientOutput), LowFrequencySplitbandFilterFrequencyStep_2_1.Steps), unknownStepCallback);
            LowFrequencyThreshold = new(new(fapiRequest, new(4, 9, FapiParameterType.ClientOutput), LowFrequencyThresholdStep_2_1.Steps), unknownStepCallback);
            MaximumPowerOutputOffset = new(new(fapiRequest, new(4, 6, FapiParameterType.ClientOutput), MaximumPowerOutputOffsetStep_2_1.Steps), unknownStepCallback);
        }
    }

    public partial class Communication_2_1 : FapiRequestGenerator
    {

        /// <summary>
        /// Reads the whole vector for one program. The overload below reads a single element chosen
        /// by vectorID. Both return this, so further Get/Set calls can be chained onto the same
        /// RequestBuilder.
        /// </summary>
        public virtual MaximumPowerOutput.Communication_2_1 GetMpoThresholdsForSafetyLimiter(int program)
        {
            // The address (4, 0, ClientOutput) matches
            // Parameters_4_0.MpoThresholdsForSafetyLimiter and the viewer's accessor. The numbers
            // 6 and 48 are repeated in the element read below and must be kept identical in both
            // calls.
            this.RequestBuilder.ReadVector(4, 0, 6, 48, FapiParameterType.ClientOutput, program);
            return this;
        }
        public virtual MaximumPowerOutput.Communication_2_1 GetMpoThresholdsForSafetyLimiter(uint vectorID, int program)
        {
            // Same arguments as the whole-vector read, with vectorID inserted after the third
            // argument. As in every program-dependent call here, the program goes last.
            this.RequestBuilder.ReadVectorElement(4, 0, 6, vectorID, 48, FapiParameterType.ClientOutput, program);
            return this;
        }
        /// <summary>
        /// Not program-dependent: no program is passed, which matches the plain
        /// ReadOnlyStepParameterAccessor MpoType in the viewer. In the scalar calls of this class
        /// the third argument equals the width in the descriptor's format. Here that is 2 for
        /// "ufix&lt;2,0&gt;"; for PeakClippingEnabled it is 1 for "ufix&lt;1,0&gt;", and for
        /// UsedNumberOfLogicalMpoChannels it is 5 for "ufix&lt;5,0&gt;".
        /// </summary>
        public virtual MaximumPowerOutput.Communication_2_1 GetMpoType()
        {
            this.RequestBuilder.ReadScalar(4, 2, 2, FapiParameterType.ClientInput);
            return this;
        }
        /// <summary>
        /// Uses the same address and width as GetMpoType (4, 2, width 2, ClientInput), so a Set and
        /// a Get of MpoType reach the same setting. The step value is passed to the builder as its
        /// last argument.
        /// </summary>
        public virtual MaximumPowerOutput.Communication_2_1 SetMpoType(MpoTypeStep_2_1 mpoType)
        {
            this.RequestBuilder.WriteScalar(4, 2, 2, FapiParameterType.ClientInput,  mpoType);
            return this;
        }
        /// <summary>
        /// Program-dependent scalar, matching the ReadOnlyProgramDependentStepParameterAccessor in
        /// the viewer. It reads ClientOutput index 10 with width 1, the same address and width as
        /// Parameters_4_0.PeakClippingEnabled.
        /// </summary>
        public virtual MaximumPowerOutput.Communication_2_1 GetPeakClippingEnabled(int program)
        {
            this.RequestBuilder.ReadScalar(4, 10, 1, FapiParameterType.ClientOutput, program);
            return this;
        }
        /// <summary>
        /// Reads ClientOutput index 1 with width 5, matching the "ufix&lt;5,0&gt;" format. No
        /// program is passed, in line with the viewer's non-program-dependent number accessor.
        /// </summary>
        public virtual MaximumPowerOutput.Communication_2_1 GetUsedNumberOfLogicalMpoChannels()
        {
            this.RequestBuilder.ReadScalar(4, 1, 5, FapiParameterType.ClientOutput);
            return this;
        }
    }

    public static partial class Parameters_4_0
    {
        /// <summary>
        /// Each descriptor pairs an address (4, index, type) with a format string and its step
        /// type's name as a plain string. Neither string is checked by the compiler, so renaming a
        /// step type or the field leaves the stored names unchanged. Name likewise repeats the
        /// field name as a literal rather than using nameof.
        /// </summary>
        public static readonly FapiParameter AgcoEnabled = new (4, 4, "ufix<1,0>", "OnOffLowercaseStep", FapiParameterType.ClientOutput) { Name = "AgcoEnabled" };
        public static readonly FapiParameter AgcoLowfreqFrequency = new (4, 12, "ufix<24,0>", "AgcoLowfreqFrequencyStep_2_1", FapiParameterType.ProductInput) { Name = "AgcoLowfreqFrequency" };
        public static readonly FapiParameter AgcoLowfreqThreshold = new (4, 11, "ufix<7,0>", "AgcoLowfreqThresholdStep_2_1", FapiParameterType.ProductInput) { Name = "AgcoLowfreqThreshold" };
        public static readonly FapiParameter AgcoReserve = new (4, 13, "ufix<5,0>", "AgcoReserveStep_2_1", FapiParameterType.ProductInput) { Name = "AgcoReserve" };
        public static readonly FapiParameter BroadbandMpo = new (4, 3, "ufix<9,0>", "BroadbandMpoStep_2_1", FapiParameterType.ClientInput) { Name = "BroadbandMpo" };
        public static readonly FapiParameter BroadbandMpoMode = new (4, 4, "ufix<9,0>", "BroadbandMpoModeStep_2_1", FapiParameterType.ProductInput) { Name = "BroadbandMpoMode" };
        public static readonly FapiParameter BroadbandMpoThreshold = new (4, 3, "ufix<9,0>", "BroadbandMpoThresholdStep_2_1", FapiParameterType.ClientOutput) { Name = "BroadbandMpoThreshold" };
        public static readonly FapiParameter BypassMpoToMeasureSafetyLimiter = new (4, 1, "ufix<1,0>", "YesNoStep", FapiParameterType.ClientInput) { Name = "BypassMpoToMeasureSafetyLimiter" };
        public static readonly FapiParameter ChannelMpo = new (4, 5, "ufix<1,0>", "ChannelMpoStep_2_1", FapiParameterType.ClientInput) { Name = "ChannelMpo" };
        /// <summary>
        /// The descriptor constructor has no flag for vectors. These ChannelMpoLowfreq entries look
        /// like scalars here, although the viewer exposes them as
        /// ReadOnlyStepVectorParameterAccessor; only the viewer and the Communication calls show
        /// which settings are vectors.
        /// </summary>
        public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet1 = new (4, 14, "ufix<24,0>", "ChannelMpoLowfreqAttenuationOpenSet1Step_2_1", FapiParameterType.ProductInput) { Name = "ChannelMpoLowfreqAttenuationOpenSet1" };
        public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet2 = new (4, 15, "ufix<24,0>", "ChannelMpoLowfreqAttenuationOpenSet2Step_2_1", FapiParameterType.ProductInput) { Name = "ChannelMpoLowfreqAttenuationOpenSet2" };
        public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet3 = new (4, 16, "ufix<24,0>", "ChannelMpoLowfreqAttenuationOpenSet3Step_2_1", FapiParameterType.ProductInput) { Name = "ChannelMpoLowfreqAttenuationOpenSet3" };
        public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet4 = new (4, 17, "ufix<24,0>", "ChannelMpoLowfreqAttenuationOpenSet4Step_2_1", FapiParameterType.ProductInput) { Name = "ChannelMpoLowfreqAttenuationOpenSet4" };
        public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet1 = new (4, 6, "ufix<24,0>", "ChannelMpoLowfreqAttenuationSet1Step_2_1", FapiParameterType.ProductInput) { Name = "ChannelMpoLowfreqAttenuationSet1" };
        public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet2 = new (4, 7, "ufix<24,0>", "ChannelMpoLowfreqAttenuationSet2Step_2_1", FapiParameterType.ProductInput) { Name = "ChannelMpoLowfreqAttenuationSet2" };
        public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet3 = new (4, 8, "ufix<24,0>", "ChannelMpoLowfreqAttenuationSet3Step_2_1", FapiParameterType.ProductInput) { Name = "ChannelMpoLowfreqAttenuationSet3" };
        public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet4 = new (4, 9, "ufix<24,0>", "ChannelMpoLowfreqAttenuationSet4Step_2_1", FapiParameterType.ProductInput) { Name = "ChannelMpoLowfreqAttenuationSet4" };
        /// <summary>
        /// Index 10 again, this time as ProductInput. Compare PeakClippingEnabled further down,
        /// which uses 10 as ClientOutput.
        /// </summary>
        public static readonly FapiParameter ChannelMpoOffset = new (4, 10, "ufix<11,0>", "ChannelMpoOffsetStep_2_1", FapiParameterType.ProductInput) { Name = "ChannelMpoOffset" };
        public static readonly FapiParameter ChannelMpoThresholds = new (4, 8, "ufix<9,0>", "ChannelMpoThresholdsStep_2_1", FapiParameterType.ClientOutput) { Name = "ChannelMpoThresholds" };
        public static readonly FapiParameter ConfiguredAgcoReserve = new (4, 5, "ufix<5,0>", "ConfiguredAgcoReserveStep_2_1", FapiParameterType.ClientOutput) { Name = "ConfiguredAgcoReserve" };
        /// <summary>
        /// This one and UsedNumberOfLogicalMpoChannels use the constructor without a step type
        /// name. They are exactly the settings the viewer exposes as number accessors with a
        /// FormatParameter.
        /// </summary>
        public static readonly FapiParameter ConfiguredMpoCrossoverFrequencies = new (4, 2, "ufix<1,0>", FapiParameterType.ClientOutput) { Name = "ConfiguredMpoCrossoverFrequencies" };
        public static readonly FapiParameter LowFrequencySplitbandFilterFrequency = new (4, 7, "ufix<30,0>", "LowFrequencySplitbandFilterFrequencyStep_2_1", FapiParameterType.ClientOutput) { Name = "LowFrequencySplitbandFilterFrequency" };
        public static readonly FapiParameter LowFrequencyThreshold = new (4, 9, "ufix<9,0>", "LowFrequencyThresholdStep_2_1", FapiParameterType.ClientOutput) { Name = "LowFrequencyThreshold" };
        public static readonly FapiParameter MaximumPowerOutputOffset = new (4, 6, "ufix<10,0>", "MaximumPowerOutputOffsetStep_2_1", FapiParameterType.ClientOutput) { Name = "MaximumPowerOutputOffset" };
        /// <summary>
        /// The "ufix&lt;9,0&gt;" here describes one value, while GetMpoThresholdsForSafetyLimiter
        /// reads this parameter as a vector and passes its own size arguments. Keep those calls in
        /// line with this format when either changes.
        /// </summary>
        public static readonly FapiParameter MpoThresholdsForSafetyLimiter = new (4, 0, "ufix<9,0>", "MpoThresholdsForSafetyLimiterStep_2_1", FapiParameterType.ClientOutput) { Name = "MpoThresholdsForSafetyLimiter" };
        public static readonly FapiParameter MpoType = new (4, 2, "ufix<2,0>", "MpoTypeStep_2_1", FapiParameterType.ClientInput) { Name = "MpoType" };
        public static readonly FapiParameter PeakClippingEnabled = new (4, 10, "ufix<1,0>", "OnOffLowercaseStep", FapiParameterType.ClientOutput) { Name = "PeakClippingEnabled" };
        /// <summary>
        /// The format "ufix&lt;5,0&gt;" is the same string the viewer passes to its FormatParameter
        /// and matches the width 5 used in GetUsedNumberOfLogicalMpoChannels. All three must change
        /// together.
        /// </summary>
        public static readonly FapiParameter UsedNumberOfLogicalMpoChannels = new (4, 1, "ufix<5,0>", FapiParameterType.ClientOutput) { Name = "UsedNumberOfLogicalMpoChannels" };
    }
}
